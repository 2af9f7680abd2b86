/*
 * Keeps sixteen on/off pieces that form a 4x4 grid, numbered 1 to 16 row by row, and shows each
 * piece as a white or black sprite on its UI Image. The state is held in sixteen static flags that
 * every instance of this script reads and writes, so each piece only needs its own number in the
 * serialized field. Start copies the current flag onto the piece's own sprite, so a piece that
 * becomes active after others were pressed still shows the shared state. ButtonPush flips the
 * pressed piece and each piece directly above, below, left or right of it. It finds those pieces
 * by the tags CP01 to CP16 and flips both their flags and their sprites.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each instance must sit on a GameObject that has an Image component, because both methods call
/// GetComponent&lt;Image&gt;() and set its sprite without checking the result.
/// </summary>
public class BG04_09_Color : MonoBehaviour
{
	/// <summary>
	/// One flag per grid cell: c_01 is piece 1 and c_16 is piece 16. True means the piece shows
	/// Sabun/White and false means Sabun/Black. Because the flags are static, every instance shares
	/// them, and they keep their values across scene loads for as long as the application runs. The
	/// initializers only set the starting pattern.
	/// </summary>
	public static bool c_01 = true;
	/// <summary>
	/// Fields without an initializer start false, so the starting pattern is true for pieces 1, 3,
	/// 6, 8, 9, 11, 14 and 16 and false for the other eight. Laid out row by row, that is a
	/// checkerboard with white in the top-left corner.
	/// </summary>
	public static bool c_02;
	public static bool c_03 = true;
	public static bool c_04;
	public static bool c_05;
	public static bool c_06 = true;
	public static bool c_07;
	public static bool c_08 = true;
	public static bool c_09 = true;
	public static bool c_10;
	public static bool c_11 = true;
	public static bool c_12;
	public static bool c_13;
	public static bool c_14 = true;
	public static bool c_15;
	/// <summary>
	/// Any code that changes one of these flags directly does not redraw a piece already on screen.
	/// Only Start and ButtonPush set the sprites to match.
	/// </summary>
	public static bool c_16 = true;

    /// <summary>
    /// Number of this piece, from 1 to 16, set in the Inspector. It picks the flag that Start reads
    /// and the case that ButtonPush runs. It hides the name member inherited from Unity's Object,
    /// so inside this class the word name means this int, not the GameObject's name. A value
    /// outside 1 to 16 matches no case in either switch.
    /// </summary>
    [SerializeField]
    int name;    //selfの名前

    GameObject huta;    //中景の中の破片

    /// <summary>
    /// Neighbour GameObjects found by tag during ButtonPush. They are reassigned on every press
    /// before they are read, so they carry nothing meaningful between presses. A case that sets
    /// fewer of them leaves the later ones pointing at whatever an earlier press found, but that
    /// case never reads them.
    /// </summary>
    GameObject zero;   //隣の破片
    GameObject one;
    GameObject two;
    GameObject three;

    /// <summary>
    /// Runs when the piece starts and only sets this piece's own sprite from its flag. It changes
    /// no flag and touches no other piece.
    /// </summary>
    void Start()
    {
        // Asks Unity to free loaded assets that nothing references any more. The call returns an
        // asynchronous operation that is not waited on, so the sprite loads below go ahead at
        // once.
        Resources.UnloadUnusedAssets();

        // Picks this piece's flag by its number. Every case has the same two branches: false loads
        // Sabun/Black and true loads Sabun/White. The second test is reached only when the flag is
        // true, so exactly one branch runs.
        switch (name){
		case 1:
			if(c_01 == false){
				// Resources.Load looks the path up under a Resources folder. The as-cast gives
				// null if the asset is missing or is not a Sprite, and in that case the Image is
				// left with a null sprite.
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_01 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 2:
			if(c_02 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_02 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 3:
			if(c_03 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_03 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 4:
			if(c_04 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_04 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 5:
			if(c_05 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_05 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 6:
			if(c_06 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_06 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 7:
			if(c_07 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_07 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 8:
			if(c_08 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_08 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 9:
			if(c_09 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_09 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 10:
			if(c_10 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_10 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 11:
			if(c_11 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_11 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 12:
			if(c_12 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_12 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 13:
			if(c_13 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_13 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 14:
			if(c_14 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_14 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		case 15:
			if(c_15 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_15 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;

		// Last grid cell. There is no default case, so a number outside 1 to 16 leaves the Image
		// with whatever sprite the scene gave it.
		case 16:
			if(c_16 == false){
				GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
			}else if(c_16 == true){
				GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
			}
			break;
		}

	}


    //下はボタンが押されたときの処理

    public void ButtonPush()
    {//ボタンがクリックされたら
		// The sound is requested before the switch, so it plays on every press, even when name
		// matches no case.
		SoundManager.Instance.PlaySE (8);


        // Each case flips the pressed piece first, then its neighbours. A flip sets the sprite to
        // the opposite colour and negates the flag together, so sprite and flag stay matched.
        // Every flag in a case changes exactly once, so the order of the flips does not change the
        // result. Pressing the same piece twice restores every piece it touched. Corners 1, 4, 13
        // and 16 flip two neighbours, inner cells 6, 7, 10 and 11 flip four, and the other eight
        // flip three.
        switch (name){
	        // Piece 1 is the top-left corner, at row 1 column 1, so it has only two neighbours:
	        // piece 2 to its right and piece 5 below.
	        case 1:
				if(c_01 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					// The sprite is set before the flag changes, because the branch was chosen
					// from the old value. Setting the flag first would send the second test the
					// wrong way.
					c_01 = true;
				}else if(c_01 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_01 = false;
				}
			
				// FindWithTag returns an active GameObject carrying the tag, or null if there is
				// none. Each tag from CP01 to CP16 should therefore be on one active piece that
				// has an Image. If a tag is missing, the GetComponent call below throws a
				// NullReferenceException, and by then this piece's own flag has already flipped.
				zero = GameObject.FindWithTag("CP02");
				one = GameObject.FindWithTag("CP05");

				// Worked example from the starting pattern, where c_01 is true and c_02 and c_05
				// are false. Pressing piece 1 turns piece 1 black and pieces 2 and 5 white, which
				// leaves c_01 false and c_02 and c_05 true. The number of white pieces goes from 8
				// to 9.
				if(c_02 == false){
					zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_02 = true;
				}else if(c_02 == true){
					zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_02 = false;
				}

				if(c_05 == false){
					one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_05 = true;
				}else if(c_05 == true){
					one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_05 = false;
				}
				break;

	        // Piece 2 is on the top edge, at row 1 column 2. Its neighbours are 3 to the right, 6
	        // below and 1 to the left.
	        case 2:
				if(c_02 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_02 = true;
				}else if(c_02 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_02 = false;
				}

				// The tags are fetched in the order right, below, left, and each field is later
				// paired with the flag of the same piece number: zero with c_03, one with c_06 and
				// two with c_01.
				zero = GameObject.FindWithTag("CP03");
				one = GameObject.FindWithTag("CP06");
				two = GameObject.FindWithTag("CP01");

                if(c_03 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_03 = true;
                }else if(c_03 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_03 = false;
                }

                if(c_06 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_06 = true;
                }else if(c_06 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_06 = false;
                }

                if(c_01 == false){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_01 = true;
                }else if(c_01 == true){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_01 = false;
                }

                break;

	        // Piece 3 is on the top edge, at row 1 column 3. Its neighbours are 4 to the right, 7
	        // below and 2 to the left.
	        case 3:
				if(c_03 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_03 = true;
				}else if(c_03 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_03 = false;
				}

				zero = GameObject.FindWithTag("CP04");
				one = GameObject.FindWithTag("CP07");
				two = GameObject.FindWithTag("CP02");

                if(c_04 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_04 = true;
                }else if(c_04 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_04 = false;
                }

                if(c_07 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_07 = true;
                }else if(c_07 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_07 = false;
                }

                if(c_02 == false){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_02 = true;
                }else if(c_02 == true){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_02 = false;
                }

                break;        

                
	        // Piece 4 is the top-right corner, at row 1 column 4. Its only neighbours are 3 to the
	        // left and 8 below, so only zero and one are used.
	        case 4:
				if(c_04 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_04 = true;
				}else if(c_04 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_04 = false;
				}

				zero = GameObject.FindWithTag("CP03");
				one = GameObject.FindWithTag("CP08");

                if(c_03 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_03 = true;
                }else if(c_03 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_03 = false;
                }

                if(c_08 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_08 = true;
                }else if(c_08 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_08 = false;
                }
                break;        

                
	        // Piece 5 is on the left edge, at row 2 column 1. Its neighbours are 1 above, 6 to the
	        // right and 9 below.
	        case 5:
				if(c_05 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_05 = true;
				}else if(c_05 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_05 = false;
				}

				zero = GameObject.FindWithTag("CP01");
				one = GameObject.FindWithTag("CP06");
				two = GameObject.FindWithTag("CP09");

                if(c_01 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_01 = true;
                }else if(c_01 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_01 = false;
                }

                if(c_06 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_06 = true;
                }else if(c_06 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_06 = false;
                }

                if(c_09 == false){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_09 = true;
                }else if(c_09 == true){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_09 = false;
                }

                break;        

                
	        // Piece 6 is an inner cell, at row 2 column 2, so it is one of the four cases that
	        // fill all four neighbour fields: 2 above, 7 right, 10 below and 5 left.
	        case 6:
				if(c_06 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_06 = true;
				}else if(c_06 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_06 = false;
				}


				// Worked example from the starting pattern, where c_06 is true and c_02, c_07,
				// c_10 and c_05 are all false. One press leaves piece 6 black and all four
				// neighbours white. Five flags change, and the number of white pieces goes from 8
				// to 11.
				zero = GameObject.FindWithTag("CP02");
				one = GameObject.FindWithTag("CP07");
				two = GameObject.FindWithTag("CP10");
				three = GameObject.FindWithTag("CP05");

                if(c_02 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_02 = true;
                }else if(c_02 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_02 = false;
                }

                if(c_07 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_07 = true;
                }else if(c_07 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_07 = false;
                }

                if(c_10 == false){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_10 = true;
                }else if(c_10 == true){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_10 = false;
                }

                if(c_05 == false){
                    three.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_05 = true;
                }else if(c_05 == true){
                    three.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_05 = false;
                }

                break;       


	        // Piece 7 is the other inner cell of row 2, at column 3. Its neighbours are 3 above, 8
	        // right, 11 below and 6 left.
	        case 7:
				if(c_07 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_07 = true;
				}else if(c_07 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_07 = false;
				}

				zero = GameObject.FindWithTag("CP03");
				one = GameObject.FindWithTag("CP08");
				two = GameObject.FindWithTag("CP11");
				three = GameObject.FindWithTag("CP06");

                if(c_03 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_03 = true;
                }else if(c_03 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_03 = false;
                }

                if(c_08 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_08 = true;
                }else if(c_08 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_08 = false;
                }

                if(c_11 == false){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_11 = true;
                }else if(c_11 == true){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_11 = false;
                }

                if(c_06 == false){
                    three.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_06 = true;
                }else if(c_06 == true){
                    three.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_06 = false;
                }
                break; 
                
	        // Piece 8 is on the right edge, at row 2 column 4. Its neighbours are 7 to the left,
	        // 12 below and 4 above.
	        case 8:
				if(c_08 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_08 = true;
				}else if(c_08 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_08 = false;
				}


				zero = GameObject.FindWithTag("CP07");
				one = GameObject.FindWithTag("CP12");
				two = GameObject.FindWithTag("CP04");

                if(c_07 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_07 = true;
                }else if(c_07 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_07 = false;
                }

                if(c_12 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_12 = true;
                }else if(c_12 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_12 = false;
                }

                if(c_04 == false){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_04 = true;
                }else if(c_04 == true){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_04 = false;
                }

                break; 


	        // Piece 9 is on the left edge, at row 3 column 1. Its neighbours are 5 above, 10 to
	        // the right and 13 below.
	        case 9:
				if(c_09 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_09 = true;
				}else if(c_09 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_09 = false;
				}


				zero = GameObject.FindWithTag("CP05");
				one = GameObject.FindWithTag("CP10");
				two = GameObject.FindWithTag("CP13");

                if(c_05 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_05 = true;
                }else if(c_05 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_05 = false;
                }

                if(c_10 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_10 = true;
                }else if(c_10 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_10 = false;
                }

                if(c_13 == false){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_13 = true;
                }else if(c_13 == true){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_13 = false;
                }

                break;  


	        // Piece 10 is an inner cell, at row 3 column 2. Its neighbours are 6 above, 9 left, 11
	        // right and 14 below.
	        case 10:
				if(c_10 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_10 = true;
				}else if(c_10 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_10 = false;
				}

				// From the starting pattern c_10 is false, c_06, c_11 and c_14 are true, and c_09
				// is true. After a press, piece 10 is white and pieces 6, 9, 11 and 14 are black,
				// so the number of white pieces drops from 8 to 5.
				zero = GameObject.FindWithTag("CP06");
				one = GameObject.FindWithTag("CP09");
				two = GameObject.FindWithTag("CP11");
				three = GameObject.FindWithTag("CP14");
                
                if(c_06 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_06 = true;
                }else if(c_06 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_06 = false;
                }

                if(c_09 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_09 = true;
                }else if(c_09 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_09 = false;
                }

                if(c_11 == false){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_11 = true;
                }else if(c_11 == true){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_11 = false;
                }

                if(c_14 == false){
                    three.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_14 = true;
                }else if(c_14 == true){
                    three.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_14 = false;
                }

                break;  


	        // Piece 11 is an inner cell, at row 3 column 3. Its neighbours are 7 above, 10 left,
	        // 12 right and 15 below.
	        case 11:
				if(c_11 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_11 = true;
				}else if(c_11 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_11 = false;
				}

				zero = GameObject.FindWithTag("CP07");
				one = GameObject.FindWithTag("CP10");
				two = GameObject.FindWithTag("CP12");
				three = GameObject.FindWithTag("CP15");


                if(c_07 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_07 = true;
                }else if(c_07 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_07 = false;
                }

                if(c_10 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_10 = true;
                }else if(c_10 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_10 = false;
                }

                if(c_12 == false){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_12 = true;
                }else if(c_12 == true){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_12 = false;
                }

                if(c_15 == false){
                    three.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_15 = true;
                }else if(c_15 == true){
                    three.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_15 = false;
                }

                break;  

	        // Piece 12 is on the right edge, at row 3 column 4. Its neighbours are 8 above, 11 to
	        // the left and 16 below.
	        case 12:
				if(c_12 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_12 = true;
				}else if(c_12 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_12 = false;
				}

				zero = GameObject.FindWithTag("CP08");
				one = GameObject.FindWithTag("CP11");
				two = GameObject.FindWithTag("CP16");

                if(c_08 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_08 = true;
                }else if(c_08 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_08 = false;
                }

                if(c_11 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_11 = true;
                }else if(c_11 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_11 = false;
                }

                if(c_16 == false){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_16 = true;
                }else if(c_16 == true){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_16 = false;
                }

                break;

	        // Piece 13 is the bottom-left corner, at row 4 column 1. Its only neighbours are 9
	        // above and 14 to the right.
	        case 13:
				if(c_13 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_13 = true;
				}else if(c_13 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_13 = false;
				}


				zero = GameObject.FindWithTag("CP09");
				one = GameObject.FindWithTag("CP14");

                if(c_09 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_09 = true;
                }else if(c_09 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_09 = false;
                }

                if(c_14 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_14 = true;
                }else if(c_14 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_14 = false;
                }

                break;

	        // Piece 14 is on the bottom edge, at row 4 column 2. Its neighbours are 10 above, 13
	        // to the left and 15 to the right.
	        case 14:
				if(c_14 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_14 = true;
				}else if(c_14 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_14 = false;
				}


				zero = GameObject.FindWithTag("CP10");
				one = GameObject.FindWithTag("CP13");
				two = GameObject.FindWithTag("CP15");

                if(c_10 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_10 = true;
                }else if(c_10 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_10 = false;
                }

                if(c_13 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_13 = true;
                }else if(c_13 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_13 = false;
                }

                if(c_15 == false){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_15 = true;
                }else if(c_15 == true){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_15 = false;
                }

                break;

	        // Piece 15 is on the bottom edge, at row 4 column 3. Its neighbours are 11 above, 14
	        // to the left and 16 to the right.
	        case 15:
				if(c_15 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_15 = true;
				}else if(c_15 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_15 = false;
				}


				zero = GameObject.FindWithTag("CP11");
				one = GameObject.FindWithTag("CP14");
				two = GameObject.FindWithTag("CP16");

                if(c_11 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_11 = true;
                }else if(c_11 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_11 = false;
                }

                if(c_14 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_14 = true;
                }else if(c_14 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_14 = false;
                }

                if(c_16 == false){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_16 = true;
                }else if(c_16 == true){
                    two.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_16 = false;
                }

                break;

	        // Piece 16 is the bottom-right corner, at row 4 column 4. Its only neighbours are 12
	        // above and 15 to the left.
	        case 16:
				if(c_16 == false){
					GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
					c_16 = true;
				}else if(c_16 == true){
					GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
					c_16 = false;
				}



				// The neighbour lists are symmetric across all sixteen cases: whenever piece a
				// flips piece b, piece b's case also flips piece a. For example, 16 flips 12 and
				// 12 flips 16. Changing one case's neighbours without its partners would break
				// this.
				zero = GameObject.FindWithTag("CP12");
				one = GameObject.FindWithTag("CP15");

                if(c_12 == false){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_12 = true;
                }else if(c_12 == true){
                    zero.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_12 = false;
                }

                if(c_15 == false){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/White", typeof(Sprite)) as Sprite;
                    c_15 = true;
                }else if(c_15 == true){
                    one.GetComponent<Image>().sprite = Resources.Load("Sabun/Black", typeof(Sprite)) as Sprite;
                    c_15 = false;
                }

                // This method only performs the flips. It does not read the combined pattern
                // afterwards, so any response to a particular arrangement has to read the public
                // static flags.
                break;
        }
    }
}

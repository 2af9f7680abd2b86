/*
 * One cell of a 4x4 sliding-tile puzzle. Each cell holds a number, with 0 marking the empty cell,
 * and links to its four neighbours. A press swaps this cell with an empty neighbour. It then reads
 * every cell's number by object name, A1 through D4, to see whether they run 1 to 15 with the
 * empty cell last. Solving plays a sound, turns D4 opaque black, moves the object tagged Respawn
 * to the origin and sets CP060606.
 */
using System;
using UnityEngine;
using UnityEngine.UI; 

public class Tile : MonoBehaviour {


	public GameObject zero;

	/// <summary>
	/// Static, so the solved state is shared by every tile. YouWinner acts only while it is false,
	/// which makes the win fire once.
	/// </summary>
	public static bool CP060606=false;

	private bool move;
	public static bool CP060606_st;
	/// <summary>
	/// Null links are skipped by Move, so a missing neighbour is never swapped with.
	/// </summary>
	public Tile right, left, top, bottom;

	//!この番号を比べる。
	public int number;


	public void YouWinner()
	{
		if (CP060606 == false) {
			SoundManager.Instance.PlaySE (22);
						GameObject .Find ("D4") .GetComponent<Image> ().color = new Color (0, 0, 0, 1f); 

			zero=GameObject.FindWithTag ("Respawn");
						zero.transform.localPosition = new Vector3 (0, 0, 0);
						CP060606 = true;

				
		
		}
		
	}
	// Use this for initialization
	void Start () {



	}


	public void ButtonPush()
	{
		
		if (Move()==true) {
		    
			// Rows are checked A to D and the test stops at the first row out of order. For
			// example, a board solved except for D3 = 0 and D4 = 15 fails only at the last row.
			if (GameObject.Find ("A1") .GetComponent<Tile>().number==1&&GameObject.Find ("A2") .GetComponent<Tile>().number==2&&GameObject.Find ("A3") .GetComponent<Tile>().number==3 && GameObject.Find ("A4") .GetComponent<Tile>().number==4) {
					if (GameObject.Find ("B1") .GetComponent<Tile>().number==5&&GameObject.Find ("B2") .GetComponent<Tile>().number==6&&GameObject.Find ("B3") .GetComponent<Tile>().number==7 && GameObject.Find ("B4") .GetComponent<Tile>().number==8) {
						
							if (GameObject.Find ("C1") .GetComponent<Tile>().number==9&&GameObject.Find ("C2") .GetComponent<Tile>().number==10&&GameObject.Find ("C3") .GetComponent<Tile>().number==11 && GameObject.Find ("C4") .GetComponent<Tile>().number==12) {
								

								
								if (GameObject.Find ("D1") .GetComponent<Tile>().number==13&&GameObject.Find ("D2") .GetComponent<Tile>().number==14&&GameObject.Find ("D3") .GetComponent<Tile>().number==15 &&GameObject.Find ("D4") .GetComponent<Tile>().number==0) {
									
									YouWinner ();
								}	

							}	
				}
			}
		}

	}
	private bool Move()
	{
	
		
		
		// Neighbours are tried left, right, top, bottom. Move returns true after the first swap;
		// false means no neighbour is empty, and the press does nothing.
		if (left != null)if(left.number == 0)
		    {
				
                Swap(left);
                return true; 
           }
		
		
		if (right != null)if(right.number == 0)
		    {
				
                Swap(right);
                return true;
            }
		
		if (top != null)if(top.number == 0)
		    {
				
                Swap(top);
                return true;
            }
		
		if (bottom != null)if(bottom.number == 0)
		    {
				
                Swap(bottom);
                return true;
            }
            return false;
	}

	private bool Move_st()
	{
		
		
		if (right != null){
                Swap(right);
				return true; 

		}
		
		if (left  != null){
                Swap(left );
				return true;  

		}
		
		if (top != null){
                Swap(top);

		    
                return true;
		}
		
		if (bottom != null){
                Swap(bottom);    
                return true;
		}
		return false;
	}
	
	
	public void Swap(Tile t)
	{

		int temp = t.number;
		// Numbers and sprites are exchanged between this cell and t, using the Image of the object
		// tagged huta as a temporary sprite holder.
		zero=GameObject.FindWithTag ("huta");
		zero.GetComponent<Image>().sprite = t.GetComponent<Image>().sprite;
		t.number = number;
		t.GetComponent<Image>().sprite = GetComponent<Image>().sprite;
		number = temp;
		GetComponent<Image>().sprite = zero.GetComponent<Image> ().sprite;





		// If this cell received 0 it is now the empty one, so it is tinted grey and t goes back to
		// white. Otherwise only this cell is set to white.
		if(GetComponent<Tile>().number==0)
		{
				
			 GetComponent<Image>().color = new Color (0.3f,0.3f,0.3f,1f);
			 t.GetComponent<Image>().color = new Color (1f,1f,1f,1f);

		}
		else
		{
			
			
			GetComponent<Image>().color = new Color (1f,1f,1f,1f);
		}
		
		
		
		
		
		
		System.GC.Collect();
		Resources.UnloadUnusedAssets ();
	}
	
}

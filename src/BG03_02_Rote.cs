/*
 * Implements rotating pieces: each instance is one of twelve pieces chosen by its "name" number.
 * Its angle lives in a matching static field, so the angle survives a rebuild of the object. Start
 * applies the stored angle, and each press turns the piece by another 90 degrees. Once every angle
 * is at 0, a press plays sound 15 and destroys the "huta" object instead of turning anything.
 */
using UnityEngine;
using System;

public class BG03_02_Rote : MonoBehaviour {


	/// <summary>
	/// These are the starting Z angles in degrees for pieces 1 to 12. Pieces 6 and 7 default to 0,
	/// so they already start at the target angle.
	/// </summary>
	public static int rot_n01 = -180;
	public static int rot_n02 = -90;
	public static int rot_n03 = -270;
	public static int rot_n04 = -180;
	public static int rot_n05 = -90;
	
	public static int rot_n06;
	public static int rot_n07;
	
	public static int rot_n08 = -90;
	public static int rot_n09 = -270;
	public static int rot_n10 = -270;
	public static int rot_n11 = -180;
	public static int rot_n12 = -90;


	//インスペクターから値を入れる
	[SerializeField]
	int name;
	public GameObject huta;

	public GameObject parentObject;

	// Use this for initialization
	void Start () {


		Resources.UnloadUnusedAssets ();

		// Looked up once at Start. The final press destroys whatever this found.
		huta = GameObject.FindWithTag ("huta");

		switch( name )
		{
			
		case 1:
			transform.rotation = Quaternion.Euler (0, 0, rot_n01);
			break;
		case 2:
			transform.rotation = Quaternion.Euler (0, 0, rot_n02);
			break;
		case 3:
			transform.rotation = Quaternion.Euler (0, 0, rot_n03);
			break;
		case 4:
			transform.rotation = Quaternion.Euler (0, 0, rot_n04);
			break;
		case 5:
			transform.rotation = Quaternion.Euler (0, 0, rot_n05);
			break;
			
		case 6:
			transform.rotation = Quaternion.Euler (0, 0, rot_n06);
			break;
		case 7:
			transform.rotation = Quaternion.Euler (0, 0, rot_n07);
			break;
			
		case 8:
			transform.rotation = Quaternion.Euler (0, 0, rot_n08);
			break;
		case 9:
			transform.rotation = Quaternion.Euler (0, 0, rot_n09);
			break;
		case 10:
			transform.rotation = Quaternion.Euler (0, 0, rot_n10);
			break;
		case 11:
			transform.rotation = Quaternion.Euler (0, 0, rot_n11);
			break;
		case 12:
			transform.rotation = Quaternion.Euler (0, 0, rot_n12);
			break;
		}
	}
	public void ButtonPush () {

		// The check runs before any turn. So the press that brings the last piece to 0 only turns
		// that piece, and the next press on any piece destroys huta. With the starting values
		// every angle is 0, -90, -180 or -270, so ">= -20" means exactly 0.
		if (rot_n01 >= -20 && rot_n02 >= -20 && rot_n03 >= -20 && rot_n04 >= -20 && rot_n05 >= -20 && rot_n06 >= -20 && rot_n07 >= -20 && rot_n08 >= -20 && rot_n09 >= -20 && rot_n10 >= -20 && rot_n11 >= -20 && rot_n12 >=-20) {
			
			SoundManager.Instance.PlaySE (15);
			Destroy (huta);
		
		} 

		else {
		
			switch (name) {
			
			case 1:
				// Trace: -270 minus 90 is -360, which is at or below -340, so 360 is added back to
				// give 0. By contrast, -180 becomes -270 with no wrap. Each piece therefore cycles
				// 0, -90, -180, -270.
				rot_n01 = rot_n01 - 90;
				if (rot_n01 <= -340) {
					
					rot_n01 = rot_n01 + 360;
				}
				
				transform.rotation = Quaternion.Euler (0, 0, rot_n01);
				break;
			case 2:
				rot_n02 = rot_n02 - 90;
				if (rot_n02 <= -340) {
					
					rot_n02 = rot_n02 + 360;
				}
				transform.rotation = Quaternion.Euler (0, 0, rot_n02);
				break;
				
			case 3:
				rot_n03 = rot_n03 - 90;
				if (rot_n03 <= -340) {
					
					rot_n03 = rot_n03 + 360;
				}
				transform.rotation = Quaternion.Euler (0, 0, rot_n03);
				break;
				
			case 4:
				rot_n04 = rot_n04 - 90;
				if (rot_n04 <= -340) {
					
					rot_n04 = rot_n04 + 360;
				}
				
				transform.rotation = Quaternion.Euler (0, 0, rot_n04);
				break;
			case 5:
				rot_n05 = rot_n05 - 90;
				if (rot_n05 <= -340) {
					
					rot_n05 = rot_n05 + 360;
				}
				transform.rotation = Quaternion.Euler (0, 0, rot_n05);
				break;
				
			case 6:
				rot_n06 = rot_n06 - 90;
				if (rot_n06 <= -340) {
					
					rot_n06 = rot_n06 + 360;
				}
				transform.rotation = Quaternion.Euler (0, 0, rot_n06);
				break;
			case 7:
				rot_n07 = rot_n07 - 90;
				if (rot_n07 <= -340) {
					
					rot_n07 = rot_n07 + 360;
				}
				transform.rotation = Quaternion.Euler (0, 0, rot_n07);
				break;
				
				
			case 8:
				rot_n08 = rot_n08 - 90;
				if (rot_n08 <= -340) {
					
					rot_n08 = rot_n08 + 360;
				}
				transform.rotation = Quaternion.Euler (0, 0, rot_n08);
				break;
			case 9:
				rot_n09 = rot_n09 - 90;
				if (rot_n09 <= -340) {
					
					rot_n09 = rot_n09 + 360;
				}
				transform.rotation = Quaternion.Euler (0, 0, rot_n09);
				break;
				
			case 10:
				rot_n10 = rot_n10 - 90;
				if (rot_n10 <= -340) {
					
					rot_n10 = rot_n10 + 360;
				}
				transform.rotation = Quaternion.Euler (0, 0, rot_n10);
				break;
				
			case 11:
				rot_n11 = rot_n11 - 90;
				if (rot_n11 <= -340) {
					
					rot_n11 = rot_n11 + 360;
				}
				transform.rotation = Quaternion.Euler (0, 0, rot_n11);
				break;
			case 12:
				rot_n12 = rot_n12 - 90;
				if (rot_n12 <= -340) {
					
					rot_n12 = rot_n12 + 360;
				}
				transform.rotation = Quaternion.Euler (0, 0, rot_n12);
				break;
			}
			// Forces a full garbage collection after every turn.
			GC.Collect ();
		}
	}
}

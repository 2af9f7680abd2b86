/*
 * Holds skin and tile references and the static skinId. puzzle_Load loads all sprites at a
 * Resources path and returns the one named spriteName, or null.
 */
using UnityEngine; 
using System;


public class GameManager : MonoBehaviour { 
	
	public GameSkin[] skins; 
	public Tile space; 
	public static int skinId = 1;

	private int randomQuality = 1000; 
	
	public static Sprite puzzle_Load(string fileName, string spriteName)
	{
		var sprites = Resources.LoadAll<Sprite>(fileName);
		return Array.Find(sprites, delegate (Sprite sprite){return sprite.name.Equals(spriteName);});
	}
}

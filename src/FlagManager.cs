/*
 * Keeps which levels are cleared. flags[n] is true once level n (1 to 7) is cleared; index 0 is
 * unused. Awake reads them from PlayerPrefs, Save writes them back, ResetFlags clears them all.
 * It lives in the first scene and, as a singleton, is kept across scene loads.
 */
using UnityEngine;

public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
	public bool[] flags = new bool[8];

	private new void Awake()
	{
		base.Awake();

		for (int i = 1; i < flags.Length; i++) {
			flags[i] = PlayerPrefs.GetInt("Flag" + i, 0) == 1;
		}
	}

	public void Save()
	{
		for (int i = 1; i < flags.Length; i++) {
			PlayerPrefs.SetInt("Flag" + i, flags[i] ? 1 : 0);
		}
		PlayerPrefs.Save();
	}

	public void ResetFlags()
	{
		for (int i = 1; i < flags.Length; i++) {
			flags[i] = false;
		}
		Save();
	}
}

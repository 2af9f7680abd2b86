/*
 * Plays the music and the sound effects by number, from the clips set in the Inspector. The sound
 * settings screen writes V_BGM, V_SE (0 to 1) and Mute; the next sound plays at those values and
 * the music that is playing follows them.
 */
using UnityEngine;

public class SoundManager : SingletonMonoBehaviour<SoundManager>
{
	public static float V_BGM = 1.0f;
	public static float V_SE = 1.0f;
	public static bool Mute = false;

	[SerializeField]
	private AudioSource bgmSource;
	[SerializeField]
	private AudioSource seSource;
	[SerializeField]
	private AudioClip[] bgm;
	[SerializeField]
	private AudioClip[] se;

	void Update()
	{
		bgmSource.volume = V_BGM;
		bgmSource.mute = Mute;
	}

	public void PlayBGM(int index)
	{
		bgmSource.clip = bgm[index];
		bgmSource.loop = true;
		bgmSource.volume = V_BGM;
		bgmSource.mute = Mute;
		bgmSource.Play();
	}

	public void PlaySE(int index)
	{
		seSource.mute = Mute;
		seSource.PlayOneShot(se[index], V_SE);
	}
}

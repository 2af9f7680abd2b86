/*
 * Hint-video button that fades itself in seven seconds after the scene starts. When pressed, it
 * opens a YouTube hint for the current MoveManager.Level after a 1.1-second wait. Non-premium
 * players first get a rewarded ad from the component on the object tagged Adfurikun, with
 * MoveManager.pauseAD cleared until the video opens.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class youtube : MonoBehaviour
{
	private Image image01;
	public static bool movie_load=false;
    void Start()
    {
		StartCoroutine("alfa");
	}

	public void ButtonPush()
	{
		if (MoveManager.premium==false) {
			MoveManager.pauseAD = false;//!広告が泣く間中止
			GameObject.FindWithTag("Adfurikun").GetComponent<AdfurikunMovieRewardUtility>().playMovieReward();//!リワード広告呼び出し
			StartCoroutine("StartMovie");//!youtube呼び出し20151012
		}else{
							StartCoroutine("StartMovie");//!youtube呼び出し20151012
						}
	}

	IEnumerator alfa()
	{

		movie_load = true;
		yield return new WaitForSeconds(7f);
		image01 = this.GetComponent<Image> ();
		
		var color01 = image01.color;
		color01.a = 1f;
		image01.color = color01;


	}
	
	
	IEnumerator StartMovie()
	{
		yield return new WaitForSeconds(1.1f);



		if (MoveManager.Level == 1) {
			Application .OpenURL("https://m.youtube.com/watch?v=mjCYX-aA1O0");

		}
		if (MoveManager.Level == 2) {
			Application .OpenURL("https://m.youtube.com/watch?v=bqHGEOf6VS0");


		}	
		if (MoveManager.Level == 3) {
			Application .OpenURL("https://m.youtube.com/watch?v=IE505Rrzp1c");

		}
		if (MoveManager.Level == 4) {

			Application .OpenURL("https://m.youtube.com/watch?v=Nux6sFmU6AE");
			
		}
		if (MoveManager.Level == 5) {

			Application .OpenURL("https://m.youtube.com/watch?v=iEzv65zxrJM");
		}
		if (MoveManager.Level ==6) {

			// Stage 6 picks its video by the first unset flag, tested in order. For example,
			// CP063001 true and CP060603 false opens the second video; all three flags true opens
			// the fourth.
			if (BG06_30_Cp01.CP063001 == false) {
				Application .OpenURL("https://m.youtube.com/watch?v=Q941ic3skeg");
			}
			else if (BG06_06_sphere.CP060603== false)

			{
				Application .OpenURL("https://m.youtube.com/watch?v=cldHmSKI7_0");
			}
			else if (BG06_13_Cp01.CP0601301 == false) {
				Application .OpenURL("https://m.youtube.com/watch?v=qcAQhOpArMs");
			}

			else
			{
				Application .OpenURL("https://m.youtube.com/watch?v=whU9l2imZ2Q");
			}
		}

			// Reached for every level, including those with no video, which open nothing, so
			// pauseAD is always restored.
			MoveManager.pauseAD = true;
	}
}

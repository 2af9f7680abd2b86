/*
 * Runs scene changes behind a black overlay. LoadLevel starts a coroutine that raises fadeAlpha
 * over interval seconds, holds, loads the scene, and resets many static puzzle, rotation, counter
 * and button values. For non-premium players it may then start a rewarded video, and finally it
 * lowers fadeAlpha again. OnGUI and the coroutine share state only through fadeAlpha and isFading.
 * A static puzzle flag is cleared between scenes only if it is assigned here.
 */
using UnityEngine;
using System.Collections;

public class FadeManager : SingletonMonoBehaviour<FadeManager> {

	/// <summary>
	/// Created on the first fading OnGUI call and reused for every later fade.
	/// </summary>
	private Texture2D blackTexture;
	/// <summary>
	/// Written by TransScene and read by OnGUI. It runs from 0 up toward 1.7 and back, so it can
	/// exceed 1.
	/// </summary>
	private float fadeAlpha;
	/// <summary>
	/// True only while TransScene runs; OnGUI draws nothing at other times.
	/// </summary>
	private bool isFading;

	/// <summary>
	/// Holds the draw from the last transition that took the catch-all ad branch. The stage03 and
	/// stage05–07 checks read this stored value instead of drawing a new one.
	/// </summary>
	private float variety;
	
	
	/// <summary>
	/// 描画処理
	/// </summary>
	public void OnGUI() {
		
		if (!isFading) return;
		
		// 暗転用のテクスチャがない場合は作成する
		if (null == blackTexture) {
			blackTexture = new Texture2D(32, 32, TextureFormat.RGB24, false);
			blackTexture.ReadPixels(new Rect(0, 0, 32, 32), 0, 0);
			blackTexture.SetPixel(0, 0, Color.white);
			blackTexture.Apply();
		}
		
		// 透明度付きのColorで描画
		GUI.color = new Color(0, 0, 0, fadeAlpha);
		// GUI.color makes the texture black with fadeAlpha as its opacity, stretched over the full
		// screen.
		GUI.DrawTexture(new Rect(0, 0, Screen.width,  Screen.height), blackTexture);
	}
	
	
	
	/// <summary>
	/// 引数からフェード効果でシーン遷移を始める
	/// </summary>
	/// <param name="scene">Scene Name</param>
	/// <param name="interval">Interval time</param>
	public void LoadLevel(string scene, float interval) {
		// Returns at once; the fade, load, resets and fade-in all happen across later frames
		// inside TransScene.
		StartCoroutine(TransScene(scene, interval));
	}
	
	
	/// <summary>
	/// 別コルーチンで動かしているTransScene
	/// 画面遷移をする
	/// </summary>
	/// <param name="scene">Scene.</param>
	/// <param name="interval">Interval.</param>
	private IEnumerator TransScene(string scene, float interval) {
		
		// Set before the first yield so that OnGUI draws from the first frame of the fade.
		isFading = true;
		
		
		
		// だんだん暗く
		float time = 0;
		// Each pass adds the frame's deltaTime and yields one frame. Lerp clamps time/interval to
		// 0..1, so fadeAlpha climbs from 0 to 1.7 and reaches 1 at about 59% of interval, e.g.
		// about 1.18 s into a 2 s interval.
		while (time <= interval) {
			fadeAlpha = Mathf.Lerp(0f, 1.7f, time / interval);
			time += Time.deltaTime;
			yield return 0;
			
			
		}
		
		// The loop leaves fadeAlpha near 1.7, so this pins it at exactly 1 for the hold and the
		// load.
		fadeAlpha = 1f;
		
		
		// Every scene except Black is held dark for 2.2 s before loading. Review_7 gets a second
		// 2.2 s below, for 4.4 s in total.
		if(scene != "Black"){
			yield return new WaitForSeconds (2.2f);
		}
		
		if (scene == "Review_7") {
			yield return new WaitForSeconds (2.2f);
		}
		
		// There is no yield between this load request and the end of the ad checks below, so all
		// the resets and the ad decision happen in the same frame.
		Application.LoadLevel(scene);
		
		
		//ステージ移動時の変数初期化
		MoveManager.Stage = 0;
		
		//ボタンの初期化
		Button_0105.active0105 = false;
		Button_0205.active0205 = false;
		
		//個別の初期化
		BG01_02_Cp01.CP010201 = false;
		// Solved-state flags are cleared to false, grouped by the stage number in each class name.
		BG01_03_Cp03.CP010303 = false;
		BG01_05_Cp01.CP010501 = false;
		BG01_06_Cp01.CP010601 = false;
		BG01_08_Cp01.CP010801 = false;
		BG01_09_Cp01.CP010901 = false;
		BG01_012_Cp01.CP011201 = false;
		BG01_012_Cp02.CP011202 = false;
		BG01_012_Cp03.CP011203 = false;
		
		BG02_02_Cp01.CP020201 = false;
		BG02_02_Cp02.CP020202 = false;
		BG02_04_Cp01.CP020401 = false;
		BG02_05_Cp01.CP020501 = false;
		BG02_05_Cp02.CP020502 = false;
		BG02_07_Cp01.CP020701 = false;
		
		BG03_02_Cp01_part.CP030201 = false;
		BG03_08_Cp01_part.CP030801 = false;
		
		// Rotation pieces return to fixed starting angles, not to zero. Changing the puzzle's
		// starting layout means changing these values.
		BG03_02_Rote.rot_n01 = -180;
		BG03_02_Rote.rot_n02 = -90;
		BG03_02_Rote.rot_n03 = -270;
		BG03_02_Rote.rot_n04 = -180;
		BG03_02_Rote.rot_n05 = -90;
		BG03_02_Rote.rot_n06 = 0;
		BG03_02_Rote.rot_n07 = 0;
		BG03_02_Rote.rot_n08 = -90;
		BG03_02_Rote.rot_n09 = -270;
		BG03_02_Rote.rot_n10 = -270;
		BG03_02_Rote.rot_n11 = -180;
		BG03_02_Rote.rot_n12 = -90;
		BG03_02_Scop.CP030202 = false;
		BG03_03_Cp01.CP030301 = false;
		BG03_04_Cp01.CP030401 = false;
		BG03_04_Cp02.CP030402 = false;
		BG03_06_Cp02.CP030602 = false;
		BG03_09_Cp02.CP030902 = false;
		
		// These counters restart at 0, but the BG06_04 and BG07_022 counters below restart at
		// other fixed values.
		BG03_10_Cp01.countCP3_01 = 0;
		BG03_10_Cp02.countCP3_02 = 0;
		BG03_10_Cp03.countCP3_03 = 0;
		
		BG03_13_CP02_sub.CP031302 = false;
		
		BG03_13_CP03_Rote.rot01 = 0;
		BG03_13_CP03_Rote.rot02 = 0;
		BG03_13_CP03_Rote.rot03 = 0;
		BG03_13_CP03_Rote.n_r_01 = 0;
		BG03_13_CP03_Rote.Success = false;   
		
		BG03_13_CP04_Rote.rot04 = 0;

		
		
		BG04_03_Cp02.CP040302 = false;
		
		BG04_05_Cp01.countCP01 = 0;
		BG04_05_Cp02.countCP02 = 0;
		BG04_05_Cp03.countCP03 = 0;
		BG04_05_Cp04.countCP04 = 0;
		BG04_05_Cp05.countCP05 = 0;
		
		BG04_06_Cp01.CP040601 = false;
		
		// The color grid restarts from a fixed true/false pattern rather than all false.
		BG04_09_Color.c_01 = true;
		BG04_09_Color.c_02 = false;
		BG04_09_Color.c_03 = true;
		BG04_09_Color.c_04 = false;
		BG04_09_Color.c_05 = false;
		BG04_09_Color.c_06 = true;
		BG04_09_Color.c_07 = false;
		BG04_09_Color.c_08 = true;
		BG04_09_Color.c_09 = true;
		BG04_09_Color.c_10 = false;
		BG04_09_Color.c_11 = true;
		BG04_09_Color.c_12 = false;
		BG04_09_Color.c_13 = false;
		BG04_09_Color.c_14 = true;
		BG04_09_Color.c_15 = false;
		BG04_09_Color.c_16 = true;
		
		BG04_09_Enter.Enter = false;
		BG04_13_Cp01.CP041301 = false;
		BG04_13_Cp02.CP041302 = false;
		BG04_13_Cp03.CP041303 = false;
		
		BG04_20_Cp01.CP042001 = false;
		BG04_25_Cp01.CP042501 = false;
		BG04_25_Cp03.CP042503 = false;
		
		BG05_01_Cp03.CP050103 = false;
		BG05_01_Cp04.CP050104 = false;
		BG05_04_Cp01.CP050401 = false;
		BG05_05_Cp01.CP050501 = false;
		BG05_08_Cp01.CP050801 = false;
		BG05_08_Cp02.CP050802 = false;

		BG05_11_Cp01.CP051101 = false; 
		BG05_11_Cp01.CP051102 = false; 
		BG05_11_Cp01.CP051103 = false;
		BG05_11_Cp01.CP051104 = false; 
		BG05_11_Cp01.CP051105 = false; 
		BG05_11_Cp01.CP051106 = false;
		BG05_11_Cp01.CP051107 = false; 
		BG05_11_Cp01.CP051108 = false; 
		BG05_11_Cp01.CP051109 = false;
		BG05_11_Cp01.CP051110 = false; 
		BG05_11_Cp01.CP051111 = false; 
		BG05_11_Cp01.CP051112 = false;
		BG05_11_Cp01.CP051113 = false; 
		BG05_11_Cp01.CP051114 = false; 
		BG05_11_Cp01.CP051115 = false;
		BG05_11_Cp01.CP051116 = false;
		BG05_11_Cp01.CP051301 = false;
		
		
		BG05_14_Cp01.CP051401 = false;
		
		BG05_15_Cp04.CP051501 = false;
		BG05_15_Cp04.CP051502 = false;
		BG05_15_Cp04.CP051503 = false;
		BG05_15_Cp04.CP051504 = false;
		BG05_15_Cp04.CP051504_item = false;
		BG05_15_Cp13.CP051513 = false;

		BG05_16_Cp01.CP051601 = false;

		BG05_018_CP01.CP051801 = false;
		
		BG05_24_CP01.CP052401 = false;
		
		BG05_27_Cp01.CP052701 = false;
		
		BG05_30_Cp01.countCP5_30_01 = 0;
		BG05_30_Cp02.countCP5_30_02 = 0;
		BG05_30_Cp03.countCP5_30_03 = 0;
		BG05_30_Cp04.countCP5_30_04 = 0;
		
		// Item button toggles, including Button_0701–0706, are cleared so that the next push on
		// any of them takes its opening branch.
		Button_0101.active0101 = false;
		Button_0102.active0102 = false;
		Button_0103.active0103 = false;
		Button_0104.active0104 = false;
		Button_0105.active0105 = false;

		Button_0201.active0201 = false;
		Button_0202.active0202 = false;
		Button_0203.active0203 = false;
		Button_0204.active0204 = false;
		Button_0205.active0205 = false;
		Button_0206.active0206 = false;

		Button_0301.active0301 = false;
		Button_0302.active0302 = false;
		Button_0303.active0303 = false;
		Button_0304.active0304 = false;

		Button_0401.active0401 = false;
		Button_0403.active0403 = false;
		Button_0404.active0404 = false;

		Button_0501.active0501 = false;
		Button_0502.active0502 = false;
		Button_0503.active0503 = false;
		Button_0504.active0504 = false;
		Button_0505.active0505 = false;
		Button_0506.active0506 = false;
		Button_0507.active0507 = false;

		Button_0601.active0601 = false;
		Button_0602.active0602 = false;
		Button_0603.active0603 = false;
		Button_0604.active0604 = false;
		Button_0606.active0606 = false;
		Button_0607.active0607 = false;
		Button_0608.active0608 = false;
		Button_0609.active0609 = false;

		Button_0701.active0701 = false;
		Button_0702.active0702 = false;
		Button_0703.active0703 = false;
		Button_0704.active0704 = false;
		Button_0705.active0705 = false;
		Button_0706.active0706 = false;

		BG06_01_Cp01.CP060101 = false;
		BG06_01_Cp02.CP060102 = false;
		
		BG06_02_Cp02.CP060202 = false;
		BG06_02_Cp03.CP060203 = false;
		BG06_02_Cp04.CP060204 = false;
		
		// These four counters restart at 5, not 0.
		BG06_04_Cp01.countCP6_04_01 = 5;
		BG06_04_Cp02.countCP6_04_02 = 5;
		BG06_04_Cp03.countCP6_04_03 = 5;
		BG06_04_Cp04.countCP6_04_04 = 5;
		BG06_04_Cp06.CP060406 = false;
		BG06_04_Cp07.CP060407 = false;
		BG06_04_Cp08.CP060408 = false;
		BG06_04_Cp09.CP060409 = false;
		BG06_04_Cp10.CP060410 = false;
		BG06_04_Cp11.CP060411 = false;
		
		
		BG06_05_Cp01.CP060501 = false;
		
		BG06_06_sphere.CP060603 = false;

		BG06_08_Cp01.countCP6_08_01 = 0;
		BG06_08_Cp02.countCP6_08_02 = 0;
		BG06_08_Cp03.countCP6_08_03 = 0;
		BG06_08_Cp06.CP060806 = false;

		BG06_10_Cp01.CP061001 = false;

		BG06_13_Cp01.CP0601301 = false;

		
		BG06_15_Cp01.countCP6_15_01 = 0;
		BG06_15_Cp02.countCP6_15_02 = 0;
		BG06_15_Cp03.countCP6_15_03 = 0;
		BG06_15_Cp04.countCP6_15_04 = 0;
		BG06_15_Cp05.countCP6_15_05 = 0;
		BG06_15_Cp06.countCP6_15_06 = 0;
		BG06_15_Cp07.countCP6_15_07 = 0;
		BG06_15_Cp08.countCP6_15_08 = 0;
		BG06_15_Cp09.countCP6_15_09 = 0;
		BG06_15_Cp10.CP6_15_10 = false;

		BG06_17_Cp01.CP061701 = false;

		BG06_23_CP02.CP062302 = false;
		
		BG06_23_CP03_Rote1.rot01_6_23 = 0.0f;
		BG06_23_CP03_Rote1.n_r_01_6_23 = 0;
		BG06_23_CP03_Rote1.Success06_23 = false;   

		BG06_23_CP03_Rote2.rot01_6_24 = 0;
		BG06_23_CP03_Rote2.n_r_01_6_24 = 0;
		BG06_23_CP03_Rote2.Success06_24 = false;       

		BG06_25_Cp01.CP062501 = false;

		BG06_29_Cp01.CP062901 = false;
		BG06_29_Cp02.CP062902 = false;
		BG06_29_Cp03.CP062903 = false;
		BG06_29_Cp04.CP062904 = false;
		BG06_29_Cp05.CP062905 = false;
		BG06_29_Cp06.CP062906 = false;
		BG06_29_Cp07.CP062907 = false;
		BG06_29_Cp08.CP062908 = false;
		BG06_29_Cp09.CP062909 = false;
		BG06_29_Cp10.CP062910 = false;
		BG06_29_Cp11.CP062911 = false;
		BG06_29_Cp12.CP062912 = false;

		BG06_30_Cp01.CP063001 = false;

		BG07_01_Cp01.CP070101 = false;
		BG07_01_Cp01.CP070102 = false;
		BG07_01_Cp03.CP070103 = false;
		BG07_01_Cp04.CP070104 = false;

		BG07_010_Cp06.CP07010061 = false;
		BG07_010_Cp06.CP07010062 = false;
		BG07_010_key.CP0701001 = false;

		BG07_011_Cp01.CP0701101 = false;

		BG07_012_Cp01.CP0701201 = false;

		BG07_014_Cp01.CP0701401 = false;


		BG07_021_Cp01.CP0702101 = false;

		// Each dial has its own starting value, so these cannot share a single default.
		BG07_022_Cp05.countCP7_022_05 = 5;
		BG07_022_Cp06.countCP7_022_06 = 6;
		BG07_022_Cp07.countCP7_022_07 = 2;
		BG07_022_Cp08.countCP7_022_08 = 7;
		BG07_022_Cp09.countCP7_022_09 = 3;

		BG07_028_Cp03.CP0702803 = false;
		BG07_029_Cp01.CP0702901 = false;
		BG07_029_Cp02.CP0702902 = false;

		BG07_07_CP_count.CP0707_count = false;

		// Matches GameManager's field initializer of 1.
		GameManager.skinId = 1;

		Tile.CP060606 = false;
		Tile.CP060606_st = false;

		Window_0609_CP01.W0609CP01 = false;

		if (scene == "Title") {
			if (Return.Return_ad) {
				Return.Return_ad = false;
				
			}
		}
		
		// Ad rule used in all three branches: non-premium players only, and only when
		// youtube.movie_load is true. pauseAD is set false just before playMovieReward. stage03
		// tests the stored variety against 0.25.
		if (scene == "stage03") {
			
			if (!MoveManager.premium) {
				if (variety <= 0.25f) {
					if (youtube.movie_load) {
						MoveManager.pauseAD = false;
						GameObject.FindWithTag ("Adfurikun").GetComponent<AdfurikunMovieRewardUtility> ().playMovieReward ();
					}
				}
			}

			
		}

		// stage05–07 test the stored variety against 0.66. These scenes never redraw it, because
		// they are in the do-nothing list below.
		if (scene == "stage05" || scene == "stage06" || scene == "stage07") {


			if(!MoveManager.premium){
				if (variety <= 0.66f) {
					if (youtube.movie_load) {
						MoveManager.pauseAD = false;
						GameObject.FindWithTag ("Adfurikun").GetComponent<AdfurikunMovieRewardUtility> ().playMovieReward ();
					}
				}
			}
			
		}
		
		// Listed scenes do nothing here. Every other scene, including Black, takes the else branch;
		// stage03 is listed, so it is tested against the stored value above alone.
		if (scene == "Title" || scene == "stage01" || scene == "stage02" || scene == "stage03" ||
		    scene == "Review_7" || scene == "Review_3" || scene == "stage04" ||
		    scene == "stage05" || scene == "stage06" || scene == "stage07") {
			
		} else {

			if(!MoveManager.premium){
				// Random.value lies in 0..1, so the 0.48 threshold gives about a 48% chance. The
				// draw is also kept for later stage03 and stage05–07 checks.
				variety = Random.value;
				if (variety <= 0.48f) {
					if (youtube.movie_load) {
						MoveManager.pauseAD = false;
						GameObject.FindWithTag ("Adfurikun").GetComponent<AdfurikunMovieRewardUtility> ().playMovieReward ();
					}
				}
			}

		}

		
		// だんだん明るく
		time = 0;
		// Mirrors the fade-out: fadeAlpha falls from 1.7 to 0 and stays at or above 1 for about
		// the first 41% of interval, e.g. 0.82 s of a 2 s interval.
		while (time <= interval) {
			
			fadeAlpha = Mathf.Lerp(1.7f, 0f, time / interval);
			time += Time.deltaTime;
			yield return 0;
		}
		// Cleared only after the fade-in loop ends, so OnGUI keeps drawing until opacity is near
		// 0.
		isFading = false;
	}

	private IEnumerator nendad(){

		yield return new WaitForSeconds (52.0f);

		MoveManager.pauseAD = true;

	}
}

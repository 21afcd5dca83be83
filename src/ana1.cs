/*
 * Runs the mission and endless level menu. On Start it enables each level button whose unlock key
 * in PlayerPrefs holds the expected value, hides both panels and fills the score labels from
 * stored high scores. Every frame it rewrites the four mode labels for the language index stored
 * under DilSecimi, so a change made by Tr, En or It shows on the next frame. The public handlers
 * play the click sound, then show or hide a panel or load a scene by name.
 */
using UnityEngine;
using UnityEngine.UI;

public class ana1 : MonoBehaviour {



	/// <summary>
	/// gorev_bt and grv_bt get the mission label and sonsuz_bt and snsz_bt the endless label, so
	/// each pair always shows the same text.
	/// </summary>
	public Text gorev_bt;
	public Text sonsuz_bt;
	public Text grv_bt;
	public Text snsz_bt;

	/// <summary>
	/// Buttons for levels 2 to 10. Level 1 has no field here, so g1 stays reachable no matter what
	/// is stored.
	/// </summary>
	public Button lev2;
	public Button lev3;
	public Button lev4;
	public Button lev5;
	public Button lev6;
	public Button lev7;
	public Button lev8;
	public Button lev9;
	public Button lev10;

	public Canvas canvasGorev;
	public Canvas canvasSonsuz;

	public Text g1_sk;
	public Text g2_sk;
	public Text g3_sk;
	public Text g4_sk;
	public Text g5_sk;
	public Text g6_sk;
	public Text g7_sk;
	public Text g8_sk;
	public Text g9_sk;
	public Text g10_sk;

	public Text s1_sk;
	public Text s2_sk;
	public Text s3_sk;
	public Text s4_sk;

	/// <summary>
	/// Click sound taken in Start from this GameObject. Every handler that calls Play relies on
	/// Start having run and on an AudioSource being present.
	/// </summary>
	private AudioSource butonses;

	// Use this for initialization
	void Start () {
		butonses = GetComponent<AudioSource> ();

		// A level unlocks only when its key is exactly ten times one less than its number, so
		// blAc4 must be 30. Any other value leaves the Button component disabled, and it then
		// ignores clicks. That includes the 0 that GetInt returns for a missing key.
		if (PlayerPrefs.GetInt("blAc2") == 10)
		{
			lev2.enabled = true;
		}else{
			lev2.enabled = false;
		}
		if (PlayerPrefs.GetInt("blAc3") == 20)
		{
			lev3.enabled = true;
		}else{
			lev3.enabled = false;
		}
		if (PlayerPrefs.GetInt("blAc4") == 30)
		{
			lev4.enabled = true;
		}else{
			lev4.enabled = false;
		}
		if (PlayerPrefs.GetInt("blAc5") == 40)
		{
			lev5.enabled = true;
		}else{
			lev5.enabled = false;
		}
		if (PlayerPrefs.GetInt("blAc6") == 50)
		{
			lev6.enabled = true;
		}else{
			lev6.enabled = false;
		}
		if (PlayerPrefs.GetInt("blAc7") == 60)
		{
			lev7.enabled = true;
		}else{
			lev7.enabled = false;
		}
		if (PlayerPrefs.GetInt("blAc8") == 70)
		{
			lev8.enabled = true;
		}else{
			lev8.enabled = false;
		}
		if (PlayerPrefs.GetInt("blAc9") == 80)
		{
			lev9.enabled = true;
		}else{
			lev9.enabled = false;
		}
		if (PlayerPrefs.GetInt("blAc10") == 90)
		{
			lev10.enabled = true;
		}else{
			lev10.enabled = false;
		}



		// Both panels start hidden, and gorev or sonsuz reveals one of them later.
		canvasGorev.enabled = false;
		canvasSonsuz.enabled = false;

		// Mission labels are offset by one from the key suffix. g1_sk reads "highscore" with no
		// number, g2_sk reads "highscore1", and so on up to g10_sk with "highscore9". A missing
		// key shows 0.
		g1_sk.text = PlayerPrefs.GetInt ("highscore").ToString();
		g2_sk.text = PlayerPrefs.GetInt ("highscore1").ToString();
		g3_sk.text = PlayerPrefs.GetInt ("highscore2").ToString();
		g4_sk.text = PlayerPrefs.GetInt ("highscore3").ToString();
		g5_sk.text = PlayerPrefs.GetInt ("highscore4").ToString();
		g6_sk.text = PlayerPrefs.GetInt ("highscore5").ToString();
		g7_sk.text = PlayerPrefs.GetInt ("highscore6").ToString();
		g8_sk.text = PlayerPrefs.GetInt ("highscore7").ToString();
		g9_sk.text = PlayerPrefs.GetInt ("highscore8").ToString();
		g10_sk.text = PlayerPrefs.GetInt ("highscore9").ToString();

		// Endless scores use the keys 101 to 104, matching the 101 that level_s01 writes under
		// "Level".
		s1_sk.text = PlayerPrefs.GetInt ("highscore101").ToString();
		s2_sk.text = PlayerPrefs.GetInt ("highscore102").ToString();
		s3_sk.text = PlayerPrefs.GetInt ("highscore103").ToString();
		s4_sk.text = PlayerPrefs.GetInt ("highscore104").ToString();

	}
	
	// Update is called once per frame
	void Update () {

		// The language is read again every frame, so the labels follow a DilSecimi change without
		// reloading the scene.
		DilGuncelle ();

	}

	/// <summary>
	/// Values 0 to 4 each select one language. Values 3 and 4 are only set by baslangic's pl and
	/// rus, since this class has no setter for them. Any other value matches no branch and leaves
	/// the texts as they were.
	/// </summary>
	void DilGuncelle()
	{
		//Türkçe
		if (PlayerPrefs.GetInt("DilSecimi") == 0)
		{
			gorev_bt.text = "Görevler";
			sonsuz_bt.text = "Sonsuz";
			
			grv_bt.text = "Görevler";
			snsz_bt.text = "Sonsuz";






		}
		//English
		if (PlayerPrefs.GetInt("DilSecimi") == 1)
		{

			gorev_bt.text = "Missions";
			sonsuz_bt.text = "Endless";
			
			grv_bt.text = "Missions";
			snsz_bt.text = "Endless";




		}
		//Italiano
		if (PlayerPrefs.GetInt("DilSecimi") == 2)
		{

			gorev_bt.text = "Missione";
			sonsuz_bt.text = "Infinito";
			
			grv_bt.text = "Missione";
			snsz_bt.text = "Infinito";



		}
		//Polski
		if (PlayerPrefs.GetInt("DilSecimi") == 3)
		{

			gorev_bt.text = "Misje";
			sonsuz_bt.text = "Nieskończony";
			
			grv_bt.text = "Misje";
			snsz_bt.text = "Nieskończony";





		}
		//Rusça
		if (PlayerPrefs.GetInt("DilSecimi") == 4)
		{
			gorev_bt.text = "Задания";
			sonsuz_bt.text = "Бесконечный";

			grv_bt.text = "Задания";
			snsz_bt.text = "Бесконечный";



		}





	}




	/// <summary>
	/// Saving straight after SetInt keeps the choice across a restart, and DilGuncelle applies it
	/// on the next frame.
	/// </summary>
	public void Tr()
	{
		butonses.Play ();
		PlayerPrefs.SetInt("DilSecimi", 0);
		PlayerPrefs.Save();
	}
	
	public void En()
	{
		PlayerPrefs.SetInt("DilSecimi", 1);
		PlayerPrefs.Save();
	}
	
	public void It()
	{
		PlayerPrefs.SetInt("DilSecimi", 2);
		PlayerPrefs.Save();
	}




	/// <summary>
	/// Showing one panel hides the other, so at most one of them is visible at any time.
	/// </summary>
	public void gorev()
	{
		butonses.Play ();
		canvasGorev.enabled = true;
		canvasSonsuz.enabled = false;
	}

	public void sonsuz()
	{
		butonses.Play ();
		canvasSonsuz.enabled = true;
		canvasGorev.enabled = false;
	}

	/// <summary>
	/// g1 to g10 load the scenes Level_01 to Level_10 by name, and each name must match a scene in
	/// the build settings.
	/// </summary>
	public void g1()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_01");
	}
	public void g2()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_02");
	}
	public void g3()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_03");
	}
	public void g4()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_04");
	}
	public void g5()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_05");
	}
	public void g6()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_06");
	}
	public void g7()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_07");
	}
	public void g8()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_08");
	}
	public void g9()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_09");
	}
	public void g10()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_10");
	}


	/// <summary>
	/// s1 to s4 load the endless scenes Level_s01 to Level_s04.
	/// </summary>
	public void s1()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_s01");
	}
	public void s2()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_s02");
	}
	public void s3()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_s03");
	}
	public void s4()
	{
		butonses.Play ();
		Application.LoadLevel ("Level_s04");
	}




	/// <summary>
	/// Closing a panel only hides it and leaves the other panel as it was.
	/// </summary>
	public void gorevGizle()
	{
		butonses.Play ();
		canvasGorev.enabled = false;
	}

	public void sonsuzGizle()
	{
		butonses.Play ();
		canvasSonsuz.enabled = false;
	}

	/// <summary>
	/// Returns to the scene named ana.
	/// </summary>
	public void cikis()
	{
		butonses.Play ();
		Application.LoadLevel("ana");
	}



}

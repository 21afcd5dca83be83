/*
 * Runs the start screen. Start hides the info and how-to-play panels and takes the click
 * AudioSource, and Update rewrites every label in the language stored under DilSecimi. Five
 * setters store the indices 0 to 4 and save them to the same key that ana1 reads, so the choice
 * carries into the next scene. The other handlers open or close the two panels, load the ana1
 * scene or quit.
 */
using UnityEngine;
using UnityEngine.UI;

public class baslangic : MonoBehaviour {

	/// <summary>
	/// Button captions and how-to-play labels, rewritten every frame by DilGuncelle.
	/// </summary>
	public Text oynat_bt;
	public Text cikis_bt;
	public Text kamera_aci_txt;
	public Text yon_txt;
	public Text ates_txt;
	public Canvas NasilCanvas;
	public Canvas infoCanvas;

	/// <summary>
	/// Credit headings, each ending in ": " so that text placed after them reads as a label and
	/// value.
	/// </summary>
	public Text Yapan_txt;
	public Text karakter_txt;
	public Text cevre_txt;
	public Text ses_txt;
	public Text ceviri_txt;

	private AudioSource butonses;

	// Use this for initialization
	void Start () {
		// Both panels start closed until nasilcan or infocan opens them.
		infoCanvas.enabled = false;
		NasilCanvas.enabled = false;
		butonses = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
		DilGuncelle ();
	}

	/// <summary>
	/// Each index from 0 to 4 rewrites all ten labels. An index outside that range changes nothing,
	/// so the labels keep their last text or the text set in the scene.
	/// </summary>
	void DilGuncelle()
	{
		//Türkçe
		if (PlayerPrefs.GetInt("DilSecimi") == 0)
		{
			oynat_bt.text = "OYNA";
			cikis_bt.text = "ÇIKIŞ";
			kamera_aci_txt.text = "Kamera Açısı";
			yon_txt.text = "Joystick";
			ates_txt.text = "Ateş";

			Yapan_txt.text = "Sunan: ";
			karakter_txt.text = "Karakterler: ";
			cevre_txt.text = "Çevre: ";
			ses_txt.text = "Sesler: ";
			ceviri_txt.text = "Çeviri: ";
			





		}
		//English
		if (PlayerPrefs.GetInt("DilSecimi") == 1)
		{
			oynat_bt.text = "PLAY";
			cikis_bt.text = "EXIT";
			kamera_aci_txt.text = "Camera Angle";
			yon_txt.text = "Joystick";
			ates_txt.text = "Fire";

			Yapan_txt.text = "Offerd by: ";
			karakter_txt.text = "Characters: ";
			cevre_txt.text = "Environment: ";
			ses_txt.text = "Sound: ";
			ceviri_txt.text = "Translation: ";
		}
		//Italiano
		if (PlayerPrefs.GetInt("DilSecimi") == 2)
		{
			oynat_bt.text = "Giocare";
			cikis_bt.text = "Uscita";
			kamera_aci_txt.text = "Camera Anglo";
			yon_txt.text = "Joystick";
			ates_txt.text = "Febbre";

			Yapan_txt.text = "Offerte: ";
			karakter_txt.text = "Personaggi: ";
			cevre_txt.text = "Ambientale: ";
			ses_txt.text = "Audio: ";
			ceviri_txt.text = "Translation: ";
		}
		//Polski
		if (PlayerPrefs.GetInt("DilSecimi") == 3)
		{
			oynat_bt.text = "START";
			cikis_bt.text = "WYJŚCIE";
			kamera_aci_txt.text = "Kąt kamery";
			yon_txt.text = "Joystick";
			ates_txt.text = "Strzelanie z broni";

			Yapan_txt.text = "Oferty: ";
			karakter_txt.text = "Postacie: ";
			cevre_txt.text = "środowiskowy: ";
			ses_txt.text = "Audio: ";
			ceviri_txt.text = "Tłumaczenie: ";





		}
		//Rusça
		if (PlayerPrefs.GetInt("DilSecimi") == 4)
		{
			oynat_bt.text = "ИГРАТЬ";
			cikis_bt.text = "ВЫХОД";
			kamera_aci_txt.text = "Угол камеры";
			yon_txt.text = "Джойстик";
			ates_txt.text = "Огонь";

			Yapan_txt.text = "предлагают: ";
			karakter_txt.text = "характер: ";
			cevre_txt.text = "среда: ";
			ses_txt.text = "аудио: ";
			ceviri_txt.text = "перевод: ";






		}





	}




	/// <summary>
	/// Tr, En, It, pl and rus store 0, 1, 2, 3 and 4 in that order. Saving at once means ana1 sees
	/// the same index after basla loads it.
	/// </summary>
	public void Tr()
	{
		butonses.Play ();
		PlayerPrefs.SetInt("DilSecimi", 0);
		PlayerPrefs.Save();
	}

	public void En()
	{
		butonses.Play ();
		PlayerPrefs.SetInt("DilSecimi", 1);
		PlayerPrefs.Save();
	}

	public void It()
	{
		butonses.Play ();
		PlayerPrefs.SetInt("DilSecimi", 2);
		PlayerPrefs.Save();
	}

	public void pl()
	{
		butonses.Play ();
		PlayerPrefs.SetInt("DilSecimi", 3);
		PlayerPrefs.Save();
	}

	public void rus()
	{
		butonses.Play ();
		PlayerPrefs.SetInt("DilSecimi", 4);
		PlayerPrefs.Save();
	}




	/// <summary>
	/// Loads the level menu scene, whose ana1 class reads the same DilSecimi key.
	/// </summary>
	public void basla()
	{
		butonses.Play ();
		Application.LoadLevel("ana1");
	}

	/// <summary>
	/// Application.Quit has no effect inside the editor and only closes a built player.
	/// </summary>
	public void cikis()
	{
		butonses.Play ();
		Application.Quit();
	}

	/// <summary>
	/// The info and how-to-play panels open and close independently, so both can be visible at
	/// once.
	/// </summary>
	public void infocan()
	{
		butonses.Play ();
		infoCanvas.enabled = true;
	}

	public void infocancikis()
	{
		butonses.Play ();
		infoCanvas.enabled = false;
	}

	public void nasilcan()
	{
		butonses.Play ();
		NasilCanvas.enabled = true;
	}

	public void nasilcancikis()
	{
		butonses.Play ();
		NasilCanvas.enabled = false;
	}





}

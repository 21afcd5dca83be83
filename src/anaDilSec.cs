/*
 * Fills the scene's UI Text fields with labels in one of five languages, chosen by the integer
 * PlayerPrefs key "DilSecimi": 0 Turkish, 1 English, 2 Italian, 3 Polish, 4 Russian. It also sets
 * a mission line and a level title picked by the "Level" key. DilGuncelle runs once in Awake and
 * again on every Update, re-reading both keys each time, so a newly stored choice shows without
 * reloading the scene. A language value outside 0–4 leaves every text as it was authored.
 */
using UnityEngine;
using UnityEngine.UI;


public class anaDilSec : MonoBehaviour {


	public Text skor_bt;  // Sol üst köşedeki skor puan text
	public Text zaman_bt;  // Sol üst köşedeki zaman text
	/// <summary>
	/// Each language branch writes to every one of these fields, so all of them must be assigned in
	/// the Inspector; a missing one throws a NullReferenceException as soon as a branch runs.
	/// </summary>
	public Text silah_ses_txt, mermi_doluyor_txt, tekrar_txt, Geri_txt, cikis_ps_txt, cikis_bt_txt, yusek_skor_txt, BgSound_kz_txt, sonraki_kz_txt ,gorev;  // Tüm textler
	/// <summary>
	/// Only levels 1 to 10 get a title here; the zombie levels 101–104 change gorev alone, so
	/// seviye keeps whatever text it had before.
	/// </summary>
	public Text seviye;



	// Use this for initialization
	void Awake ()
	{
		// Running in Awake means the authored placeholder labels are replaced before the first
		// frame is rendered.
		DilGuncelle();
	}


	/// <summary>
	/// The blocks are plain ifs rather than else-ifs, but each test compares one key with a
	/// different constant, so per call at most one language block matches, and inside it at most
	/// one level block. PlayerPrefs.GetInt returns 0 for a key that was never saved, so a missing
	/// "DilSecimi" picks the Turkish branch. A missing "Level" reads as 0, which matches no level
	/// block and leaves gorev and seviye unchanged.
	/// </summary>
	void DilGuncelle() 
	{

		// The fixed labels are written before the level checks, so they change even when "Level"
		// holds a value none of the blocks below handle.
		if (PlayerPrefs.GetInt ("DilSecimi") == 0)
		{

			skor_bt.text = "Skor : ";
			zaman_bt.text = "Zaman : ";
			silah_ses_txt.text = "Silah Sesi";
			mermi_doluyor_txt.text = "Doluyor";
			tekrar_txt.text = "Tekrar";
			cikis_ps_txt.text = "Çıkış";
			cikis_bt_txt.text = "Çıkış";
			Geri_txt.text = "Geri";
			yusek_skor_txt.text = "Yüksek Skor:";
			BgSound_kz_txt.text = "ArkaPlan Muzik";
			sonraki_kz_txt.text = "Sonraki";	

		
				// Levels 1 to 3 state only a time limit, and the limit is text alone; no timer is
				// set here. For example, Level 2 shows a 90-second goal and "- Seviye 2 -".
				if (PlayerPrefs.GetInt ("Level") == 1) 
				{
					gorev.text = "60 saniye içersinde labirentten çıkış yolunu bul.";
					seviye.text = "- Seviye 1 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 2) 
				{
					gorev.text = "90 saniye içersinde labirentten çıkış yolunu bul.";
					seviye.text = "- Seviye 2 -";
				} 
								
				if (PlayerPrefs.GetInt ("Level") == 3) 
				{
					gorev.text = "200 saniye içersinde labirentten çıkış yolunu bul.";
					seviye.text = "- Seviye 3 -";
				} 


				// From level 4 on, the mission adds a points target; Level 4 asks for 150 points
				// within 70 seconds. These numbers must be kept in step with the other four
				// language blocks, which repeat the same targets.
				if (PlayerPrefs.GetInt ("Level") == 4) 
				{
					gorev.text = "150 puan topla ve 70 saniye içersinde labirentten çıkış yolunu bul.";
					seviye.text = "- Seviye 4 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 5) 
				{
					gorev.text = "190 puan topla ve 100 saniye içersinde labirentten çıkış yolunu bul.";
					seviye.text = "- Seviye 5 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 6) 
				{
					gorev.text = "340 puan topla ve 240 saniye içersinde labirentten çıkış yolunu bul.";
					seviye.text = "- Seviye 6 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 7) 
				{
					gorev.text = "300 puan topla ve 75 saniye içersinde labirentten çıkış yolunu bul.";
					seviye.text = "- Seviye 7 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 8) 
				{
					gorev.text = "250 puan topla ve 250 saniye içersinde labirentten çıkış yolunu bul.";
					seviye.text = "- Seviye 8 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 9) 
				{
					gorev.text = "1200 puan topla ve 650 saniye içersinde labirentten çıkış yolunu bul.";
					seviye.text = "- Seviye 9 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 10) 
				{
					gorev.text = "450 puan topla ve 450 saniye içersinde labirentten çıkış yolunu bul.";
					seviye.text = "- Seviye 10 -";
				} 

			
			// Levels 101 to 104 share one kill-all mission line and set no seviye text, so the
			// level title from the scene or an earlier frame stays on screen.
			if (PlayerPrefs.GetInt ("Level") == 101) 
			{
				gorev.text = "Bütün Zombileri yok et yada öl";
			} 


			if (PlayerPrefs.GetInt ("Level") == 102) 
			{
				gorev.text = "Bütün Zombileri yok et yada öl";
			} 

						
			if (PlayerPrefs.GetInt ("Level") == 103) 
			{
				gorev.text = "Bütün Zombileri yok et yada öl";
			} 


			if (PlayerPrefs.GetInt ("Level") == 104) 
			{
				gorev.text = "Bütün Zombileri yok et yada öl";
			} 
		}







		// Value 1 selects English. With DilSecimi 1 and Level 5, skor_bt reads "Score : ", seviye
		// reads "- Level 5 -" and gorev asks for 190 points in 100 seconds.
		if (PlayerPrefs.GetInt ("DilSecimi") == 1)
		{
			
			skor_bt.text = "Score : ";
			zaman_bt.text = "Time : ";
			silah_ses_txt.text = "Weapon Sounds";
			mermi_doluyor_txt.text = "Charcing";
			tekrar_txt.text = "Replay";
			cikis_ps_txt.text = "Quit";
			cikis_bt_txt.text = "Quit";
			Geri_txt.text = "Resume";
			yusek_skor_txt.text = "High Score:";
			BgSound_kz_txt.text = "Background Music";
			sonraki_kz_txt.text = "Next";	

						
				// The level numbering matches the Turkish block. A level added to one language
				// needs a matching block in each of the others, or that language keeps its
				// previous mission text.
				if (PlayerPrefs.GetInt ("Level") == 1) 
				{
					gorev.text = "You have to go out maze in 60 seconds.";
					seviye.text = "- Level 1 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 2) 
				{
					gorev.text = "You have to go out maze in 90 seconds.";
					seviye.text = "- Level 2 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 3) 
				{
					gorev.text = "You have to go out maze in 200 seconds.";
					seviye.text = "- Level 3 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 4) 
				{
					// The English lines put the time limit before the points target, while the
					// Turkish ones put points first; only the wording order differs, and the
					// targets are the same.
					gorev.text = "You have to go out maze in 70 seconds and Collect 150 points.";
					seviye.text = "- Level 4 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 5) 
				{
					gorev.text = "You have to go out maze in 100 seconds and Collect 190 points.";
					seviye.text = "- Level 5 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 6) 
				{
					gorev.text = "You have to go out maze in 240 seconds and Collect 340 points.";
					seviye.text = "- Level 6 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 7) 
				{
					gorev.text = "You have to go out maze in 75 seconds and Collect 300 points.";
					seviye.text = "- Level 7 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 8) 
				{
					gorev.text = "You have to go out maze in 250 seconds and Collect 250 points.";
					seviye.text = "- Level 8 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 9) 
				{
					gorev.text = "You have to go out maze in 650 seconds and Collect 1200 points.";
					seviye.text = "- Level 9 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 10) 
				{
					gorev.text = "You have to go out maze in 450 seconds and Collect 450 points.";
					seviye.text = "- Level 10 -";
				} 

			
			// As in every language block, the four zombie levels set gorev only.
			if (PlayerPrefs.GetInt ("Level") == 101) 
			{
				gorev.text = "Kill all zombies or die";
			} 


			if (PlayerPrefs.GetInt ("Level") == 102) 
			{
				gorev.text = "Kill all zombies or die";
			} 


			if (PlayerPrefs.GetInt ("Level") == 103) 
			{
				gorev.text = "Kill all zombies or die";
			} 

						
			if (PlayerPrefs.GetInt ("Level") == 104) 
			{
				gorev.text = "Kill all zombies or die";
			} 
		}







		// Value 2 selects Italian; only the strings differ, while the fields written and the level
		// numbers checked are the same as in the other blocks.
		if (PlayerPrefs.GetInt ("DilSecimi") == 2)
		{

			skor_bt.text = "Punto : ";
			zaman_bt.text = "Tempo : ";
			silah_ses_txt.text = "Arma audio";
			mermi_doluyor_txt.text = "Carcia";
			tekrar_txt.text = "Replay";
			cikis_ps_txt.text = "Uscita";
			cikis_bt_txt.text = "Uscita";
			Geri_txt.text = "Indietro";
			yusek_skor_txt.text = "punteggio alto :";
			BgSound_kz_txt.text = "musica di sottofondo";
			sonraki_kz_txt.text = "Il prossimo";	

					
				// Levels 1–3 again carry only a time limit: 60, 90 and 200 seconds.
				if (PlayerPrefs.GetInt ("Level") == 1) 
				{
					gorev.text = "Dovete uscire labirinto in 60 secondi.";
					seviye.text = "- Livello 1 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 2) 
				{
					gorev.text = "Dovete uscire labirinto in 90 secondi.";
					seviye.text = "- Livello 2 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 3) 
				{
					gorev.text = "Dovete uscire labirinto in 200 secondi.";
					seviye.text = "- Livello 3 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 4) 
				{
					// Levels 4–10 combine points and seconds; Level 9 has the largest targets,
					// 1200 points in 650 seconds, in every language.
					gorev.text = "Trova via d'uscita dal labirinto e raccogliere 150 punti in 70 secondi.";
					seviye.text = "- Livello 4 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 5) 
				{
					gorev.text = "Trova via d'uscita dal labirinto e raccogliere 190 punti in 100 secondi.";
					seviye.text = "- Livello 5 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 6) 
				{
					gorev.text = "Trova via d'uscita dal labirinto e raccogliere 340 punti in 240 secondi.";
					seviye.text = "- Livello 6 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 7) 
				{
					gorev.text = "Trova via d'uscita dal labirinto e raccogliere 300 punti in 75 secondi.";
					seviye.text = "- Livello 7 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 8) 
				{
					gorev.text = "Trova via d'uscita dal labirinto e raccogliere 250 punti in 250 secondi.";
					seviye.text = "- Livello 8 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 9) 
				{
					gorev.text = "Trova via d'uscita dal labirinto e raccogliere 1200 punti in 650 secondi.";
					seviye.text = "- Livello 9 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 10) 
				{
					gorev.text = "Trova via d'uscita dal labirinto e raccogliere 450 punti in 450 secondi.";
					seviye.text = "- Livello 10 -";
				} 

			
			// All four zombie values map to one sentence, and none of them writes seviye.
			if (PlayerPrefs.GetInt ("Level") == 101) 
			{
				gorev.text = "Uccidete tutti gli zombie o morti";
			} 


			if (PlayerPrefs.GetInt ("Level") == 102) 
			{
				gorev.text = "Uccidete tutti gli zombie o morti";
			} 

						
			if (PlayerPrefs.GetInt ("Level") == 103) 
			{
				gorev.text = "Uccidete tutti gli zombie o morti";
			} 


			if (PlayerPrefs.GetInt ("Level") == 104) 
			{
				gorev.text = "Uccidete tutti gli zombie o morti";
			} 
		}






		// Value 3 selects Polish, and the same eleven fixed labels are written first.
		if (PlayerPrefs.GetInt ("DilSecimi") == 3)
		{
			
			skor_bt.text = "Wynik : ";
			zaman_bt.text = "Czas : ";
			silah_ses_txt.text = "Dźwięki broni";
			mermi_doluyor_txt.text = "Ładowanie";
			tekrar_txt.text = "Powtórz";
			cikis_ps_txt.text = "Wyjdź";
			cikis_bt_txt.text = "Wyjdź";
			Geri_txt.text = "Wznów";
			yusek_skor_txt.text = "Najlepszy wynik: ";
			BgSound_kz_txt.text = "Muzyka w tle";
			sonraki_kz_txt.text = "Następny";	

			
				// With DilSecimi 3 and Level 1, this gives a 60-second maze goal and "- Poziom 1
				// -".
				if (PlayerPrefs.GetInt ("Level") == 1) 
				{
					gorev.text = "Musisz znaleźć wyjście z labiryntu w 60 sekund.";
					seviye.text = "- Poziom 1 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 2) 
				{
					gorev.text = "Musisz znaleźć wyjście z labiryntu w 90 sekund.";
					seviye.text = "- Poziom 2 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 3) 
				{
					gorev.text = "Musisz znaleźć wyjście z labiryntu w 200 sekund.";
					seviye.text = "- Poziom 3 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 4) 
				{
					// Level 4 here again pairs 70 seconds with 150 points, matching the other
					// blocks.
					gorev.text = "Musisz znaleźć wyjście z labiryntu w 70 sekund i zebrać 150 punktów.";
					seviye.text = "- Poziom 4 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 5) 
				{
					gorev.text = "Musisz znaleźć wyjście z labiryntu w 100 sekund i zebrać 190 punktów.";
					seviye.text = "- Poziom 5 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 6) 
				{
					gorev.text = "Musisz znaleźć wyjście z labiryntu w 240 sekund i zebrać 340 punktów.";
					seviye.text = "- Poziom 6 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 7) 
				{
					gorev.text = "Musisz znaleźć wyjście z labiryntu w 75 sekund i zebrać 300 punktów.";
					seviye.text = "- Poziom 7 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 8) 
				{
					gorev.text = "Musisz znaleźć wyjście z labiryntu w 250 sekund i zebrać 250 punktów.";
					seviye.text = "- Poziom 8 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 9) 
				{
					gorev.text = "Musisz znaleźć wyjście z labiryntu w 650 sekund i zebrać 1200 punktów.";
					seviye.text = "- Poziom 9 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 10) 
				{
					gorev.text = "Musisz znaleźć wyjście z labiryntu w 450 sekund i zebrać 450 punktów.";
					seviye.text = "- Poziom 10 -";
				} 

			
			// The zombie levels change gorev only, as in the other languages.
			if (PlayerPrefs.GetInt ("Level") == 101) 
			{
				gorev.text = "Zabij wszystkich zombie lub zgiń.";
			} 


			if (PlayerPrefs.GetInt ("Level") == 102) 
			{
				gorev.text = "Zabij wszystkich zombie lub zgiń.";
			} 


			if (PlayerPrefs.GetInt ("Level") == 103) 
			{
				gorev.text = "Zabij wszystkich zombie lub zgiń.";
			} 

						
			if (PlayerPrefs.GetInt ("Level") == 104) 
			{
				gorev.text = "Zabij wszystkich zombie lub zgiń.";
			} 
		}






		// Value 4 selects Russian. It is the highest value handled, so DilSecimi 5 or a negative
		// value leaves every label as authored in the scene.
		if (PlayerPrefs.GetInt ("DilSecimi") == 4)
		{
			
			skor_bt.text = "Балл : ";
			zaman_bt.text = "Время : ";
			silah_ses_txt.text = "Звуки оружия";
			mermi_doluyor_txt.text = "Зарядка";
			tekrar_txt.text = "Повторить";
			cikis_ps_txt.text = "Выход";
			cikis_bt_txt.text = "Выход";
			Geri_txt.text = "Назад";
			yusek_skor_txt.text = "Высший балл :";
			BgSound_kz_txt.text = "Фоновая музыка";
			sonraki_kz_txt.text = "Далее";	
			
			
				// Russian level titles follow the same "- ... N -" pattern as the other languages.
				if (PlayerPrefs.GetInt ("Level") == 1) 
				{
					gorev.text = "Найди выход из лабиринта за 60 секунд.";
					seviye.text = "- уровень 1 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 2) 
				{
					gorev.text = "Найди выход из лабиринта за 90 секунд.";
					seviye.text = "- уровень 2 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 3) 
				{
					gorev.text = "Найди выход из лабиринта за 200 секунд.";
					seviye.text = "- уровень 3 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 4) 
				{
					// The points-and-time levels 4–10 start here with Level 4: 150 points and 70
					// seconds.
					gorev.text = "Набери 150 баллов и выйди из лабиринта за 70 секунд.";
					seviye.text = "- уровень 4 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 5) 
				{
					gorev.text = "Набери 190 баллов и выйди из лабиринта за 100 секунд.";
					seviye.text = "- уровень 5 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 6) 
				{
					gorev.text = "Набери 340 баллов и выйди из лабиринта за 240 секунд.";
					seviye.text = "- уровень 6 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 7) 
				{
					gorev.text = "Набери 300 баллов и выйди из лабиринта за 75 секунд.";
					seviye.text = "- уровень 7 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 8) 
				{
					gorev.text = "Набери 250 баллов и выйди из лабиринта за 250 секунд.";
					seviye.text = "- уровень 8 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 9) 
				{
					gorev.text = "Набери 1200 баллов и выйди из лабиринта за 650 секунд.";
					seviye.text = "- уровень 9 -";
				} 


				if (PlayerPrefs.GetInt ("Level") == 10) 
				{
					gorev.text = "Набери 450 баллов и выйди из лабиринта за 450 секунд.";
					seviye.text = "- уровень 10 -";
				} 
			
			
			// The four zombie levels end this block; after it DilGuncelle returns with no further
			// language checks.
			if (PlayerPrefs.GetInt ("Level") == 101) 
			{
				gorev.text = "Уничтожь всех зомби или умри.";
			} 
			
			
			if (PlayerPrefs.GetInt ("Level") == 102) 
			{
				gorev.text = "Уничтожь всех зомби или умри.";
			} 
			
			
			if (PlayerPrefs.GetInt ("Level") == 103) 
			{
				gorev.text = "Уничтожь всех зомби или умри";
			} 
			
			
			if (PlayerPrefs.GetInt ("Level") == 104) 
			{
				gorev.text = "Уничтожь всех зомби или умри.";
			} 
		}












	}



		
	// Update is called once per frame
	void Update () 
	{
		// Re-applies all labels every frame by re-reading both PlayerPrefs keys, so while a
		// handled language is stored, any text another script writes into these fields is
		// overwritten on the next frame.
		DilGuncelle();
	}
}

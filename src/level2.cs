/*
 * Runs one timed level as a Unity component. Awake shows the stored best score for the level held
 * in the "Level" preference, Start freezes time and signs in to Google Play Games, and oynat
 * starts the clock. Update counts sure down each frame and, at zero, shows the losing text and
 * freezes the game. When the player enters this object's trigger with at least OyunSkoru points,
 * the level's best score, unlock key and leaderboard score are saved and the win screen shows.
 * tekrar, sonraki_bolum and Geri then load scenes picked from the same "Level" value, and
 * "DilSecimi" picks the language of each shown message.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using GooglePlayGames;
public class level2 : MonoBehaviour {

	/// <summary>
	/// Leaderboard ids for levels 1 to 10; OnTriggerEnter reports sonSkor to the one matching the
	/// "Level" preference.
	/// </summary>
	public const string leaderboard_level_01 = "LEADERBOARD_LEVEL_01_ID";
	public const string leaderboard_level_02 = "LEADERBOARD_LEVEL_02_ID";
	public const string leaderboard_level_03 = "LEADERBOARD_LEVEL_03_ID";
	public const string leaderboard_level_04 = "LEADERBOARD_LEVEL_04_ID";
	public const string leaderboard_level_05 = "LEADERBOARD_LEVEL_05_ID";
	public const string leaderboard_level_06 = "LEADERBOARD_LEVEL_06_ID";
	public const string leaderboard_level_07 = "LEADERBOARD_LEVEL_07_ID";
	public const string leaderboard_level_08 = "LEADERBOARD_LEVEL_08_ID";
	public const string leaderboard_level_09 = "LEADERBOARD_LEVEL_09_ID";
	public const string leaderboard_level_10 = "LEADERBOARD_LEVEL_10_ID";
	/// <summary>
	/// Hidden by Start when sign-in fails.
	/// </summary>
	public GameObject skorboard;

    
    GameObject player;
    public Text zamanlayici;
    public Canvas gameovercanvas;
    public Text puan;
    public Text EskiHighSkor;
    public Text YeniYuksekSkor;
    /// <summary>
    /// Re-read every frame in Update from YeniYuksekSkor's text; StoreHighscore saves it and
    /// kazanma shows it.
    /// </summary>
    int yeniHighscore;
    int eskihighSkor;
    public Text rekor;
    public Text sure_bt_txt;
    /// <summary>
    /// Seconds left in the level, counted down in Update.
    /// </summary>
    public float sure = 20.0f;
    public float gerisure = 10.0f;
    public Canvas level_01;
    public Button pause_bt;
    public Text geriSay_txt;
    public Button sonraki_bt;
    public Text BolumSkor;
    /// <summary>
    /// Level score, re-parsed every frame from BolumSkor's text and compared with OyunSkoru on the
    /// trigger.
    /// </summary>
    int sonSkor;
    public int OyunSkoru;  // oyun kazanmak için gerekli puan
    public Text SkorMsj;  

    // Ses tanımlamaları
    public AudioSource kazanses;
    public AudioSource kaybetses;
    public AudioClip kayses;   
    /// <summary>
    /// Set in Awake from this object's AudioSource; plays on each button action.
    /// </summary>
    AudioSource butonses;



    /// <summary>
    /// Shows an ad only when one is ready; otherwise does nothing.
    /// </summary>
    public void reklamlar()
    {
        if (Advertisement.isReady())
        {
            Advertisement.Show();
        }
    }


	void Awake() {

        // reklam kanalı initilaize
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
        // ses giriş
		butonses = GetComponent<AudioSource>();

		// kazandı ekranı Sonraki butonu kapalı
		sonraki_bt.enabled = false;


		// skorboard
		/******************************************* Öneceki skorları tutma işleri  ***************************************/
		if(PlayerPrefs.GetInt("Level") == 1)
		{
			// Level n reads key "highscore" + (n-1), except level 1, which reads plain
			// "highscore"; e.g. Level 4 shows "highscore3". StoreHighscore writes the same keys.
			// With any Level outside 1..10, EskiHighSkor keeps the text it has in the scene.
			EskiHighSkor.text = PlayerPrefs.GetInt("highscore").ToString();
		}
		if(PlayerPrefs.GetInt("Level") == 2)
		{
			EskiHighSkor.text = PlayerPrefs.GetInt("highscore1").ToString();
		}
		if(PlayerPrefs.GetInt("Level") == 3)
		{
			EskiHighSkor.text = PlayerPrefs.GetInt("highscore2").ToString();
		}
		if(PlayerPrefs.GetInt("Level") == 4)
		{
			EskiHighSkor.text = PlayerPrefs.GetInt("highscore3").ToString();
		}
		if(PlayerPrefs.GetInt("Level") == 5)
		{
			EskiHighSkor.text = PlayerPrefs.GetInt("highscore4").ToString();
		}
		if(PlayerPrefs.GetInt("Level") == 6)
		{
			EskiHighSkor.text = PlayerPrefs.GetInt("highscore5").ToString();
		}
		if(PlayerPrefs.GetInt("Level") == 7)
		{
			EskiHighSkor.text = PlayerPrefs.GetInt("highscore6").ToString();
		}
		if(PlayerPrefs.GetInt("Level") == 8)
		{
			EskiHighSkor.text = PlayerPrefs.GetInt("highscore7").ToString();
		}
		if(PlayerPrefs.GetInt("Level") == 9)
		{
			EskiHighSkor.text = PlayerPrefs.GetInt("highscore8").ToString();
		}
		if(PlayerPrefs.GetInt("Level") == 10)
		{
			EskiHighSkor.text = PlayerPrefs.GetInt("highscore9").ToString();
        }
		/*****************************************************************************************************************/
		// karakter etiketlendi
		player = GameObject.FindGameObjectWithTag("Player");
		// kaybetme ekranı kapama
		gameovercanvas.enabled = false;


	}
    // Use this for initialization
    void Start() {

        // With timeScale 0, Time.deltaTime is 0, so the countdown in Update holds until oynat sets
        // it back to 1.
        Time.timeScale = 0;

        // oyun açılırken süre durur
        // pause butonu kapanır
        pause_bt.enabled = false;
		 // Activate makes Play Games the platform behind Social, so the later Social calls go to
		 // it.
		 PlayGamesPlatform.Activate();
		// Only failure is handled: the leaderboard button object is hidden.
		Social.localUser.Authenticate((bool success) => 
			{if (success)
				{
				
			
			}
			else
				{
					skorboard.SetActive(false);
				
				}});
    }
    
    public void kaybetmeSesFonk()
    {
        // Plays kayses once through the AudioSource on this object, on top of whatever that source
        // is already playing.
        audio.PlayOneShot(kayses);
    }

    public void oynat()
    {
	

        butonses.Play();
        // Hides the start canvas and unfreezes time so the countdown and play begin.
        level_01.enabled = false;

        //süre başlayacak
        Time.timeScale = 1;
        //pause butonu aktifleşir
        pause_bt.enabled = true;
        
    }

    // Update is called once per frame
    void Update() {

		// Both texts must hold whole numbers; int.Parse throws if either is empty or not numeric.
		sonSkor = int.Parse (BolumSkor.text);
		yeniHighscore = int.Parse (YeniYuksekSkor.text);





        // E.g. sure 12.6 shows "13"; each frame removes the scaled frame time.
        if (sure > 0)
        {
            sure -= Time.deltaTime;
            zamanlayici.text = (Mathf.Round(sure)).ToString();
        }
        else
        {
            // This branch runs again on every frame after time runs out, since Update keeps being
            // called with timeScale 0; it only rewrites the same text and state.
            kaybetme();
            gameovercanvas.enabled = true;
            
            Time.timeScale = 0;          
        }
        

        
    }
    // tekrar dene
    public void tekrar()
    {
		
        butonses.Play();
        // timeScale is global and carries over into the scene loaded below.
        Time.timeScale = 1;

        puan.text = "0";
        sure = 60.0f;
        gameovercanvas.enabled = true;

       

        // Level n reloads its own scene, e.g. 7 loads "Level_07". GetInt returns 0 for an unset
        // key, which matches no branch, so nothing loads.
        if (PlayerPrefs.GetInt("Level") == 1) { Application.LoadLevel("Level_01"); }
        if (PlayerPrefs.GetInt("Level") == 2) { Application.LoadLevel("Level_02"); }
        if (PlayerPrefs.GetInt("Level") == 3) { Application.LoadLevel("Level_03"); }
        if (PlayerPrefs.GetInt("Level") == 4) { Application.LoadLevel("Level_04"); }
        if (PlayerPrefs.GetInt("Level") == 5) { Application.LoadLevel("Level_05"); }
        if (PlayerPrefs.GetInt("Level") == 6) { Application.LoadLevel("Level_06"); }
        if (PlayerPrefs.GetInt("Level") == 7) { Application.LoadLevel("Level_07"); }
        if (PlayerPrefs.GetInt("Level") == 8) { Application.LoadLevel("Level_08"); }
        if (PlayerPrefs.GetInt("Level") == 9) { Application.LoadLevel("Level_09"); }
        if (PlayerPrefs.GetInt("Level") == 10) { Application.LoadLevel("Level_10"); }

    }

    public void sonraki_bolum()
    {
        butonses.Play();
        Time.timeScale = 1;      

        puan.text = "0";
        sure = 60.0f;
       
		// Level n loads the next one, e.g. 9 loads "Level_10", and 10 goes back to "ana1".
		if (PlayerPrefs.GetInt("Level") == 1) { Application.LoadLevel("Level_02"); }
		if (PlayerPrefs.GetInt("Level") == 2) { Application.LoadLevel("Level_03"); }
		if (PlayerPrefs.GetInt("Level") == 3) { Application.LoadLevel("Level_04"); }
		if (PlayerPrefs.GetInt("Level") == 4) { Application.LoadLevel("Level_05"); }
		if (PlayerPrefs.GetInt("Level") == 5) { Application.LoadLevel("Level_06"); }
		if (PlayerPrefs.GetInt("Level") == 6) { Application.LoadLevel("Level_07"); }
		if (PlayerPrefs.GetInt("Level") == 7) { Application.LoadLevel("Level_08"); }
		if (PlayerPrefs.GetInt("Level") == 8) { Application.LoadLevel("Level_09"); }
		if (PlayerPrefs.GetInt("Level") == 9) { Application.LoadLevel("Level_10"); }
		if (PlayerPrefs.GetInt("Level") == 10) { Application.LoadLevel("ana1"); }


    }

    // Oyundan çık
    public void quit()
    {
        // Ses 
        butonses.Play();
        // Ends the application.
        Application.Quit();
    }

    // trigger
    void OnTriggerEnter(Collider other)
    {
        
        // Only the object tagged "Player" in Awake counts; other colliders are ignored.
        if (other.gameObject == player)
        {
			
			// Winning needs sonSkor of at least OyunSkoru, e.g. 50 needed with 60 scored wins, and
			// 49 scored fails.
			if(OyunSkoru <= sonSkor)
			{
            // sonraki butonu açıyoruz
            sonraki_bt.enabled = true;
            // Called before PlayerPrefs.Save below so that a new best score is written to disk
            // together with the unlock key.
            StoreHighscore(yeniHighscore);

            // Level n sets "blAc" + (n+1) to 10n, e.g. level 3 writes "blAc4" = 30, and reports
            // sonSkor to its leaderboard; the report callback does nothing with the result. Level
            // 10 sets no unlock key.
            if (PlayerPrefs.GetInt("Level") == 1) { PlayerPrefs.SetInt("blAc2", 10);
					 Social.ReportScore(sonSkor, leaderboard_level_01, (bool success) =>
						{
							if(success){}else{}
						
						});
					
			
			}
            if (PlayerPrefs.GetInt("Level") == 2) { PlayerPrefs.SetInt("blAc3", 20);
				Social.ReportScore(sonSkor, leaderboard_level_02, (bool success) =>
					{
						if(success){}else{}
						
					});
			}
            if (PlayerPrefs.GetInt("Level") == 3) { PlayerPrefs.SetInt("blAc4", 30);
				Social.ReportScore(sonSkor, leaderboard_level_03, (bool success) =>
					{
						if(success){}else{}
						
					});
			}
            if (PlayerPrefs.GetInt("Level") == 4) { PlayerPrefs.SetInt("blAc5", 40);
				Social.ReportScore(sonSkor, leaderboard_level_04, (bool success) =>
					{
						if(success){}else{}
						
					});
			}
            if (PlayerPrefs.GetInt("Level") == 5) { PlayerPrefs.SetInt("blAc6", 50);
				Social.ReportScore(sonSkor, leaderboard_level_05, (bool success) =>
					{
						if(success){}else{}
						
					});
			}
            if (PlayerPrefs.GetInt("Level") == 6) { PlayerPrefs.SetInt("blAc7", 60);
				Social.ReportScore(sonSkor, leaderboard_level_06, (bool success) =>
					{
						if(success){}else{}
						
					});
			}
            if (PlayerPrefs.GetInt("Level") == 7) { PlayerPrefs.SetInt("blAc8", 70);
				Social.ReportScore(sonSkor, leaderboard_level_07, (bool success) =>
					{
						if(success){}else{}
						
					});
			}
            if (PlayerPrefs.GetInt("Level") == 8) { PlayerPrefs.SetInt("blAc9", 80);
				Social.ReportScore(sonSkor, leaderboard_level_08, (bool success) =>
					{
						if(success){}else{}
						
					});
			}
            if (PlayerPrefs.GetInt("Level") == 9) { PlayerPrefs.SetInt("blAc10", 90);
				Social.ReportScore(sonSkor, leaderboard_level_09, (bool success) =>
					{
						if(success){}else{}
						
					});
			}
            if (PlayerPrefs.GetInt("Level") == 10)
			{ 
				Social.ReportScore(sonSkor, leaderboard_level_10, (bool success) =>
					{
						if(success){}else{}
						
					});
			}

			// Writes the unlock key and any new best score to disk.
			PlayerPrefs.Save();

			gameovercanvas.enabled = true;
			// Kazanma sesi çalarız
            kazanses.Play();
			kazanma();
            // Freezing time also stops the countdown in Update, so the losing branch cannot fire
            // after a win unless sure had already run out.
            Time.timeScale = 0;
			}
			else
			{
				// Too few points: the message names the needed score and stays for 3 seconds
				// (msjSil); play goes on. A DilSecimi outside 0..4 leaves SkorMsj unchanged.
				if (PlayerPrefs.GetInt ("DilSecimi") == 0) {
					SkorMsj.text = "En az " + OyunSkoru + " puan toplamalısınız.";
				}
				if (PlayerPrefs.GetInt ("DilSecimi") == 1) {
					SkorMsj.text = "You must collect at least " + OyunSkoru + " points.";
				}
				
				if (PlayerPrefs.GetInt ("DilSecimi") == 2) {
					SkorMsj.text = "È necessario raccogliere almeno " + OyunSkoru + " punti.";
				}
				
				if (PlayerPrefs.GetInt ("DilSecimi") == 3) {
					SkorMsj.text = "Musisz zebrać co najmniej " + OyunSkoru + " punktów.";
				}
				
				if (PlayerPrefs.GetInt ("DilSecimi") == 4) {
					SkorMsj.text =  "Вы должны набрать как минимум " + OyunSkoru + " баллов.";
				}

				StartCoroutine (msjSil());
			}
		}

    }

    /// <summary>
    /// Win text shows yeniHighscore, not sonSkor; language follows DilSecimi (0 to 4), and other
    /// values leave the text as it was.
    /// </summary>
    void kazanma()
    {
        if (PlayerPrefs.GetInt("DilSecimi") == 0)
        {
            sure_bt_txt.text = "Kazandınız: Puan: " + yeniHighscore;
        }
        if (PlayerPrefs.GetInt("DilSecimi") == 1)
        {
            sure_bt_txt.text = "You won: Score: " + yeniHighscore;
        }
        if (PlayerPrefs.GetInt("DilSecimi") == 2)
        {
            sure_bt_txt.text = "Hai vinto: Punto: " + yeniHighscore;
        }
        if (PlayerPrefs.GetInt("DilSecimi") == 3)
        {
            sure_bt_txt.text = "Wygrałeś: Wynik: " + yeniHighscore;
        }
        if (PlayerPrefs.GetInt("DilSecimi") == 4)
        {
            sure_bt_txt.text = "Вы выиграли: Баллы: " + yeniHighscore;
        }

    }

    /// <summary>
    /// Lose text in the DilSecimi language; called from Update once time has run out.
    /// </summary>
    void kaybetme()
    {
        if (PlayerPrefs.GetInt("DilSecimi") == 0)
        { sure_bt_txt.text = "Süreniz Bitti !! - Kaybettiniz-"; }
        if (PlayerPrefs.GetInt("DilSecimi") == 1)
        { sure_bt_txt.text = "Time's Up !! - You Lost-"; }
        if (PlayerPrefs.GetInt("DilSecimi") == 2)
        { sure_bt_txt.text = "Il tempo è scaduto !"; }
        if (PlayerPrefs.GetInt("DilSecimi") == 3)
        { sure_bt_txt.text = "Czas minął!!- Przegrałeś-"; }
        if (PlayerPrefs.GetInt("DilSecimi") == 4)
        { sure_bt_txt.text = "Время вышло!!-Вы проиграли-"; }

    }


    IEnumerator msjSil()
    {
        // WaitForSeconds counts scaled time, so with timeScale 0 the message stays until time runs
        // again.
        yield return new WaitForSeconds(3);
        SkorMsj.text = string.Empty;
    }

    // Geri bug 
    public void Geri()
    {
        butonses.Play();
        Application.LoadLevel("ana1");
        // Flips timeScale between 0 and 1; since the value is global, the loaded scene starts with
        // the flipped value.
        if (Time.timeScale == 0)
            Time.timeScale = 1;
        else
            Time.timeScale = 0;
    }



    /******************************************* Hightscore işlemi ****************************************************/

    void StoreHighscore(int newHighscore)
    {
        // EskiHighSkor holds the stored best score loaded in Awake; only a strictly higher score
        // is shown and saved, so a tie changes nothing.
        int oldHighscore = int.Parse(EskiHighSkor.text);
        if (newHighscore > oldHighscore)
        {
            if (PlayerPrefs.GetInt("DilSecimi") == 0)
            {
                rekor.text = "Yeni Rekorunuz :" + yeniHighscore;
            }
            if (PlayerPrefs.GetInt("DilSecimi") == 1)
            {
                rekor.text = "New Record :" + yeniHighscore;
            }
            if (PlayerPrefs.GetInt("DilSecimi") == 2)
            {
                rekor.text = "Nuovo Record :" + yeniHighscore;
            }
            if (PlayerPrefs.GetInt("DilSecimi") == 3)
            {
                rekor.text = "Nowy rekord: " + yeniHighscore;
            }
            if (PlayerPrefs.GetInt("DilSecimi") == 4)
            {
                rekor.text = "Новый рекорд: " + yeniHighscore;
            }
            if (PlayerPrefs.GetInt("Level") == 1)
            {
                // Same key mapping as Awake: level n writes "highscore" + (n-1), level 1 writes
                // "highscore". Saved to disk by the PlayerPrefs.Save in OnTriggerEnter.
                PlayerPrefs.SetInt("highscore", newHighscore);
                
            }
            if (PlayerPrefs.GetInt("Level") == 2)
            {
                PlayerPrefs.SetInt("highscore1", newHighscore);

            }
            if (PlayerPrefs.GetInt("Level") == 3)
            {
                PlayerPrefs.SetInt("highscore2", newHighscore);
            }
            if (PlayerPrefs.GetInt("Level") == 4)
            {
                PlayerPrefs.SetInt("highscore3", newHighscore);
            }
            if (PlayerPrefs.GetInt("Level") == 5)
            {
                PlayerPrefs.SetInt("highscore4", newHighscore);
            }
            if (PlayerPrefs.GetInt("Level") == 6)
            {
                PlayerPrefs.SetInt("highscore5", newHighscore);
            }
            if (PlayerPrefs.GetInt("Level") == 7)
            {
                PlayerPrefs.SetInt("highscore6", newHighscore);
            }
            if (PlayerPrefs.GetInt("Level") == 8)
            {
                PlayerPrefs.SetInt("highscore7", newHighscore);
            }
            if (PlayerPrefs.GetInt("Level") == 9)
            {
                PlayerPrefs.SetInt("highscore8", newHighscore);
            }
            if (PlayerPrefs.GetInt("Level") == 10)
            {
                PlayerPrefs.SetInt("highscore9", newHighscore);
            }
        }
    }


	public void SkorBoardGöster()
	{
		// Opens the leaderboard screen of the platform set active in Start.
		Social.ShowLeaderboardUI ();
	}

}

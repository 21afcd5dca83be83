/*
 * Runs one timed level. Start freezes time and signs in to the social platform, oynat unfreezes
 * play, and Update counts sure down to a loss while it re-reads the score labels each frame. When
 * the player reaches this object's trigger, the level is won if OyunSkoru is met; the win unlocks
 * the next level and saves progress. The stored "Level" pref chooses the high-score keys, the
 * scenes to load and, for levels 101 to 104, the leaderboard to report to. Messages follow the
 * "DilSecimi" pref.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
public class levelSonsuz : MonoBehaviour {

    
    /// <summary>
    /// Leaderboard ids used by StoreHighscore for levels 101 to 104, s01 through s04 in order.
    /// </summary>
    public const string leaderboard_level_s01 = "YOUR_LEADERBOARD_ID_S01";
    public const string leaderboard_level_s02 = "YOUR_LEADERBOARD_ID_S02";
    public const string leaderboard_level_s03 = "YOUR_LEADERBOARD_ID_S03";
    public const string leaderboard_level_s04 = "YOUR_LEADERBOARD_ID_S04";

    /// <summary>
    /// Hidden by Start when social sign-in fails.
    /// </summary>
    public GameObject skorboard;
    /// <summary>
    /// Shows an ad only when one is ready; otherwise it does nothing.
    /// </summary>
    public void reklamlar() {


       
        if(Advertisement.isReady ())
            
        {
            Advertisement.Show();
        }
    }
    /// <summary>
    /// Remaining seconds. Update counts this down and sets the loss state once it is no longer
    /// positive.
    /// </summary>
    public float sure = 20f;
    public float gerisure = 10f;
    private GameObject player;
    
    public Text zamanlayici;
    public Canvas gameovercanvas;
    public Text puan;
    public Text EskiHighSkor;
    public Text YeniYuksekSkor;
    /// <summary>
    /// Parsed from YeniYuksekSkor every frame and compared with the shown old best in
    /// StoreHighscore.
    /// </summary>
    private int yeniHighscore;
    private int eskihighSkor;
    public Text rekor;
    public Text sure_bt_txt;
    public Canvas level_01;
    public Button pause_bt;
    public Text geriSay_txt;
    public Button sonraki_bt;
    public Text BolumSkor;
    /// <summary>
    /// Level score parsed from BolumSkor every frame; OnTriggerEnter compares it with OyunSkoru.
    /// </summary>
    private int sonSkor;
    /// <summary>
    /// Minimum level score needed to win when the player reaches the trigger.
    /// </summary>
    public int OyunSkoru;
    public Text SkorMsj;

     void Awake()
    {
       

        // The second argument, false, keeps Unity Ads out of test mode.
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);

        butonses = GetComponent<AudioSource>();


        // The next-level button stays disabled until OnTriggerEnter records a win.
        sonraki_bt.enabled = false;
        // Shows the stored best for the current level. Level 1 reads "highscore", levels 2 to 7
        // read "highscore" plus Level minus 1 (Level 4 reads "highscore3"), and levels 101 to 104
        // read "highscore" plus the level number. A missing Level reads as 0, so it matches no
        // branch, and neither does any other value; the label then keeps its scene text.
        if (PlayerPrefs.GetInt("Level") == 1)
        {
            
            EskiHighSkor.text = PlayerPrefs.GetInt("highscore").ToString();

        }
          if (PlayerPrefs.GetInt("Level") == 2)
        {
            
            EskiHighSkor.text = PlayerPrefs.GetInt("highscore1").ToString();

        }

          if (PlayerPrefs.GetInt("Level") == 3)
        {
            
            EskiHighSkor.text = PlayerPrefs.GetInt("highscore2").ToString();

        }

          if (PlayerPrefs.GetInt("Level") == 4)
        {
            
            EskiHighSkor.text = PlayerPrefs.GetInt("highscore3").ToString();

        }

          if (PlayerPrefs.GetInt("Level") == 5)
          {
            
              EskiHighSkor.text = PlayerPrefs.GetInt("highscore4").ToString();

          }

          if (PlayerPrefs.GetInt("Level") == 6)
          {
            
              EskiHighSkor.text = PlayerPrefs.GetInt("highscore5").ToString();

          }
          if (PlayerPrefs.GetInt("Level") == 7)
          {
            
              EskiHighSkor.text = PlayerPrefs.GetInt("highscore6").ToString();

          }

          if (PlayerPrefs.GetInt("Level") == 101)
          {
            
              EskiHighSkor.text = PlayerPrefs.GetInt("highscore101").ToString();

          }

          if (PlayerPrefs.GetInt("Level") == 102)
          {
            
              EskiHighSkor.text = PlayerPrefs.GetInt("highscore102").ToString();

          }
          if (PlayerPrefs.GetInt("Level") == 103)
          {
            
              EskiHighSkor.text = PlayerPrefs.GetInt("highscore103").ToString();

          }
          if (PlayerPrefs.GetInt("Level") == 104)
          {
            
              EskiHighSkor.text = PlayerPrefs.GetInt("highscore104").ToString();

          }

        
        // Cached so that OnTriggerEnter can recognise the player by reference.
        player = GameObject.FindGameObjectWithTag("Player");

        gameovercanvas.enabled = false;

    }
    
    void Start () {
        // Freezes scaled time so gameplay and the countdown wait for oynat. Update still runs, but
        // Time.deltaTime is zero.
        Time.timeScale = 0;
        pause_bt.enabled = false;

        // Makes Play Games the active Social implementation, so the Authenticate call below and
        // the later ReportScore calls go through it.
        PlayGamesPlatform.Activate();

        Social.localUser.Authenticate((bool success) => {
            if (success)
            {
            }

            else
            {
             // When sign-in fails, the scoreboard button is hidden.
             skorboard.SetActive(false);
             
                       }
        });
        

    }

    /// <summary>
    /// Starts play: hides the level intro canvas, unfreezes time and enables the pause button.
    /// </summary>
    public void oynat()
    {
        butonses.Play();
        level_01.enabled = false;
        Time.timeScale = 1;

        pause_bt.enabled = true;


    }

    void Update()
    {
        
        // Both labels must hold integer text, because int.Parse throws on anything else. Their
        // values feed the win check and StoreHighscore on every frame, even while time is frozen.
        sonSkor = int.Parse(BolumSkor.text);
        yeniHighscore = int.Parse(YeniYuksekSkor.text);
        StoreHighscore(yeniHighscore);
       

        // Example: with sure at 12.4, a 0.02 s frame leaves 12.38, which is shown as "12". At zero
        // or below, the loss text is set and time is frozen. Because deltaTime is then zero, sure
        // stops changing and this else branch runs again on every later frame.
        if (sure > 0)
        {
            sure -= Time.deltaTime;
            zamanlayici.text = Mathf.Round(sure).ToString();


        }

        else {

            kaybetme();

            gameovercanvas.enabled = true;
         
            Time.timeScale = 0;
        }
    }

    /// <summary>
    /// Replays the current level by reloading its scene. Levels 1 to 7 load "Level_01" to
    /// "Level_07", and levels 101 to 104 load "Level_s01" to "Level_s04"; any other Level loads
    /// nothing. Time is unfrozen first because Time.timeScale persists across scene loads.
    /// </summary>
    public void tekrar()
    {
        butonses.Play();
        Time.timeScale = 1;
        puan.text = "0";
        sure = 60;
        gameovercanvas.enabled = true;

        if (PlayerPrefs.GetInt("Level") == 1)
        {
            Application.LoadLevel("Level_01");

        }

        if (PlayerPrefs.GetInt("Level") == 2)
        {
            Application.LoadLevel("Level_02");

        }

        if (PlayerPrefs.GetInt("Level") == 3)
        {
            Application.LoadLevel("Level_03");

        }

        if (PlayerPrefs.GetInt("Level") == 4)
        {
            Application.LoadLevel("Level_04");

        }

        if (PlayerPrefs.GetInt("Level") == 5)
        {
            Application.LoadLevel("Level_05");

        }

        if (PlayerPrefs.GetInt("Level") == 6)
        {
            Application.LoadLevel("Level_06");

        }
        if (PlayerPrefs.GetInt("Level") == 7)
        {
            Application.LoadLevel("Level_07");

        }

        if (PlayerPrefs.GetInt("Level") == 101)
        {
            Application.LoadLevel("Level_s01");

        }
        if (PlayerPrefs.GetInt("Level") == 102)
        {
            Application.LoadLevel("Level_s02");

        }
        if (PlayerPrefs.GetInt("Level") == 103)
        {
            Application.LoadLevel("Level_s03");

        }

        if (PlayerPrefs.GetInt("Level") == 104)
        {
            Application.LoadLevel("Level_s04");

        }

    }

    /// <summary>
    /// Loads the next scene: Level N from 1 to 6 loads "Level_0" followed by N+1, and Level 7 loads
    /// "ana1". Levels 101 to 104 have no branch, so only the resets of time, the score label and
    /// the timer happen.
    /// </summary>
    public void sonraki_bolum()
    {
        butonses.Play();
        Time.timeScale = 1;
        puan.text = "0";
        sure = 60;

        if (PlayerPrefs.GetInt("Level") == 1)
        {
            Application.LoadLevel("Level_02");

        }

        if (PlayerPrefs.GetInt("Level") == 2)
        {
            Application.LoadLevel("Level_03");

        }

        if (PlayerPrefs.GetInt("Level") == 3)
        {
            Application.LoadLevel("Level_04");

        }

        if (PlayerPrefs.GetInt("Level") == 4)
        {
            Application.LoadLevel("Level_05");

        }

        if (PlayerPrefs.GetInt("Level") == 5)
        {
            Application.LoadLevel("Level_06");

        }

        if (PlayerPrefs.GetInt("Level") == 6)
        {
            Application.LoadLevel("Level_07");

        }

        if (PlayerPrefs.GetInt("Level") == 7)
        {
            Application.LoadLevel("ana1");

        }
    }

    /// <summary>
    /// Plays the button sound, then quits; Application.Quit has no effect in the Editor.
    /// </summary>
    public void quit()
    {
        butonses.Play();
        
        Application.Quit();
    }
    /// <summary>
    /// Button click sound from this object's AudioSource, fetched in Awake and played by each
    /// button handler.
    /// </summary>
    private AudioSource butonses;
    /// <summary>
    /// Only the tagged player counts. A win needs OyunSkoru &lt;= sonSkor: for example, OyunSkoru
    /// 50 with BolumSkor "60" wins, while "40" shows the "at least 50 points" message.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject == player)
        {
            if (OyunSkoru <= sonSkor)
            {
                sonraki_bt.enabled = true;
                 StoreHighscore(yeniHighscore);
                 
                 // Unlocks the next level by writing "blAc" plus Level+1 with the value 10 times
                 // Level; for example, Level 3 writes blAc4 = 30. Level 7 and levels 101 to 104
                 // write no unlock.
                 if (PlayerPrefs.GetInt("Level") == 1)
                 {
                     PlayerPrefs.SetInt("blAc2", 10);

                 }

                 if (PlayerPrefs.GetInt("Level") == 2)
                 {
                     PlayerPrefs.SetInt("blAc3", 20);

                 }

                 if (PlayerPrefs.GetInt("Level") == 3)
                 {
                     PlayerPrefs.SetInt("blAc4", 30);

                 }

                 if (PlayerPrefs.GetInt("Level") == 4)
                 {
                     PlayerPrefs.SetInt("blAc5", 40);

                 }

                 if (PlayerPrefs.GetInt("Level") == 5)
                 {
                     PlayerPrefs.SetInt("blAc6", 50);

                 }

                 if (PlayerPrefs.GetInt("Level") == 6)
                 {
                     PlayerPrefs.SetInt("blAc7", 60);

                 }

                 // Writes the unlock and any new high score to disk before time is frozen.
                 PlayerPrefs.Save();
                 
                
                gameovercanvas.enabled = true;
                kazanma();
                
               
                Time.timeScale = 0;
                
            } else {

                // DilSecimi 0 selects Turkish, 1 English and 2 Italian; any other value leaves the
                // message unchanged.
                if(PlayerPrefs.GetInt ("DilSecimi") == 0){
                    SkorMsj.text = "En az " + OyunSkoru +  " puan toplamalısınız.";
                }

                if(PlayerPrefs.GetInt ("DilSecimi") == 1){
                    SkorMsj .text =  "You must collect at least " + OyunSkoru +  " points.";
                }

                if(PlayerPrefs.GetInt ("DilSecimi") == 2){
                    SkorMsj .text =  "È necessario raccogliere almeno " + OyunSkoru +  " punti.";
                }

                // Clears the message after three seconds of scaled time.
                StartCoroutine(msjSil());


            }
        }
    }

   /// <summary>
   /// Writes the win text with yeniHighscore into sure_bt_txt, the same label kaybetme uses for the
   /// loss text.
   /// </summary>
   void kazanma() {
       if(PlayerPrefs.GetInt ("DilSecimi") == 0){
           sure_bt_txt.text = ("Kazandınız: Puan: " + yeniHighscore);
       }

       if(PlayerPrefs.GetInt ("DilSecimi") == 1){
           sure_bt_txt.text =  ("You won: Score: " + yeniHighscore);
       }

       if(PlayerPrefs.GetInt ("DilSecimi") == 2){
           sure_bt_txt.text =  ("Hai vinto: Punto: " + yeniHighscore);
       }
       
        }
   void kaybetme() {


       if(PlayerPrefs.GetInt ("DilSecimi") == 0){
           sure_bt_txt.text = "Süreniz Bitti !! - Kaybettiniz-";
       }

       if(PlayerPrefs.GetInt ("DilSecimi") == 1){
           sure_bt_txt.text = "Time\'s Up !! - You Lost-";
       }

       if(PlayerPrefs.GetInt ("DilSecimi") == 2){
           sure_bt_txt.text = "Il tempo è scaduto !";
       }

        }

    IEnumerator msjSil() {

        yield return new WaitForSeconds(3f);
        SkorMsj.text = string.Empty;
    }
  
    /// <summary>
    /// Returns to "ana1" and flips Time.timeScale: a value of 0 becomes 1, and any other value
    /// becomes 0.
    /// </summary>
    public void Geri()
    {
         butonses.Play();

        Application.LoadLevel("ana1");
        Time.timeScale = Time.timeScale == 0 ? 1 : 0;
    }

    /// <summary>
    /// Compares the new score with the parsed EskiHighSkor label, not the stored pref. This method
    /// never updates that label, so every later call with a higher score rewrites the pref and the
    /// rekor text, and for levels 101 to 104 it reports to the leaderboard again.
    /// </summary>
    void StoreHighscore(int newHighscore)
    {
        int oldHighscore = int.Parse(EskiHighSkor.text);


        if (newHighscore > oldHighscore)
        {

            if(PlayerPrefs.GetInt ("DilSecimi") == 0){
                rekor.text = "Yeni Rekorunuz :" + yeniHighscore;
            }

            if(PlayerPrefs.GetInt ("DilSecimi") == 1){
                rekor.text = "New Record :" + yeniHighscore;
            }

            if(PlayerPrefs.GetInt ("DilSecimi") == 2){
                rekor.text = "Nuovo Record :" + yeniHighscore;
            }

            // Uses the same key scheme that Awake reads, so the next load of this level shows the
            // new best.
            if(PlayerPrefs.GetInt ("Level") == 1)
            {

                PlayerPrefs.SetInt("highscore", newHighscore);

            }
            if(PlayerPrefs.GetInt ("Level") == 2)
            {

                PlayerPrefs.SetInt("highscore1", newHighscore);

            }
            if(PlayerPrefs.GetInt ("Level") == 3)
            {

                PlayerPrefs.SetInt("highscore2", newHighscore);

            }

            if(PlayerPrefs.GetInt ("Level") == 4)
            {

                PlayerPrefs.SetInt("highscore3", newHighscore);

            }

            if(PlayerPrefs.GetInt ("Level") == 5)
            {

                PlayerPrefs.SetInt("highscore4", newHighscore);

            }

            if(PlayerPrefs.GetInt ("Level") == 6)
            {

                PlayerPrefs.SetInt("highscore5", newHighscore);

            }
            if(PlayerPrefs.GetInt ("Level") == 7)
            {

                PlayerPrefs.SetInt("highscore6", newHighscore);

            }

            if(PlayerPrefs.GetInt ("Level") == 101)
            {

                PlayerPrefs.SetInt("highscore101", newHighscore);
                // Only levels 101 to 104 report to a leaderboard. The result callback takes no
                // action.
                Social.ReportScore (newHighscore, leaderboard_level_s01, (bool success) => {
                });

            }

            if(PlayerPrefs.GetInt ("Level") == 102)
            {

                PlayerPrefs.SetInt("highscore102", newHighscore);
                Social.ReportScore (newHighscore, leaderboard_level_s02, (bool success) => {
                   
                });

            }
            if(PlayerPrefs.GetInt ("Level") == 103)
            {

                PlayerPrefs.SetInt("highscore103", newHighscore);
                Social.ReportScore (newHighscore, leaderboard_level_s03, (bool success) => {
                });

            }

            if(PlayerPrefs.GetInt ("Level") == 104)
            {

                PlayerPrefs.SetInt("highscore104", newHighscore);
                Social.ReportScore (newHighscore, leaderboard_level_s04, (bool success) => {
                });

            }
       
        }
    }

  /// <summary>
  /// Opens the active social platform's leaderboard UI.
  /// </summary>
  public void SkorBoardGöster()
    {
        
        Social.ShowLeaderboardUI();
               
    }

    
}

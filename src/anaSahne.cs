/*
 * Shows a greeting and a back button in the language stored under DilSecimi, read once at Start;
 * the button returns to the language-selection scene.
 */
using UnityEngine;

public class anaSahne : MonoBehaviour {

	private string denemeYazisi = string.Empty;    
    private string geriButonu = string.Empty;
    
	// Use this for initialization
	void Start () 
    {
      DiliGuncelle();  
	}
	
	void OnGUI()
    {
        GUI.Label(new Rect(10, 10, 400, 100), denemeYazisi);
       
        if (GUI.Button(new Rect(10, 60, 300, 40), geriButonu))
           Application.LoadLevel("dilSecimi_S");
    }
 
    public void DiliGuncelle()
    {
        // A missing key reads as 0, which gives Turkish; values other than 0, 1 or 2 leave both
        // labels empty.
        if(PlayerPrefs.GetInt("DilSecimi") == 0)
        {
           denemeYazisi = "Nasılsın?";
           geriButonu = "Geri";
        }
           
        if(PlayerPrefs.GetInt("DilSecimi") == 1)
        {
           denemeYazisi = "How are you?";
           geriButonu = "Back";
        }
         if(PlayerPrefs.GetInt("DilSecimi") == 2)
         {
           denemeYazisi = "как дела?";
           geriButonu = "Назад";
         }
           
    }
}

using UnityEngine;

public class dilSecimi : MonoBehaviour {
   
	void OnGUI()
    {
       
        if (GUI.Button(new Rect(10, 10, 300, 40), "Türkçe"))
        {
           // The int written here is the index read back by anaSahne: 0 Turkish, 1 English, 2
           // Russian.
           PlayerPrefs.SetInt("DilSecimi", 0);
           // Setting it before the load means the next scene's Start reads the new choice.
           Application.LoadLevel("clair");
        }
        if(GUI.Button(new Rect(10, 60, 300, 40), "English"))
        {
           PlayerPrefs.SetInt("DilSecimi", 1);
           Application.LoadLevel("clair");  
        }
            
         if(GUI.Button(new Rect(10, 110, 300, 40), "русский"))
         {
           PlayerPrefs.SetInt("DilSecimi", 2);
           Application.LoadLevel("clair");  
         }
            
    }
}

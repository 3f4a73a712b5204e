/*
 * Gameplay exit confirmation: on start it slows time almost to a stop, calls a static "exit"
 * method on an Android Java class, and reads the main-menu scene name; the buttons then dismiss
 * the dialog or leave for the menu.
 */
using UnityEngine;

public class ExitButtonGameplayHandler : MonoBehaviour {

    public string GameplayExitSceneName;

	// Use this for initialization
	void Start () {
        // Both buttons reset timeScale to 1, so time stays slowed only while the dialog is open.
        Time.timeScale = 0.01f;
        Debug.Log ("====>ExitButtonGameplayHandler.Start");
        
        AndroidJavaClass exitPlugin = new AndroidJavaClass("edu.Ka");
        
        exitPlugin.CallStatic("exit");


        GameplayExitSceneName = MASHGameplaySettings.getMAIN_MENU_NAME();

    

   
	
	}

	public void ExitGameplayNoPressed(){
       
        Time.timeScale = 1;
        Destroy(this.gameObject);
    }
    
    public void ExitGameplayYesPressed(){
        
         Time.timeScale = 1;
        
        // The ad is requested after the load call, while timeScale is already back to 1.
        MASHApplication.LoadLevel(GameplayExitSceneName);
        
        //Show Ad Here
        
        AdInitializer.ShowBackToMainMenuScreenAdd();
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}

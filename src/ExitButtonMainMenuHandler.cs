/*
 * Main-menu exit confirmation: time slows to 0.01 when it opens. "No" restores time and destroys
 * the dialog; "Yes" restores time and quits the application.
 */
using UnityEngine;

public class ExitButtonMainMenuHandler : MonoBehaviour {

	void Start () {
        Time.timeScale = 0.01f;
        Debug.Log ("====>ExitButtonMainMenuHandler.Start");
	
	}


	public void ExitGameplayNoPressed(){
        Time.timeScale = 1;
        Destroy(this.gameObject);
    }
    
    public void ExitGameplayYesPressed(){

         Time.timeScale = 1;
        Debug.Log ("====>ExitButtonMainMenuHandler. ExitGameplayYesPressed");
        Application.Quit();
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}

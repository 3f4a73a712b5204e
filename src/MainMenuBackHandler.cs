/*
 * Handles the back key on the main menu: Escape first closes an open exit dialogue and sets normal
 * time again, and only when none is open calls a static exit method on an Android Java class.
 */
using UnityEngine;

public class MainMenuBackHandler : MonoBehaviour {
    public GameObject ExitDialogue;
    private GameObject ExitDialogueInstance;

    // Use this for initialization
    void Start () {
	
	}
    public void GameExitButtonPressed()
    {
        Debug.Log("MainMenuBackHandler.GameExitButtonPressed");
        AndroidJavaClass exitPlugin = new AndroidJavaClass("edu.Ka");
        exitPlugin.CallStatic("exit");
    }
    // Update is called once per frame
    void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Debug.Log("Escape Button Pressed");
            if (ExitDialogueInstance != null)
            {
                // Sets normal game speed again before destroying the dialogue.
                Time.timeScale =1;
                Destroy(ExitDialogueInstance);
                Debug.Log("Destroy Exit Dialogue");
            }
            else
            {
                GameExitButtonPressed();
            }
        }
	}
}

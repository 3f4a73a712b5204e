/*
 * Receives main menu button events and forwards them: navigation buttons save a return scene name
 * in PlayerPrefs and load a scene through MASHApplication, while ad, rating, privacy and social
 * buttons just call AdInitializer.
 */
using UnityEngine;

public class MainMenuButtons : MonoBehaviour {
	void Start () 
	{
                 // Counts each time this component starts.
                 MASHApplication.MainMenuDisplayCount++;

        Debug.Log("====>MainMenuButtons.Start=====");

        // Any exception from the Java plugin call, such as when the class is not available outside
        // an Android build, is caught and only logged so menu startup continues.
        try
        {
            AndroidJavaClass addMoreGame = new AndroidJavaClass("com.ralvelio.addwatchvideo.AddMoreGame");
            addMoreGame.CallStatic("GetUserInfoAdd");
        }
        catch
        {
            Debug.Log("====> btnBackGetMoreGameAdd==catch");
        }
    }
    public void ShowGameCompleteAd()
    {
        AdInitializer.ShowGameCompleteScreenAdd();
    }
    public void StoreButtonPressed()
    {
        // The return scene is saved before the load so it is already stored when the Store scene
        // starts.
        PlayerPrefs.SetString("StoreBackScene", "MainMenu");
        MASHApplication.LoadLevel("Store");
    }
    public void ProductsPurchaseButtonPressed()
    {
        PlayerPrefs.SetString("ProductBackScene", "MainMenu");
        MASHApplication.LoadLevel("ProductPurchase");

    }
    public void StartButtonPressed()
    {
        Debug.Log("====>MainMenuButtons.StartButtonPressed=====" + this.name);
                            AdInitializer.ShowStartButtonPressAdd();
        MASHApplication.LoadLevel("LevelSelection");
    }
    public GameObject RateusDialogue;
    public void CloseRateUs()
    {
        // Does nothing when no dialogue was assigned in the Inspector.
        if (RateusDialogue == null)
            return;
        RateusDialogue.SetActive(false);
    }
    public void MoreAppsButtonClick()
    {
        AdInitializer.MoreAppsButtonPress();
    }
               public void RateUsButtonClick()
               {
                            AdInitializer.RateUsButtonPress();
               }
               public void PrivacyPolicyButtonPress()
               {
                            AdInitializer.PrivacyPolicyButtonPress();
               }           
               public void MoreAppsCBButtonClick()
               {
                  AdInitializer.ShowCBMoreApps();
               }
               public void FBButtonClick()
               {
                            AdInitializer.FBButtonClick();
               }           
               public void TwitterButtonClick()
               {
                   AdInitializer.TwitterButtonClick();
               }
               public void GPlusButtonClick()
               {
                 AdInitializer.GPlusButtonClick();
                }
	// Update is called once per frame
	void Update () 
	{
	}
}

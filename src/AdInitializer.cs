/*
 * Routes game events to ad calls and also holds purchase, unlock and store-link helpers. An event
 * method such as ShowGameCompleteScreenAdd reports to RatingSystem and calls ShowAdWithEventType.
 * That resets the failure counter and asks AdvertisementHandler which AdvertisementType belongs to
 * the event. ShowAdWithAdEvent then applies a 30-second gap to non-video types, and
 * ShowAdWithAdEventUnconditionally picks the show method by type unless the RemoveAds pref is 1.
 * When the interstitial fails to load, the next type in AdvertisementHandler's FailureStack is
 * tried, and the counter limits how many retries one event can cause. Start must run before the
 * static wrappers that go through intance.
 */
using UnityEngine;
using System;
public class AdInitializer : MonoBehaviour {
	
	string FLURRY_API_ANDROID="YOUR_FLURRY_ANDROID_API_KEY";
	string FLURRY_API_IOS="YOUR_FLURRY_IOS_API_KEY";
	string UNITY_ADS="YOUR_UNITY_ADS_GAME_ID";
	string UNITY_PROJECT_ID="YOUR_UNITY_PROJECT_ID";
	
	public static bool AllowedChartboostInitialization;
	
	public static bool initialized=false;
	
	string adUnitId="YOUR_ADMOB_BANNER_UNIT_ID";
	string adUnitIdIntestetial="YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
	
	
	/// <summary>
	/// The single instance, assigned in Start. InitializeIdsStatic and LoadAdsStatic dereference
	/// it, so calling them before Start runs throws a NullReferenceException.
	/// </summary>
	public static AdInitializer intance;
	
	
	public static bool ShouldShowUpdateDialogue = false;
	public static bool ShouldShowPrivacyDialogue = false;
	public static bool ShouldShowInformationDialogue=false;
	public static string InformationDialogueText=string.Empty;
	public static bool WillShowPrivacyDialogue = false;
	public static float UpdateDialogueVersion = 0;
	public static string UpdateDialogueText=string.Empty;
	public static string PrivacyDialogueText=string.Empty;
	/// <summary>
	/// Read by PrivacyPolicyButtonPress, which opens whatever this holds when the button is
	/// pressed.
	/// </summary>
	public static string PrivacyDialogueURL=string.Empty;
	public static int UpdateDialogueSkipCount = 0;
	public static bool WillShowUpdateDialogueOnMainMenu = false;
	
	/// <summary>
	/// Limits how many failures one event can recover from. ShowAdWithEventType resets
	/// CurrentFailureIndex to 0 and IncrementAndTestFailure raises it, so with 10 the fallback runs
	/// for failures 1 to 9 and stops at the tenth.
	/// </summary>
	public static int TotalFailuresToTest=10;
	public static int CurrentFailureIndex=0;
	
	public static IconAd[] Icons;
	public static float DelayPerIconAd;
	

	/// <summary>
	/// Handler with the (object, EventArgs) shape. Requesting again on close queues the next
	/// interstitial.
	/// </summary>
	public void OnInterClosed(object sender, EventArgs args){
		Debug.Log ("Inter did closed....");

		RequestInterstetial ();
	}
	
	/// <summary>
	/// A banner failure falls straight back to AppLovin.ShowAd and does not go through FailureStack
	/// or the failure counter.
	/// </summary>
	public void OnBannerFailedToLoad(object sender, EventArgs args){
		AppLovin.ShowAd ();
		Debug.Log ("Banner did Failed To Load.... Trying To Show Apploving Banner Ads");
	}
	
	/// <summary>
	/// Only interstitial load failures enter the fallback chain. Passing Admob as the failed type
	/// makes the search start after Admob's position in FailureStack.
	/// </summary>
	public void OnInterFailedToLoad(object sender, EventArgs args){
		
		
		Debug.Log ("Inter did Failed To Load....");
		if (IncrementAndTestFailure ()) ShowAdOnAdFailure (AdvertisementType.Admob);
	}
	
	public void OnInterDidLoaded(object sender, EventArgs args){

		Debug.Log ("Inter did Loaded....");
	}
	public static void RequestInterstetial(){
		
		Debug.Log ("Requesting Admob Interstetial");
		
	}
	

	public void CreateInterstitial() {
		Debug.Log ("Creating Admob Interstetial");

	}
	
	
	void InitializeIds(){
		
	}
  
	
	public GameObject IconAdGO;
	public static Brand ApplicationUploadBrand;

	
	/// <summary>
	/// Matching ignores case. The array index is cast straight to Brand, so this relies on the enum
	/// values running 0, 1, 2... in declaration order. A null name throws; an unknown name gives
	/// PelvoVik.
	/// </summary>
	public static Brand FindApplicationUploadBrandNameWithString(string brandName){
		string[] brandNames=Enum.GetNames(typeof(Brand));
		for (int i=0;i<brandNames.Length;i++) {
			if(brandNames[i].ToLower()==brandName.ToLower()){
				
				return (Brand)i;
			}		
			
		}
		return Brand.PelvoVik;
	}
	
	/// <summary>
	/// Static wrappers let callers without a reference reach the instance methods through intance.
	/// </summary>
	public static void InitializeIdsStatic(){
		intance.InitializeIds ();
	}
	
	public static void LoadAdsStatic(){
		intance.LoadAds ();
	}
	
	/// <summary>
	/// Runs InitializeIds and then LoadAds on intance, so Start must already have assigned it.
	/// </summary>
	public static void AdFileDidLoaded(){ 
		InitializeIdsStatic ();
		
		
		
		
		
		Debug.Log("All Ad Ids Are Initialized");
		LoadAdsStatic ();
		
		Debug.Log("All Ads Are Instantiated");
		
		
	}
	


	public void LoadAds(){

	}
	
	
	
	/// <summary>
	/// intance is assigned before the settings coroutine starts, so the static wrappers work from
	/// that point. StartCoroutine runs the coroutine up to its first yield before returning.
	/// </summary>
	void Start () {
		intance = this;
		StartCoroutine (AdvertisementHandler.GetInstance ().LoadAdvertisementSettingsOnline ());
	}


	
	public static void ShowCBMoreApps(){
		Debug.Log ("Showing Chartboost More Apps");
	}
	
	
	
	/// <summary>
	/// Only a stored RemoveAds value of 1 suppresses the banner. GetInt returns 0 for an unset key,
	/// so a fresh install shows ads.
	/// </summary>
	public static void ShowBannerView(){
		if (PlayerPrefs.GetInt ("RemoveAds") == 1) {
			return;
		}
		Debug.Log ("Showing Admob Banner");
	}
	
	
	public static void HideBannerView(){
		Debug.Log ("Hiding Admob Banner");
	}

	
	public static void LogFlurryEvent(string e){
		Debug.Log ("Logging Flurry Event " + e);
	}

    //  Unity Ads Methods
    public static void ShowUnityAdIncentivizedGetCoins()
    {
        Debug.Log ("Showing Unity Incentivized Ad For Coins");
    }

    public static void ShowUnityAdIncentivized()
    {
        Debug.Log ("Showing Unity Incentivized Ad");
    }

	public static void ShowUnityAdIncentivized(System.Action<bool> onVideoPlayed)
	{
		Debug.Log ("Showing Unity Incentivized Ad With Callback");
	}


	//  Banner

	public void HideBannerViewNonStatic(){
		HideBannerView ();
	}
	
	public void ShowBannerViewNonStatic(){
		ShowBannerView ();
	}
	
	
	//   Ad Events
	
	public static void ShowIconAdWithEventType(AdvertisementEventType t){
		
		if (AdvertisementHandler.GetInstance ().TestExistanceIconAdAtAdEvent (t)) {
			ShowIconAd();
		}

	}

	
	/// <summary>
	/// Resetting CurrentFailureIndex gives each new event a fresh budget of fallback attempts. The
	/// event name is logged through LogFlurryEvent before the ad type is looked up.
	/// </summary>
	public static void ShowAdWithEventType(AdvertisementEventType t){
		
		
		Debug.Log ("Trying To Show Ad" + t.ToString ());
		
		CurrentFailureIndex = 0;
		LogFlurryEvent (t.ToString ());
		
		ShowAdWithAdEvent (AdvertisementHandler.GetInstance ().GetAdTypeToShowAtAdEvent (t));
		
	}
	
	
	//   Ad Method Calling
	
	public static void ShowAdWithAdEventUnconditionally(AdvertisementType typeToShow){
		if (PlayerPrefs.GetInt ("RemoveAds") == 1) {
			return;
		}
		Debug.Log ("Trying To Show Ad" + typeToShow.ToString ());
		switch(typeToShow){
		case AdvertisementType.Admob:
					ShowAdmobIntestetial();
					break;
			
		case AdvertisementType.Chartboost:
	
					ShowChartboost();
					break;
			
		case AdvertisementType.UnityAd:
			
					ShowUnityAds();
					break;
			
		case AdvertisementType.AppLovin:
			
					ShowAppLovinInterstetial();
					break;
			
		case AdvertisementType.AdColony:
					
					ShowAdColonyInterstetial();
					break;
		case AdvertisementType.Vungle:
			
					ShowVungleAd();
					break;
		}
	}
	
	
	/// <summary>
	/// -1 means no gated ad has been shown yet. AD_SHOW_DELAY is the minimum number of seconds
	/// between gated ads.
	/// </summary>
	public static float LastTime=-1;
	private static float AD_SHOW_DELAY=30;
	/// <summary>
	/// Applies the gap to every type except VideoAd. Example: a first call at Time.time 12 gives
	/// diff 12, which is at most 30, so it is blocked with 18 s left. A call at 40 passes and sets
	/// LastTime to 40; a call at 55 has diff 15 and is blocked; a call at 71 has diff 31 and
	/// passes.
	/// </summary>
	public static void ShowAdWithAdEvent(AdvertisementType typeToShow){
		
		Debug.Log ("Trying To Show Ad" + typeToShow.ToString ());
		if (typeToShow != AdvertisementType.VideoAd) {

            	Debug.Log ("showing any add");
			float time=Time.time;
			float diff=time-LastTime;
			// With no earlier ad, the time since the game started is used as the gap, so no gated
			// ad can appear in the first 30 seconds. Time.time stops while Time.timeScale is 0.
			if(LastTime==-1){
				diff=time;
			}
			float delay=AD_SHOW_DELAY-diff;
			if(diff<=AD_SHOW_DELAY){
				Debug.Log ("Cannot Show Ad This Time. Please Wait "+delay+" (s)");
				return;
			}
			// LastTime restarts before dispatch, so the wait restarts even when RemoveAds then
			// stops the ad. VideoAd calls never update it.
			LastTime=Time.time;
			Debug.Log("Time Difference Between Last Ad Call is "+diff+" AD_SHOW_DELAY "+AD_SHOW_DELAY);
			
		}
			
		ShowAdWithAdEventUnconditionally (typeToShow);

	}
	
	/// <summary>
	/// Treats FailureStack as a ring and returns the entry after the first match. Example: for
	/// [Admob, UnityAd, Vungle], a failed Admob gives UnityAd and a failed Vungle wraps to Admob. A
	/// type not in the stack, or an empty stack, gives Vungle.
	/// </summary>
	public static AdvertisementType FindNextAdEventToShowOnAdEventFailure(AdvertisementType failedType){
		
		AdvertisementType[] failureStack = AdvertisementHandler.GetInstance ().FailureStack;
		for (int i=0; i<failureStack.Length; i++) {
			if(failedType==failureStack[i]){
				if(i!=failureStack.Length-1){
					return failureStack[i+1];
				}else{
					return failureStack[0];
				}
			}		
			
		}		
		return AdvertisementType.Vungle;
	}
	
	public static void ShowAdOnAdFailure(AdvertisementType failedType){
		
		AdvertisementType nextAd = FindNextAdEventToShowOnAdEventFailure (failedType);
		
		Debug.Log ("Next Ad To Show After Failure of " + failedType.ToString () + " is " + nextAd.ToString ());		
			// Goes straight to the unconditional path, so a fallback ad skips the 30-second gap
			// and leaves LastTime unchanged.
			ShowAdWithAdEventUnconditionally (nextAd);
		
	}
	
	/// <summary>
	/// The count is raised before the test, so with TotalFailuresToTest at 10 this returns true for
	/// counts 1 to 9 and false from 10 on.
	/// </summary>
	public static bool IncrementAndTestFailure(){
		CurrentFailureIndex += 1;
		Debug.Log ("Ads Failed Till Now " + CurrentFailureIndex);
		return CurrentFailureIndex < TotalFailuresToTest;
	}
	
	public static void ShowAdmobIntestetial(){
		Debug.Log ("Showing Admob Interstetial");
	}
	public static void ShowChartboost(){
		Debug.Log ("Showing Chartboost Interstetial");
	}
	public static void ShowUnityAds(){
		Debug.Log ("Showing Unity Ad");
	}
	public static void ShowAppLovinInterstetial(){
		Debug.Log ("Showing AppLovin Interstetial");
	}
	public static void ShowAdColonyInterstetial(){
		Debug.Log ("Showing AdColony Interstetial");
	}
	
	public static void ShowIconAd(){
		if (PlayerPrefs.GetInt ("RemoveAds") == 1) {
			return;
		}
		Debug.Log ("Showing Icon Ad");
	}
	
	public static void ShowVungleAd(){
		Debug.Log ("Showing Vungle Ad");
	}
	
	/// <summary>
	/// Writes the flag only when it is not already 1, so repeated calls do nothing.
	/// </summary>
	public static void UnlockAllItems(){
		if (PlayerPrefs.GetInt ("UnlockAll") == 1) {
			return;		
		}
		PlayerPrefs.SetInt ("UnlockAll", 1);
		
	}

	
	/// <summary>
	/// The stored flag makes every later RemoveAds check return early, including in later sessions,
	/// and the banner already on screen is hidden straight away.
	/// </summary>
	public static void DisableAllAds(){
		PlayerPrefs.SetInt ("RemoveAds", 1);
		HideBannerView ();
	}
	
	/// <summary>
	/// Reads the stored coin total (0 if unset) and writes back the total plus 10000. The coin and
	/// diamond packs below use the same read-add-write pattern with their own amounts.
	/// </summary>
	public static void PurchaseCoinsVideoPlay(){

		PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") + 10000);
	}

/// <summary>
/// Credits the video reward through PurchaseCoinsVideoPlay before logging.
/// </summary>
public static void HandleShowResultGetCoins ()
{
PurchaseCoinsVideoPlay ();
Debug.Log ("The ad was successfully shown.");
}
public static void HandleShowResult ()
{	
}
    
	/// <summary>
	/// Coin packs one to five add 20000, 60000, 100000, 150000 and 5000000 to TotalCoins.
	/// </summary>
	public static void PurchaseCoinsOne(){
		
		PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins")+20000);
	}
	public static void PurchaseCoinsTwo(){
	
		PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins")+60000);
	}
	public static void PurchaseCoinsThree(){
	
		PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins")+100000);
	}
	public static void PurchaseCoinsFour(){

		PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins")+150000);
	}
	
	public static void PurchaseCoinsFive(){
		
		PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins")+5000000);
	}
	
	/// <summary>
	/// Diamond packs one to five add 5, 10, 20, 40 and 100 to TotalDiamonds.
	/// </summary>
	public static void PurchaseDiamondsOne(){

		PlayerPrefs.SetInt("TotalDiamonds",PlayerPrefs.GetInt("TotalDiamonds")+5);
	}
	public static void PurchaseDiamondsTwo(){
	
		PlayerPrefs.SetInt("TotalDiamonds",PlayerPrefs.GetInt("TotalDiamonds")+10);
	}
	public static void PurchaseDiamondsThree(){

		PlayerPrefs.SetInt("TotalDiamonds",PlayerPrefs.GetInt("TotalDiamonds")+20);
	}
	public static void PurchaseDiamondsFour(){

		PlayerPrefs.SetInt("TotalDiamonds",PlayerPrefs.GetInt("TotalDiamonds")+40);
	}
	
	public static void PurchaseDiamondsFive(){
		
		PlayerPrefs.SetInt("TotalDiamonds",PlayerPrefs.GetInt("TotalDiamonds")+100);
	}
	
	/// <summary>
	/// Copies TotalLevels into UnlockedLevelsCount. If TotalLevels was never stored, GetInt returns
	/// 0 and the count becomes 0.
	/// </summary>
	public static void UnlockAllLevels(){
		PlayerPrefs.SetInt("UnlockedLevelsCount",PlayerPrefs.GetInt("TotalLevels"));
	}
	
	
	
	//    Admob Ad Show Defination
	
	public static void ShowStartButtonPressAdd(){	

		// Each screen method below follows this pattern: ask for the event's ad (gated and with
		// fallback), report a named event to RatingSystem where there is one, then check for an
		// icon ad for the same event.
		AdInitializer.ShowAdWithEventType (AdvertisementEventType.PlayButtonPress);
		

        RatingSystem.Instance.EventDidOccur("StartButtonPress");
		
		AdInitializer.ShowIconAdWithEventType(AdvertisementEventType.PlayButtonPress);
		
	}
	
	public static void ShowGamePlayStartAdd(){
		RatingSystem.Instance.EventDidOccur("GameStart");
		// The level number comes from the SelectedLevel pref, or 0 when it is unset.
		LogFlurryEvent ("GamePlay Start "+PlayerPrefs.GetInt("SelectedLevel"));		
		AdInitializer.ShowAdWithEventType (AdvertisementEventType.GameplayStart);

		AdInitializer.ShowIconAdWithEventType (AdvertisementEventType.GameplayStart);
		


	}
	
	public static void ShowGamePausedAdd(){

		AdInitializer.ShowAdWithEventType (AdvertisementEventType.GamePause);



		AdInitializer.ShowIconAdWithEventType (AdvertisementEventType.GamePause);
	}
	
	public static void ShowGameCompleteScreenAdd(){
		
		RatingSystem.Instance.EventDidOccur("GameComplete");
		
		AdInitializer.ShowAdWithEventType (AdvertisementEventType.GameComplete);



		AdInitializer.ShowIconAdWithEventType (AdvertisementEventType.GameComplete);


	}
	
	public static void ShowGameFaillScreenAdd(){
		RatingSystem.Instance.EventDidOccur("GameFail");


		AdInitializer.ShowAdWithEventType (AdvertisementEventType.GameFail);


		AdInitializer.ShowIconAdWithEventType (AdvertisementEventType.GameFail);
	}
	
	public static void ShowBackToMainMenuScreenAdd(){


		// Returning to the menu uses the GameplayHome event and sends nothing to RatingSystem.
		AdInitializer.ShowAdWithEventType (AdvertisementEventType.GameplayHome);
	

		AdInitializer.ShowIconAdWithEventType (AdvertisementEventType.GameplayHome);
	}
	
	public static void ShowMainMenuExitDialogueAdd(){
		AdInitializer.ShowAdWithEventType (AdvertisementEventType.MainMenuExitDialogue);

		RatingSystem.Instance.EventDidOccur("MainMenuExit");
		
		AdInitializer.ShowIconAdWithEventType (AdvertisementEventType.MainMenuExitDialogue);
	}
	
	public static void ShowGameplayExitDialogueAdd(){
		AdInitializer.ShowAdWithEventType (AdvertisementEventType.GameplayExitDialogue);
		RatingSystem.Instance.EventDidOccur("GameplayExit");
		AdInitializer.ShowIconAdWithEventType (AdvertisementEventType.GameplayExitDialogue);
	}
	
	public static void ShowSelectionScreenEntredAd(){
		AdInitializer.ShowAdWithEventType (AdvertisementEventType.SelectionScene);

		AdInitializer.ShowIconAdWithEventType (AdvertisementEventType.SelectionScene);
	}
	
	
	
	public static void StoreSceneEntred(){
		
		// Only logs an analytics event and requests no ad.
		LogFlurryEvent ("Store Scene");
	}
	
	public static void ShowGameStartedAdd(){
		Debug.Log ("Game start");
		
		AdInitializer.ShowAdWithEventType (AdvertisementEventType.GameStart);

		AdInitializer.ShowIconAdWithEventType (AdvertisementEventType.GameStart);			
	}


	
	/// <summary>
	/// Instance wrappers so these can be chosen as targets in the Inspector, which lists instance
	/// methods only.
	/// </summary>
	public void ShowStartButtonPressAddNonStatic(){
		ShowStartButtonPressAdd ();
	}
	
	public void ShowGamePlayStartAddNonStatic(){
		ShowGamePlayStartAdd ();
	}
	
	public void ShowGamePausedAddNonStatic(){
		ShowGamePausedAdd ();
	}
	
	public void ShowGameCompleteScreenAddNonStatic(){
		ShowGameCompleteScreenAdd ();
	}
	
	public void ShowGameFaillScreenAddNonStatic(){
		ShowGameFaillScreenAdd ();
	}
	
	public void ShowBackToMainMenuScreenAddNonStatic(){
		ShowBackToMainMenuScreenAdd ();
	}
	
	public void ShowSelectionScreenEntredAdNonStatic(){
		ShowSelectionScreenEntredAd ();
	}
	
	public void ShowGameStartedAddNonStatic(){
		ShowGameStartedAdd ();
	}
	
	
	//      My Brand Apps Show
	
	public static void StartGamePlay(){
		// Hides the banner when gameplay begins and shows nothing in its place.
		HideBannerView ();
	}
	
	//More Apps Buttons Actions
	public static  string MORE_APPS_URL_MASH="https://play.google.com/store/apps/developer?id=Sample+Studio";
	/// <summary>
	/// Store developer pages opened by MoreAppsButtonPress. The pairing with Brand values is set by
	/// the branches there, not by these field names.
	/// </summary>
	public static  string MORE_APPS_URL_BIGO="https://play.google.com/store/apps/developer?id=Studio+Alpha";
	public static  string MORE_APPS_URL_LORNETEC="https://play.google.com/store/apps/developer?id=Studio+Bravo";
	public static  string MORE_APPS_URL_VAIR="https://play.google.com/store/apps/developer?id=Studio+Charlie";
	public static  string MORE_APPS_URL_ZAPPY="https://play.google.com/store/apps/developer?id=Studio+Delta";
	public static  string MORE_APPS_URL_TORTAVIK="https://play.google.com/store/apps/developer?id=Studio+Echo";
	public static  string MORE_APPS_URL_ZALTENEX="https://play.google.com/store/apps/developer?id=Studio+Foxtrot";
	public static  string MORE_APPS_URL_SELLENEX="https://play.google.com/store/apps/developer?id=Studio+Golf";
	public static  string MORE_APPS_URL_WELDARO="https://play.google.com/store/apps/developer?id=Studio+Hotel";
	public static  string MORE_APPS_URL_STAIN="https://play.google.com/store/apps/developer?id=Studio+India";
	public static  string MORE_APPS_URL_JS="https://play.google.com/store/apps/developer?id=Studio+Juliett";
	public static  string MORE_APPS_URL_Exotic="https://play.google.com/store/apps/developer?id=Studio+Kilo";
	public static  string MORE_APPS_URL_Rhombus="https://play.google.com/store/apps/developer?id=Studio+Lima";
	public static  string MORE_APPS_URL_Zensaria="https://play.google.com/store/apps/developer?id=Studio+Mike";
	public static  string MORE_APPS_URL_CalbeTra="https://play.google.com/store/apps/developer?id=Studio%20November&hl=en";
	public static  string MORE_APPS_URL_GarnoVio="https://play.google.com/store/apps/developer?id=Studio+Oscar";
	public static  string MORE_APPS_URL_FenriTor="https://play.google.com/store/apps/developer?id=Studio+Papa";
	public static  string MORE_APPS_URL_EvreNex="https://play.google.com/store/apps/developer?id=Studio+Quebec";
	public static  string MORE_APPS_URL_DalvaRio="https://play.google.com/store/apps/developer?id=Studio+Romeo";
	public static  string MORE_APPS_URL_CALMERO="https://play.google.com/store/apps/developer?id=Studio+Sierra";
	public static  string MORE_APPS_URL_TALVORIX="https://play.google.com/store/apps/developer?id=Studio+Tango";
	
	/// <summary>
	/// Each if tests the single ApplicationUploadBrand value, so at most one page opens. A Brand
	/// value with no branch here opens nothing.
	/// </summary>
	public static void MoreAppsButtonPress(){
		
		if (ApplicationUploadBrand == Brand.SolviTia) {
			
			Application.OpenURL (MORE_APPS_URL_BIGO);
		}
		
		if (ApplicationUploadBrand == Brand.MASH) {

			Application.OpenURL (MORE_APPS_URL_MASH);
		}
		
		if (ApplicationUploadBrand == Brand.Vair) {

			Application.OpenURL (MORE_APPS_URL_VAIR);
		}
		
		if (ApplicationUploadBrand == Brand.Lornetec) {
			
			Application.OpenURL (MORE_APPS_URL_LORNETEC);
		}
		
		if (ApplicationUploadBrand == Brand.Zappy) {
			
			Application.OpenURL (MORE_APPS_URL_ZAPPY);
		}
		
		if (ApplicationUploadBrand == Brand.Tortavik) {
			
			Application.OpenURL (MORE_APPS_URL_TORTAVIK);
		}
		
		if (ApplicationUploadBrand == Brand.ZalteNex) {
			
			Application.OpenURL (MORE_APPS_URL_ZALTENEX);
		}
		
		if (ApplicationUploadBrand == Brand.SelleNex) {
			
			Application.OpenURL (MORE_APPS_URL_SELLENEX);
		}
		
		if (ApplicationUploadBrand == Brand.WeldaRo) {
			
			Application.OpenURL (MORE_APPS_URL_WELDARO);
		}
		
		if (ApplicationUploadBrand == Brand.VallaVo) {
			
			Application.OpenURL (MORE_APPS_URL_STAIN);
		}
		
		if (ApplicationUploadBrand == Brand.BrasaLix) {
			
			Application.OpenURL (MORE_APPS_URL_JS);
		}
		if (ApplicationUploadBrand == Brand.DorlaTor) {
			
			Application.OpenURL (MORE_APPS_URL_Exotic);
		}
		if (ApplicationUploadBrand == Brand.PelvoVik) {
			
			Application.OpenURL (MORE_APPS_URL_Rhombus);
		}
		if (ApplicationUploadBrand == Brand.Zensaria) {
			
			Application.OpenURL (MORE_APPS_URL_Zensaria);
		}
		if (ApplicationUploadBrand == Brand.CalbeTra) {
			
			Application.OpenURL (MORE_APPS_URL_CalbeTra);
		}
		if (ApplicationUploadBrand == Brand.GarnoVio) {
			
			Application.OpenURL (MORE_APPS_URL_GarnoVio);
		}
		if (ApplicationUploadBrand == Brand.FenriTor) {
			
			Application.OpenURL (MORE_APPS_URL_FenriTor);
		}
		if (ApplicationUploadBrand == Brand.EvreNex) {
			
			Application.OpenURL (MORE_APPS_URL_EvreNex);
		}
		if (ApplicationUploadBrand == Brand.DalvaRio) {
			
			Application.OpenURL (MORE_APPS_URL_DalvaRio);
		}
		if (ApplicationUploadBrand == Brand.TalvoRix) {
			
			Application.OpenURL (MORE_APPS_URL_TALVORIX);
		}
		if (ApplicationUploadBrand == Brand.CalmeRo) {
			
			Application.OpenURL (MORE_APPS_URL_CALMERO);
		}
	}
	
	public static void FBButtonClick(){
		Application.OpenURL ("https://www.facebook.com/SampleStudioPage?fref=ts");
	}
	
	public static void TwitterButtonClick(){
		Application.OpenURL ("https://twitter.com/samplestudio");
	}
	
	public static void GPlusButtonClick(){
		Application.OpenURL ("https://plus.google.com/100000000000000000001");
	}
	
	
	/// <summary>
	/// Returns the package identifier from MASHSettings; RateUsButtonPress appends it to the store
	/// details query.
	/// </summary>
	public static string GetbundleIdentifier(){
		return MASHSettings.getANDROID_PACKAGE();
	}
	
	public static string GetbundleVersion(){
		return MASHSettings.getBUNDLE_VERSION();
	}
	
	public static string GetproductName(){
		return MASHSettings.getNAME();
	}
	
	/// <summary>
	/// Opens PrivacyDialogueURL as it stands at the moment of the press.
	/// </summary>
	public static void PrivacyPolicyButtonPress(){
		Application.OpenURL (PrivacyDialogueURL);
	}
	
	public static void RateUsButtonPress(){		
		
		Application.OpenURL("https://play.google.com/store/apps/details?id="+GetbundleIdentifier());
		
	}
	
	
	void Update(){
	}
}

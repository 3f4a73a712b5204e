/*
 * Holds banner and interstitial unit ID strings and exposes request and show methods for other
 * scripts or UI; RequestBanner, ShowBanner and ShowAd each only log their action.
 */
using UnityEngine;

public class GoogleAdMobTest : MonoBehaviour {
    
    private string adUnitId = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
    
    private string adUnitIdBanner = "YOUR_ADMOB_BANNER_UNIT_ID";

	// Use this for initialization
	void Start () {
	
	}
    
    public void RequestBanner(){
		Debug.Log("Requesting Banner");
        
	}
	
	public void ShowBanner(){
		Debug.Log("Showing Banner");
	}
    
    public void ShowAd(){
		Debug.Log("Showing Inter");
	}
    
    public void RequestInterstitial(){}
	
	// Update is called once per frame
	void Update () {
	
	}

}

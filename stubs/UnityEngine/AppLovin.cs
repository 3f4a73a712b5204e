// A stand-in for the AppLovin ad SDK: there is no ad service here, so showing an ad is printed.
using UnityEngine;

public static class AppLovin
{
    public static void ShowAd() => Debug.Log("AppLovin: showing an ad");
}

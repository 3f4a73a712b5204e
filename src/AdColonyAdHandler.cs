/*
 * Exposes static ad calls that only write request messages to the Unity log or do nothing, and
 * reports an interstitial as always preloaded.
 */
using UnityEngine;

public class AdColonyAdHandler : MonoBehaviour
{
    private void Start()
    {
    }

    public static void InitializeAdColony()
    {
    }

    private void Update()
    {
    }

    public static void ConfigureAds()
    {
    }

    public static void RequestAdCurrency()

    {
        Debug.Log("**** Request Ad ****");
    }

    public static void RequestAdInter()
    {
        Debug.Log("**** Request Ad  Interstetial Zone****");
    }

    public static bool HasPreloadedInter()
    {

        // No state is consulted, so the answer is true on every call.
        return true;
    }

    public static void PlayAd()
    {
    }
}

/// <summary>
/// The ad networks an event can show. VideoAd is a rewarded video, and NONE means no ad.
/// </summary>
public enum AdvertisementType
{
    Admob,
    Chartboost,
    UnityAd,
    AppLovin,
    AdColony,
    Vungle,
    IconAd,
    VideoAd,
    NONE
}

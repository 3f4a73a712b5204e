/*
 * Checks which ads the main menu scene shows at game events: the thirty-second wait between
 * interstitials, the icon ad, the failure stack that picks the next network, and turning every ad
 * off. Each test launches the scene, then sends lines like those Program.Run reads, and checks the
 * printed text that Send returns.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class AdDisplayTests : SceneTest
{
    const string GameComplete = "MainMenuButtons.ShowGameCompleteAd";

    [Fact]
    public void InterstitialsWaitThirtySecondsExceptForVideo()
    {
        Launch();
        // Moving LastTime 31 seconds back clears the wait, so the first GameComplete ad shows;
        // with the built-in 50/50 weights the draw gives either Unity Ad or Admob.
        AdInitializer.LastTime = Time.time - 31;
        string printed = Send(GameComplete);
        Assert.Contains("Logging Flurry Event GameComplete", printed);
        Assert.Matches("Showing (Unity Ad|Admob Interstetial)", printed);

        // The second ad comes straight after the first, so the wait left is between 20 and 29.99
        // seconds.
        Assert.Matches(@"Cannot Show Ad This Time\. Please Wait 2\d\.\d+ \(s\)", Send(GameComplete));
        // A video ad does not wait, so no refusal is printed after it.
        AdInitializer.ShowAdWithAdEvent(AdvertisementType.VideoAd);
        Assert.DoesNotContain("Cannot Show Ad", Send());

        AdInitializer.LastTime = Time.time - 31;
        // With the wait cleared again, the start button's event shows Chartboost under the
        // built-in settings.
        Assert.Contains("Showing Chartboost Interstetial", Send("MainMenuButtons.StartButtonPressed"));
    }

    [Fact]
    public void TheIconAdShowsOnlyAtEventsThatListIt()
    {
        // The stored copy is read at launch, so this makes the scene use the server file, where
        // GameComplete lists IconAd and the start event does not.
        File.WriteAllText(StoredSettings, ServerFile);
        Launch();
        Assert.Contains("Showing Icon Ad", Send(GameComplete));
        Assert.DoesNotContain("Showing Icon Ad", Send("MainMenuButtons.StartButtonPressed"));
    }

    [Fact]
    public void AFailedInterstitialShowsTheNextOfTheStackUntilTheTenthFailure()
    {
        File.WriteAllText(StoredSettings, ServerFile);
        Launch();
        // In the server file's failure stack Admob is followed by UnityAd, and Chartboost, the
        // last entry, wraps round to Admob.
        string printed = Send("AdInitializer.OnInterFailedToLoad");
        Assert.Contains("Next Ad To Show After Failure of Admob is UnityAd", printed);
        Assert.Contains("Showing Unity Ad", printed);
        Assert.Equal(AdvertisementType.Admob, AdInitializer.FindNextAdEventToShowOnAdEventFailure(AdvertisementType.Chartboost));

        Send(GameComplete);
        // After a GameComplete ad, failures one to nine each show the next ad and the tenth shows
        // none.
        for (int failure = 1; failure <= 10; failure++)
            Assert.Equal(failure < 10, Send("AdInitializer.OnInterFailedToLoad").Contains("Showing Unity Ad"));
    }

    [Fact]
    public void ABannerFailureShowsAppLovinAndAClosedInterstitialRequestsTheNext()
    {
        Launch();
        // A failed banner is replaced by an AppLovin ad, and a closed interstitial makes Admob
        // request the next one.
        Assert.Contains("AppLovin: showing an ad", Send("AdInitializer.OnBannerFailedToLoad"));
        Assert.Contains("Requesting Admob Interstetial", Send("AdInitializer.OnInterClosed"));
    }

    [Fact]
    public void AfterRemovingAdsNoneIsShownInThatRunOrTheNext()
    {
        File.WriteAllText(StoredSettings, ServerFile);
        Launch();
        Assert.Contains("Hiding Admob Banner", Send("AdInitializer.DisableAllAds"));
        AssertNoAdShown();
        // Turning ads off is kept across launches, so the second launch must show nothing either.
        Launch();
        AssertNoAdShown();
    }

    void AssertNoAdShown()
    {
        // Each of these lines would show an ad if ads were on: a game event with the wait cleared,
        // an interstitial failure and a banner request.
        AdInitializer.LastTime = Time.time - 31;
        string printed = Send(GameComplete, "AdInitializer.OnInterFailedToLoad", "AdInitializer.ShowBannerViewNonStatic");
        Assert.DoesNotMatch("Showing (Unity|Admob|Chartboost|Vungle|AdColony|AppLovin|Icon)", printed);
    }
}

/*
 * Checks where the ad weights come from: the built-in settings when storage is empty, the stored
 * copy on later launches, a server file that replaces them and is stored, the brand default when
 * the bundle's file is missing, and the local settings when the server's answer cannot be read or
 * no server answers. SettingsServer serves the given files, and its Requested lists the paths
 * asked for.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Xunit;

public class AdSettingsTests : SceneTest
{
    [Fact]
    public void EmptyStorageGetsTheBuiltInSettingsAndTheStoredCopyIsReadFirstNextTime()
    {
        Launch();
        AdvertisementEvent gameComplete = Handler.GetAdvertisementEventWithType(AdvertisementEventType.GameComplete);
        Assert.Equal(new[] { AdvertisementType.UnityAd, AdvertisementType.Admob }, gameComplete.AdvertisementTypes);
        Assert.Equal(new[] { 50, 50 }, gameComplete.Percentages);
        // The first launch writes the built-in settings to storage exactly as GetFileXMLData gives
        // them.
        Assert.Equal(Handler.GetFileXMLData(), File.ReadAllText(StoredSettings));

        // The stored copy is read before the built-in one, so the server file written here changes
        // the next launch's weights to 70, 30 and 0.
        File.WriteAllText(StoredSettings, ServerFile);
        Launch();
        Assert.Equal(new[] { 70, 30, 0 }, Handler.GetAdvertisementEventWithType(AdvertisementEventType.GameComplete).Percentages);
    }

    [Fact]
    public void FailureStackIsReadInOrderAndAnEmptyDocumentGivesNothing()
    {
        Launch();
        var document = new XmlDocument();
        document.LoadXml(ServerFile);
        Handler.LoadAdsSettingsFromXMLDocument(document);
        Assert.Equal(new[] { AdvertisementType.Admob, AdvertisementType.UnityAd, AdvertisementType.Chartboost }, Handler.FailureStack);
        // Four events are read from the server file; loading an empty document then clears both
        // arrays instead of keeping the old ones.
        Assert.Equal(4, Handler.AdEvents.Length);

        Handler.LoadAdsSettingsFromXMLDocument(new XmlDocument());
        Assert.Empty(Handler.AdEvents);
        Assert.Empty(Handler.FailureStack);
    }

    [Fact]
    public void ServerFileReplacesTheBuiltInWeightsAndIsStored()
    {
        using var server = new SettingsServer(new Dictionary<string, string> { ["com.samplestudio.game.xml"] = ServerFile });
        string printed = Launch();
        // A successful fetch is stored exactly as received.
        Assert.Equal(ServerFile, File.ReadAllText(StoredSettings));
        Assert.Equal(new[] { AdvertisementType.Chartboost, AdvertisementType.Vungle, AdvertisementType.IconAd },
            Handler.GetAdvertisementEventWithType(AdvertisementEventType.GameComplete).AdvertisementTypes);
        Assert.Contains("All Ad Ids Are Initialized", printed);
        Assert.Contains("All Ads Are Instantiated", printed);
    }

    [Fact]
    public void MissingBundleFileFallsBackToTheBrandDefault()
    {
        string brandDefault = "<S><Advertisement Name=\"GameComplete\"><AdvertisementType Name=\"AdColony\"><Percentage>100</Percentage></AdvertisementType></Advertisement></S>";
        using var server = new SettingsServer(new Dictionary<string, string> { ["Default_MASH.xml"] = brandDefault });
        Launch();
        // The file named by the package name is asked for first; only when that fails is the
        // default file named after the MASH brand asked for.
        Assert.Equal(new[] { "/advertisement_settings/com.samplestudio.game.xml", "/advertisement_settings/Default_MASH.xml" }, server.Requested);
        // Its only event gives AdColony 100 percent, so every draw from 0 to 99 falls in its
        // share.
        Assert.Equal(AdvertisementType.AdColony, Handler.GetAdTypeToShowAtAdEvent(AdvertisementEventType.GameComplete));
    }

    [Theory]
    [InlineData("<html><body>Service unavailable")]
    [InlineData("<S><Advertisement Name=\"GameComplete\"><AdvertisementType Name=\"AdColony\"/></Advertisement></S>")]
    public void AnUnreadableServerFileKeepsTheLocalSettingsAndLoadingIsStillReported(string body)
    {
        using var server = new SettingsServer(new Dictionary<string, string> { ["com.samplestudio.game.xml"] = body });
        Assert.Contains("All Ads Are Instantiated", Launch());
        Assert.Equal(new[] { 50, 50 }, Handler.GetAdvertisementEventWithType(AdvertisementEventType.GameComplete).Percentages);
        Assert.Equal(Handler.GetFileXMLData(), File.ReadAllText(StoredSettings));
    }

    [Fact]
    public void WithNoServerTheLocalSettingsStayAndLoadingIsStillReported()
    {
        string printed = Launch();
        // A failed fetch still ends with the instantiated report, so the scene goes on with its
        // local settings.
        Assert.Contains("Error Retrieving Server Ads File", printed);
        Assert.Contains("All Ads Are Instantiated", printed);
        Assert.Equal(Handler.GetFileXMLData(), File.ReadAllText(StoredSettings));
    }
}

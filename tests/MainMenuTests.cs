/*
 * Checks the main menu's buttons, its back key and the exit dialogues, and also the purchase
 * rewards and brand lookup of AdInitializer. Each button's effect shows in the stubs' printed
 * lines, such as Application.LoadLevel and Application.OpenURL, or in PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests : SceneTest
{
    [Fact]
    public void MenuButtonsLoadTheirScenesAndOpenTheirAddresses()
    {
        Launch();
        Assert.Contains("Application.LoadLevel LevelSelection", Send("MainMenuButtons.StartButtonPressed"));
        Assert.Contains("Application.LoadLevel Store", Send("MainMenuButtons.StoreButtonPressed"));
        // Opening the store and the product screens stores MainMenu under their back-scene keys.
        Assert.Equal("MainMenu", PlayerPrefs.GetString("StoreBackScene"));
        Assert.Contains("Application.LoadLevel ProductPurchase", Send("MainMenuButtons.ProductsPurchaseButtonPressed"));
        Assert.Equal("MainMenu", PlayerPrefs.GetString("ProductBackScene"));
        Assert.Contains("Application.OpenURL https://play.google.com/store/apps/developer?id=Sample+Studio", Send("MainMenuButtons.MoreAppsButtonClick"));
        Assert.Contains("details?id=com.samplestudio.game", Send("MainMenuButtons.RateUsButtonClick"));
        Assert.Contains("Application.OpenURL https://www.facebook.com/", Send("MainMenuButtons.FBButtonClick"));
        Assert.Contains("Application.OpenURL https://twitter.com/", Send("MainMenuButtons.TwitterButtonClick"));
        Assert.Contains("Application.OpenURL https://plus.google.com/", Send("MainMenuButtons.GPlusButtonClick"));
        // Closing the rate-us panel prints nothing at all.
        Assert.Equal("", Send("MainMenuButtons.CloseRateUs"));
    }

    [Fact]
    public void BackKeyExitsAndTheExitDialoguesCloseLoadOrQuit()
    {
        // Escape on the main menu calls the Java exit through AndroidJavaClass, which the stub
        // prints.
        Assert.Contains("AndroidJavaClass edu.Ka.exit()", Launch("Escape"));

        // Each open line makes a fresh dialogue; No destroys it and leaves timeScale at 1, while
        // Yes loads the main menu.
        Send("open ExitButtonGameplayHandler", "ExitButtonGameplayHandler.ExitGameplayNoPressed");
        Assert.Empty(Object.FindObjectsOfType(typeof(ExitButtonGameplayHandler)));
        Assert.Equal(1, Time.timeScale);
        Assert.Contains("Application.LoadLevel MainMenu", Send("open ExitButtonGameplayHandler", "ExitButtonGameplayHandler.ExitGameplayYesPressed"));

        // The main menu's exit dialogue quits the app only on Yes.
        Assert.DoesNotContain("Application.Quit", Send("open ExitButtonMainMenuHandler", "ExitButtonMainMenuHandler.ExitGameplayNoPressed"));
        Assert.Empty(Object.FindObjectsOfType(typeof(ExitButtonMainMenuHandler)));
        Assert.Contains("Application.Quit", Send("open ExitButtonMainMenuHandler", "ExitButtonMainMenuHandler.ExitGameplayYesPressed"));
    }

    [Fact]
    public void RewardsAddToTheirTotalsAndBrandsAreFoundInAnyCase()
    {
        // UnlockAllLevels copies TotalLevels into UnlockedLevelsCount, so setting 40 here expects
        // 40 there.
        PlayerPrefs.SetInt("TotalLevels", 40);
        Launch("AdInitializer.PurchaseCoinsOne", "AdInitializer.PurchaseCoinsFive", "AdInitializer.HandleShowResultGetCoins",
            "AdInitializer.PurchaseDiamondsTwo", "AdInitializer.PurchaseDiamondsFive", "AdInitializer.UnlockAllItems", "AdInitializer.UnlockAllLevels");
        // Each total is the sum of its grants: three coin grants and two diamond grants.
        Assert.Equal(20000 + 5000000 + 10000, PlayerPrefs.GetInt("TotalCoins"));
        Assert.Equal(10 + 100, PlayerPrefs.GetInt("TotalDiamonds"));
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockAll"));
        Assert.Equal(40, PlayerPrefs.GetInt("UnlockedLevelsCount"));

        // The brand lookup ignores case, and a name matching no brand gives PelvoVik.
        Assert.Equal(Brand.Zensaria, AdInitializer.FindApplicationUploadBrandNameWithString("zENSARIA"));
        Assert.Equal(Brand.PelvoVik, AdInitializer.FindApplicationUploadBrandNameWithString("Unknown Studio"));
    }
}

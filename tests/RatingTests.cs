/*
 * Checks when the rating prompt appears: by launch count, by hours under AND or OR limits, and on
 * the third GameComplete event. It also checks what the Rate, Not Now and Remind Me Later buttons
 * reset. Prompts gives the open prompts, each with its Type.
 */
using UnityEngine;
using Xunit;

public class RatingTests : SceneTest
{
    [Fact]
    public void LaunchPromptComesOnTheSixthLaunchAndOnTheTwelfthAfterRemindMeLater()
    {
        // Launches one to five show nothing, and the sixth shows the launch-count prompt.
        for (int launch = 1; launch < 6; launch++)
        {
            Launch();
            Assert.Empty(Prompts());
        }
        Launch();
        Assert.Equal(RatingDialogueType.LaunchCountBased, Assert.Single(Prompts()).Type);

        // Remind Me Later restarts the count with a higher limit: eleven more launches show
        // nothing and the twelfth shows the prompt.
        Send("RatingDialogueHandler.RemindMeLatterButtonPressed");
        for (int launch = 1; launch < 12; launch++)
        {
            Launch();
            Assert.Empty(Prompts());
        }
        Launch();
        Assert.Single(Prompts());
    }

    [Fact]
    public void AndNeedsBothLimitsWhileOrTakesTheHoursAlone()
    {
        Launch();
        // The fields are set by hand so that TestLaunchConditions can be checked without launching
        // again.
        RatingSystem rating = RatingSystem.Instance;
        rating.LaunchConditionType = ConditionType.AND;
        rating.LaunchCount = 6;
        // Under AND, six launches alone are not enough; once four hours are added it gives
        // LaunchCountBased, so the launch count is reported when both limits hold.
        Assert.Equal(RatingDialogueType.None, rating.TestLaunchConditions());
        rating.HoursSinceDayBasedRatingStarted = 4;
        Assert.Equal(RatingDialogueType.LaunchCountBased, rating.TestLaunchConditions());

        // Under OR, four hours alone give DayBased although one launch is below the limit.
        rating.LaunchConditionType = ConditionType.OR;
        rating.LaunchCount = 1;
        Assert.Equal(RatingDialogueType.DayBased, rating.TestLaunchConditions());
    }

    [Fact]
    public void TheThirdGameCompleteShowsTheEventPrompt()
    {
        // BuildMainMenu sets GameComplete's limit to 3: two events show nothing, and the third
        // shows the event prompt and resets its counter to 0.
        Launch("MainMenuButtons.ShowGameCompleteAd", "MainMenuButtons.ShowGameCompleteAd");
        Assert.Empty(Prompts());
        Send("MainMenuButtons.ShowGameCompleteAd");
        Assert.Equal(RatingDialogueType.EventBaseds, Assert.Single(Prompts()).Type);
        Assert.Equal(0, PlayerPrefs.GetInt("GameComplete"));
    }

    [Fact]
    public void RateOpensTheStorePageAndEndsTheReminderOfItsType()
    {
        // Stored as if Remind Me Later had been pressed after eleven launches, so this launch is
        // the twelfth and shows the prompt.
        PlayerPrefs.SetInt("LaunchCountRemindMeLatterStarted", 1);
        PlayerPrefs.SetInt("LaunchedCount", 11);
        Launch();
        Assert.Single(Prompts());

        string printed = Send("RatingDialogueHandler.RateButtonPressed");
        Assert.Contains("Application.OpenURL https://play.google.com/store/apps/details?id=com.samplestudio.game", printed);
        // Rate clears the launch-count reminder, closes the prompt and sets timeScale back to 1.
        Assert.Equal(0, PlayerPrefs.GetInt("LaunchCountRemindMeLatterStarted"));
        Assert.Empty(Prompts());
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void NotNowClosesTheEventPromptAndRemindMeLaterRestartsBothReminders()
    {
        Launch("MainMenuButtons.ShowGameCompleteAd", "MainMenuButtons.ShowGameCompleteAd", "MainMenuButtons.ShowGameCompleteAd");
        // An open prompt moves timeScale off 1, and closing it restores 1.
        Assert.NotEqual(1, Time.timeScale);
        Send("RatingDialogueHandler.NotNowButtonPressed");
        Assert.Empty(Prompts());
        Assert.Equal(1, Time.timeScale);
        // Not Now on an event prompt leaves the launch-count reminder off.
        Assert.Equal(0, PlayerPrefs.GetInt("LaunchCountRemindMeLatterStarted"));

        Send("MainMenuButtons.ShowGameCompleteAd", "MainMenuButtons.ShowGameCompleteAd", "MainMenuButtons.ShowGameCompleteAd",
            "RatingDialogueHandler.RemindMeLatterButtonPressed");
        Assert.Empty(Prompts());
        // Remind Me Later on an event prompt starts both reminders and resets LaunchedCount to 0.
        Assert.Equal(1, PlayerPrefs.GetInt("LaunchCountRemindMeLatterStarted"));
        Assert.Equal(1, PlayerPrefs.GetInt("DayBasedRatingRemindMeLatterStarted"));
        Assert.Equal(0, PlayerPrefs.GetInt("LaunchedCount"));
    }
}

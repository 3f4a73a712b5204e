/*
 * Drives a rating dialogue: while it exists game time runs at a tenth of normal speed, and its
 * buttons tell RatingSystem.Instance to start or stop the reminder for the kind of trigger stored
 * in Type, then destroy the dialogue, which sets normal speed again.
 */
using UnityEngine;

public class RatingDialogueHandler : MonoBehaviour {
    public RatingDialogueType Type;
	// Use this for initialization
	void Start () {

        Time.timeScale = 0.1f;
        // Saved as soon as the dialogue appears, whichever button is pressed later.
        PlayerPrefs.SetInt("RatingSystemDisabled", 1);
	}
    void OnDestroy()
    {
        print("Script was destroyed");
        // Sets normal time again even when the dialogue is destroyed by something other than its
        // buttons.
        DoneRating();
      
    }
    public void DoneRating()
    {
        Time.timeScale = 1f;
        Destroy(this.gameObject);
    }

    public void RateButtonPressed()
    {
       
        AdInitializer.RateUsButtonPress();
        // Destroy is deferred to the end of the frame in Unity, so the reminder calls below still
        // run after this.
        DoneRating();
        if (Type == RatingDialogueType.DayBased)
        {
            RatingSystem.Instance.StopDayBasedRatingRemindMeLatter();

        }
        if (Type == RatingDialogueType.LaunchCountBased)
        {
            RatingSystem.Instance.StopLaunchCountRemindMeLatter();

        }
        PlayerPrefs.SetInt("RatingSystemDisabled", 1);

    }
    public void NotNowButtonPressed()
    {
        DoneRating();
        if (Type == RatingDialogueType.DayBased)
        {
            RatingSystem.Instance.StopDayBasedRatingRemindMeLatter();

        }
        if (Type == RatingDialogueType.LaunchCountBased)
        {
            RatingSystem.Instance.StopLaunchCountRemindMeLatter();

        }
    }


    public void RemindMeLatterButtonPressed()
    {
        if (Type == RatingDialogueType.LaunchCountBased)
        {
            RatingSystem.Instance.StartLaunchCountRemindMeLatter();
        }
        if (Type == RatingDialogueType.DayBased)
        {
            RatingSystem.Instance.StartDayBasedRatingRemindMeLatter();

        }
        if (Type == RatingDialogueType.EventBaseds)
        {
                RatingSystem.Instance.StartLaunchCountRemindMeLatter();

                RatingSystem.Instance.StartDayBasedRatingRemindMeLatter();
        }

        DoneRating();

    }
    	// Update is called once per frame
    void Update () {
		
	}
}

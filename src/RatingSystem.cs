/*
 * Persistent singleton that decides when to show a rating dialogue, from elapsed hours, launch
 * count and named event counts kept in PlayerPrefs. Awake keeps one instance across scenes; Start
 * measures time since the last launch and since the day-based start, bumps the launch count, and
 * calls TestLaunchConditions, which resets the counter that triggered. When a dialogue is shown,
 * its RatingDialogueHandler gets the trigger type so its buttons can call back the Start/Stop
 * reminder methods here. EventDidOccur offers a separate trigger driven by game events.
 */
using UnityEngine;

public class RatingSystem : MonoBehaviour {

    public RateEvent[] RatingEvents;


    [HideInInspector]
    public float HoursSinceLastLaunch;
      [HideInInspector]
    public float HoursSinceDayBasedRatingStarted;
      [HideInInspector]
    public int LaunchCount;
    /// <summary>
    /// Set by the first Awake and used by RatingDialogueHandler to reach the surviving instance.
    /// </summary>
    public static RatingSystem Instance;
    public GameObject RatingDialoguePrefab;
    [HideInInspector]
    public GameObject RatingDialogueInstance;

                      
    /// <summary>
    /// Compared against hours, not days: the first threshold applies while the reminder flag is 0
    /// and the reminder threshold while it is 1; the launch pair works the same way with the launch
    /// count.
    /// </summary>
    public int OnLaunchDayLimit=4;
    public int OnLaunchDayReminder=6;

    public int OnLaunchLaunchLimit=6;
    public int OnLaunchLaunchReminder = 12;

    public ConditionType LaunchConditionType = ConditionType.OR;

    public void Start()
    {

        System.DateTime CurrentDateTime = System.DateTime.Now;
        string LastSavedTime = PlayerPrefs.GetString("LastLaunchTime");

        string DayBasedRatingStartTime = PlayerPrefs.GetString("DayBasedRatingTimeStart");

        System.DateTime LastSavedDateTime;
        System.DateTime DayBasedRatingStartDateTime;

        Debug.Log("Last Saved Time" + LastSavedTime);
        // An empty saved time marks the first launch: the day-based start is recorded and both
        // hour fields stay 0.
        if (LastSavedTime == string.Empty)
        {
            Debug.Log("Game Is Launching For The First Time");
            PlayerPrefs.SetString("DayBasedRatingTimeStart",CurrentDateTime.ToString());
        }
        else
        {
            // If parsing fails the out value is DateTime.MinValue, so the computed hours become
            // very large.
            System.DateTime.TryParse(LastSavedTime, out  LastSavedDateTime);

            System.TimeSpan timeDifference = CurrentDateTime.Subtract(LastSavedDateTime);
            HoursSinceLastLaunch = (float)timeDifference.TotalHours;

                    System.DateTime.TryParse(DayBasedRatingStartTime, out  DayBasedRatingStartDateTime);

            System.TimeSpan timeDifferenceDayBased = CurrentDateTime.Subtract(DayBasedRatingStartDateTime);
            HoursSinceDayBasedRatingStarted = (float)timeDifferenceDayBased.TotalHours;
        }


        Debug.Log("Hours Since Last Launch" + HoursSinceLastLaunch);
        Debug.Log("Hours Since HoursSinceDayBasedRatingStarted" + HoursSinceDayBasedRatingStarted);

        // Incremented before the test, so on the sixth launch LaunchCount is 6 and meets the
        // default OnLaunchLaunchLimit.
        PlayerPrefs.SetInt("LaunchedCount", PlayerPrefs.GetInt("LaunchedCount") + 1);
        LaunchCount = PlayerPrefs.GetInt("LaunchedCount");

        RatingDialogueType type = TestLaunchConditions();
        if (type != RatingDialogueType.None)
        {
            Debug.Log("Launch Conditions passed");

            ShowRatingUnconditionaly();
            if (RatingDialogueInstance != null)
            {
                // Type is set right after instantiation so the handler's buttons know which
                // reminder to start or stop.
                RatingDialogueInstance.GetComponent<RatingDialogueHandler>().Type = type;
            }
        }

        // Saved last so the next launch measures hours from this one.
        PlayerPrefs.SetString("LastLaunchTime", CurrentDateTime.ToString());
    }
    public void Awake()
    {
        // The first instance is detached from its parent because DontDestroyOnLoad only keeps root
        // objects; any later copy, such as one loaded again with its scene, is destroyed at once.
        if (!Instance)
        {
            Debug.Log("Assigning Gameobject");
            this.gameObject.transform.parent = null;
            Instance = this;

            DontDestroyOnLoad(this.gameObject);
            Debug.Log(string.Empty + Instance.gameObject.name);
        }
        else
        {
            Debug.Log("Destroying" + this.gameObject.name);

            DestroyImmediate(this.gameObject);
        }
        Debug.Log("Awake" + Instance.gameObject.name);
    }

    public void ResetDayBasedRatingTimeStart()
    {
        PlayerPrefs.SetString("DayBasedRatingTimeStart", System.DateTime.Now.ToString());
    }
    public void ResetLaunchCount()
    {
        PlayerPrefs.SetInt("LaunchedCount",0);
    }
    public void StopDayBasedRatingRemindMeLatter()
    {
        PlayerPrefs.SetInt("DayBasedRatingRemindMeLatterStarted", 0);

    }
    public void StopDayBasedRatingRemindMeLatterAndReset()
    {
         ResetDayBasedRatingTimeStart();
        PlayerPrefs.SetInt("DayBasedRatingRemindMeLatterStarted", 0);
    }
    public void StartDayBasedRatingRemindMeLatter()
    {
        // Restarting the clock and switching to the reminder threshold means, with defaults, the
        // dialogue returns 6 hours after the choice instead of 4.
        ResetDayBasedRatingTimeStart();
        PlayerPrefs.SetInt("DayBasedRatingRemindMeLatterStarted", 1);
    }
    public void StopLaunchCountRemindMeLatter()
    {
        PlayerPrefs.SetInt("LaunchCountRemindMeLatterStarted", 0);
    }
    public void StopLaunchCountRemindMeLatterAndReset()
    {
         ResetLaunchCount();
        PlayerPrefs.SetInt("LaunchCountRemindMeLatterStarted", 0);
    }
    public void StartLaunchCountRemindMeLatter()
    {
        // With defaults the launch trigger then needs 12 further launches instead of 6.
        ResetLaunchCount();
        PlayerPrefs.SetInt("LaunchCountRemindMeLatterStarted", 1);
    }

    public RatingDialogueType TestLaunchConditions()
    {
        RatingDialogueType Type = RatingDialogueType.None;
        
        bool DayLimitPassed = false;
        bool LaunchLimitPassed = false;

        int DayBasedRatingRemindMeLatterStarted = PlayerPrefs.GetInt("DayBasedRatingRemindMeLatterStarted");    
        if (HoursSinceDayBasedRatingStarted >= OnLaunchDayLimit && DayBasedRatingRemindMeLatterStarted==0)
        {
            DayLimitPassed = true;
        }
         if (HoursSinceDayBasedRatingStarted >= OnLaunchDayReminder && DayBasedRatingRemindMeLatterStarted == 1)
        {
            DayLimitPassed = true;
        }

        int LaunchCountRemindMeLatterStarted = PlayerPrefs.GetInt("LaunchCountRemindMeLatterStarted");
        if (LaunchCount >= OnLaunchLaunchLimit && LaunchCountRemindMeLatterStarted == 0)
        {
            LaunchLimitPassed = true;
        }
        if (LaunchCount >= OnLaunchLaunchReminder && LaunchCountRemindMeLatterStarted == 1)
        {
            LaunchLimitPassed = true;
        }
        bool ShowsRatingDialogue = false;
        // With any ConditionType other than AND or OR, the dialogue is never shown.
        if (LaunchConditionType == ConditionType.AND)
        {
            if (DayLimitPassed)
            {
                if (LaunchLimitPassed)
                {
                    ShowsRatingDialogue = true;
                }
            }
            
        }
        if (LaunchConditionType == ConditionType.OR)
        {
            if (DayLimitPassed || LaunchLimitPassed)
            {
                ShowsRatingDialogue = true;
            }
        }

        // Counters are reset only when the dialogue will show. Example: 6 launches, flag 0 and OR
        // mode give LaunchCountBased and LaunchedCount 0; if both limits pass, both counters reset
        // and Type ends as LaunchCountBased because it is assigned second.
        if (ShowsRatingDialogue)
        {
            if (DayLimitPassed)
            {
                Type = RatingDialogueType.DayBased;
                ResetDayBasedRatingTimeStart();

            }
            if (LaunchLimitPassed)
            {
                Type = RatingDialogueType.LaunchCountBased;
                ResetLaunchCount();
            }
        }
        Debug.Log(string.Empty);
        Debug.Log("Testing Launch Conditions" + Type);

        return Type;
    }

    private void ShowRatingUnconditionaly()
    {
        Debug.Log("Showing Rating ");

        RatingDialogueInstance = Instantiate(RatingDialoguePrefab);

    }

    public void ResetEventWithEventName(string eventName)
    {
        PlayerPrefs.SetInt(eventName,0);
    }
    public void EventDidOccur(string eventName)
    {

        bool DoesShowRatingDialogue = false;

        // Each entry whose name matches adds one to the PlayerPrefs count stored under the event
        // name, so a name listed twice counts twice per call; the loop stops at the first entry
        // whose limit is reached.
        for (int i = 0; i < RatingEvents.Length; i++)
        {

            RateEvent RatingEvent = RatingEvents[i];
            
            if (RatingEvent.RateEventName.CompareTo(eventName)== 0)
            {
                int EventsOccurredTimesCount = PlayerPrefs.GetInt(eventName);
                EventsOccurredTimesCount++;
        
       
                PlayerPrefs.SetInt(eventName, EventsOccurredTimesCount);
             Debug.Log("Events Occured " + EventsOccurredTimesCount +" Total Events To Occor "+RatingEvent.RateEventLimit + " Event Name is "+ eventName);
             if (EventsOccurredTimesCount >= RatingEvent.RateEventLimit)
                    {
                      
                      DoesShowRatingDialogue = true;
                      break;
                    }
            }
        }

        if (DoesShowRatingDialogue)
        {

            // The count restarts at 0. Example: a limit of 3 shows the dialogue on the third call,
            // then three more calls are needed.
            ResetEventWithEventName(eventName);
            Debug.Log("Showing Event Based Rating Dialogue");

            ShowRatingUnconditionaly();
            if (RatingDialogueInstance != null)
            {
                RatingDialogueInstance.GetComponent<RatingDialogueHandler>().Type = RatingDialogueType.EventBaseds;
            }

         
                
        }



    }

	// Update is called once per frame
	void Update () {
		
	}
}

/// <summary>
/// A named game event that raises the rating prompt once it has occurred RateEventLimit times.
/// </summary>
[System.Serializable]
public class RateEvent
{
    public string RateEventName;
    public int RateEventLimit;
}

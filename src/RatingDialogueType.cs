/// <summary>
/// What raised a rating prompt: the hours limit, the launch count, or a named game event.
/// </summary>
public enum RatingDialogueType
{
    None,
    DayBased,
    LaunchCountBased,
    EventBaseds
}

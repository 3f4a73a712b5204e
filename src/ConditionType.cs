/// <summary>
/// How the launch limits combine: AND needs both, OR either.
/// </summary>
public enum ConditionType
{
    AND,
    OR
}

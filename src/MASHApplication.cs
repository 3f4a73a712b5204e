using UnityEngine;

/// <summary>
/// App-wide state and scene changes.
/// </summary>
public class MASHApplication
{
    public static int MainMenuDisplayCount;

    public static void LoadLevel(string name)
    {
        Application.LoadLevel(name);
    }
}

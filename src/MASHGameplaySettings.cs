/// <summary>
/// Scene names used by the gameplay scripts.
/// </summary>
public class MASHGameplaySettings
{
    public static string getMAIN_MENU_NAME()
    {
        return "MainMenu";
    }
}

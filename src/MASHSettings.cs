/// <summary>
/// The app's settings.
/// </summary>
public class MASHSettings
{
    /// <summary>
    /// The package name also names the settings file, com.samplestudio.game.xml, that the tests
    /// serve.
    /// </summary>
    public static string getANDROID_PACKAGE()
    {
        return "com.samplestudio.game";
    }

    public static string getBUNDLE_VERSION()
    {
        return "1.0";
    }

    public static string getNAME()
    {
        return "Sample Game";
    }
}

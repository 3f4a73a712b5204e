/// <summary>
/// An icon ad entry of AdInitializer.Icons.
/// </summary>
[System.Serializable]
public class IconAd
{
}

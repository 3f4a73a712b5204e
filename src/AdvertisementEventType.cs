/// <summary>
/// The game events that ads are configured for. Default stands for an unknown event name.
/// </summary>
public enum AdvertisementEventType
{
    GameStart,
    PlayButtonPress,
    SelectionScene,
    GameplayStart,
    GamePause,
    GameComplete,
    GameFail,
    GameplayHome,
    MainMenuExitDialogue,
    GameplayExitDialogue,
    Default
}

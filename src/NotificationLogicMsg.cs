/// <summary>
/// The kinds of local notification the player can switch on or off; NotificationPushLogic keeps
/// one open state for each, in slots 0 to 11. No script names a kind: they are set and read by
/// value through SetOpenState and GetOpenState.
/// </summary>
public enum NotificationLogicMsg
{
}

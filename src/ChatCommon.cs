/// <summary>
/// Receives the text confirmed in the chat text-entry dialog (UI_ChatCommon.Show), e.g. a group's
/// new name or the id of a player to look up.
/// </summary>
public delegate void ChatCommon(string text);

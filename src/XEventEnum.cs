namespace XModule
{
    /// <summary>
    /// Names of EventManager events; the bus keys each event by the member's name (ToString()),
    /// the same string its publishers pass.
    /// </summary>
    public enum XEventEnum
    {
        /// <summary>The online award's claimed count or time changed (OnlineAwardManager).</summary>
        ResetOnlineAward,
    }
}

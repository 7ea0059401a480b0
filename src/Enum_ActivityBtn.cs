/// <summary>
/// The kind of a tab button on the left of the activity window (UI_Activity); it decides which
/// red point the button shows (ActivityBtn).
/// </summary>
public enum Enum_ActivityBtn
{
    /// <summary>Seven-day sign-in.</summary>
    SevenSignin,
    /// <summary>Seven-day tasks.</summary>
    SevenTask,
    /// <summary>A ranking event of the activity time table (DataActicvetime).</summary>
    ActivityRank,
}

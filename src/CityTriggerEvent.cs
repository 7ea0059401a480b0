using System;

/// <summary>
/// City events in effect, as flags: UIEventsManager ORs together the flag of every event that is
/// running, and callers test one flag against Normal (none).
/// </summary>
[Flags]
public enum CityTriggerEvent
{
    None = 0,
    Normal = 0,
    Fire = 1,
    Revolt = 2,
    Strike = 4,
    Plague = 8,
    IncreaseProduce = 16,
    FavorUp = 32,
}

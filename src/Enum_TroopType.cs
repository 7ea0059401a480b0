/// <summary>
/// Unit kind of a member of a spied team (TeamData.type, from the server), numbered as the hero
/// types: 7 a hero, 5 a war machine.
/// </summary>
public enum Enum_TroopType
{
    macine = 5,
    hero = 7,
}

/// <summary>
/// Kind of a unit in the team screen (HeroInfo.type): UI_Team fills a hero's entry with 7 and a
/// war machine's with 5, the DropType codes of heroes and machines.
/// </summary>
public enum eHeroType
{
	Machine = 5,
	Hero = 7,
}

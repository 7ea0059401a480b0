/// <summary>
/// The moments of a hero model on the hero screen that have their own slot effects: the type
/// column of the exhibition table (DataExhibition.getType). Enter plays with the idle1 clip when
/// the model is loaded, Idle with the looping idle clip, Exhibition with the idle2 (or attack1)
/// clip when the model is tapped.
/// </summary>
public enum HeroAniType
{
	Enter = 1,
	Idle = 2,
	Exhibition = 3,
}

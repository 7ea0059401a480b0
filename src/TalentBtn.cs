/// <summary>
/// The question-mark buttons of the talent tree, in tree order: UI_TalentBtn sets
/// HeroManager.m_talentIndex to the button's number before it opens the talent window.
/// </summary>
public enum TalentBtn
{
	t0 = 0,
	t1 = 1,
	t2 = 2,
	t3 = 3,
	t4 = 4,
	t5 = 5,
	t6 = 6,
	t7 = 7,
	t8 = 8,
	t9 = 9,
	t10 = 10,
	t11 = 11,
	t12 = 12,
	t13 = 13,
	t14 = 14,
}

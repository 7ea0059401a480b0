/// <summary>
/// The slot of a monster in the city: the index of its row in the city monster table for the
/// stage (DataCitymonster.getData(stage, slot)), compared with CityMonsterManager.StageMonster.
/// </summary>
public enum CityMonsterType
{
    Type0 = 0,
    Type1 = 1,
    Type2 = 2,
}

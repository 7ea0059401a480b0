/*
 * Holds a monster's data record and city type, both set through Init, and exposes its looked-up
 * display name and icon, which are empty while no data is assigned.
 */
using BRIRINIA;
using UnityEngine;

public class CityMonster : MonoBehaviour
{
  public DataMonster data;
  public CityMonsterType type;

  public string MonsterName
  {
    get
    {
      if (this.data != null)
        return CodeHelper.GetWord(this.data.getName());
      return string.Empty;
    }
  }

  public string MonsterIcon
  {
    get
    {
      if (this.data != null)
        return this.data.getIcon();
      return string.Empty;
    }
  }

  public void Init(DataMonster data, CityMonsterType type)
  {
    this.data = data;
    this.type = type;
  }
}

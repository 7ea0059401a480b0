/*
 * Holds the UI references for an ability panel and an equipment card, set in the Unity inspector.
 * It also builds one attribute entry, with its name, icon and value, from the game's data tables.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using BRIRINIA;
using network;
using Org.Star.Io.Protobuf;
using Google.Protobuf;

public class Ability : MonoBehaviour { 
  public TextMeshProUGUI m_lev;
  public Slider m_Levbar;
  public Button m_upbtn;
  public TextMeshProUGUI m_att1;
  public TextMeshProUGUI m_att2;
  public TextMeshProUGUI m_att3;
  public TextMeshProUGUI m_att4;
  public TextMeshProUGUI m_att5;
  public TextMeshProUGUI m_att6;
  public TextMeshProUGUI m_att7;
  public TextMeshProUGUI m_att8;
  public TextMeshProUGUI m_exp;
  public Image m_skill1;
  public Image m_skill2;
  public Image m_skill3;
  public Image m_skill4;

  private void Awake(){

  }
	
}
public class EquipCard : MonoBehaviour {
  public Image m_sel;
  public Image m_itemKuang;
  public Image m_icon;
  public GameObject m_equipedbg;
  public TextMeshProUGUI m_lev;
}
public class AttData {
    public string att_name ;
    public string att_icon;
    public float  att_value;
    public int att_type;
    /// <summary>
    /// When ismain is true, id is the attribute type and the value grows with level: init_value 10,
    /// grow 3 and lev 4 give 10 + 3*4 = 22. Otherwise id selects an ability record, whose type
    /// picks the attribute and whose number is the fixed value, and the last three arguments are
    /// ignored.
    /// </summary>
    public AttData(int id,bool ismain,int init_value,int grow,int lev) {
      att_name = string.Empty;
      att_icon = string.Empty;
      if (ismain)
      {
        att_type = id;
        att_name = BRIRINIA.DataAttribute.getData(att_type).getName();
        att_icon = BRIRINIA.DataAttribute.getData(att_type).getIcon();
        // The sum is computed in int and only then stored as float.
        att_value = (init_value + grow * lev);
      }
      else { 
        att_type = BRIRINIA.DataAbility.getData(id).getType();
        att_name = BRIRINIA.DataAttribute.getData(att_type).getName();
        att_icon = BRIRINIA.DataAttribute.getData(att_type).getIcon();
        att_value = BRIRINIA.DataAbility.getData(id).getNum();
      }
    }

    /// <summary>
    /// Applies the level formula even to an entry built from an ability record, replacing its fixed
    /// value.
    /// </summary>
    public void Refresh(int init_value, int grow, int lev)
    {
   
      att_value = (init_value + grow * lev);
    }
}

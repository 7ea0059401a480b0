/*
 * Holds inspector references to a battle card's arrows, position and mass texts, buttons, hero
 * icons, levels, names and fight text. It fills only the two arrow labels itself: OnEnable sets
 * them from the word table each time the card becomes active, unless an XLua delegate takes over.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
using UnityEngine.UI;
using TMPro;
using Org.Star.Io.Protobuf;
using BRIRINIA;

    public class UnionBattleCard : MonoBehaviour
    {
       public Image m_BlueArrow;
       public Text m_BlueArrowTxt;
       public Image m_RedArrow;
       public Text m_RedArrowTxt;
       public TextMeshProUGUI m_PosTxt;
       public TextMeshProUGUI m_HaveJoined;
       public TextMeshProUGUI m_DefNumTxt;
       public TextMeshProUGUI m_HelpTimeTxt;
       public Text m_PositionText;
       public Text m_PositionText1;
       public TextMeshProUGUI m_MassPosTxt;
       public TextMeshProUGUI m_MassAddNumTxt;
       public Text m_MassPositionText;
       public Text m_MassPositionText1;
       public Text m_MilitaryPositionText;
       public Text m_MilitaryPositionText1;
       public GameObject m_GBtn;
       public GameObject m_RBtn;
       public TextMeshProUGUI m_GBtnTxt;
       public TextMeshProUGUI m_RBtnTxt;
       /// <summary>
       /// Starts as an empty list rather than null.
       /// </summary>
       public List<GameObject> m_Texts = new List<GameObject>();
       public Image m_MyHeroIcon;
       public TextMeshProUGUI m_MyHeroLv;
       public Text m_MyHeroName;
       public TextMeshProUGUI m_MyFight;
       public Image m_EnemyHeroIcon;
       public TextMeshProUGUI m_EnemyHeroLv;
       public Text m_EnemyHeroName;

       static XLua.DelegateBridge _c__Hotfix0_ctor;
       static XLua.DelegateBridge __Hotfix0_OnEnable;

       public UnionBattleCard()
    {
    	    if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
        }
    
    }

         void OnEnable()
         {
    	    if (__Hotfix0_OnEnable != null)
        {
             __Hotfix0_OnEnable.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 // Because this runs on every enable, the arrow labels are set again each time the
                 // card is shown.
                 m_RedArrowTxt.text = CodeHelper.GetWord(50082);
                 m_BlueArrowTxt.text = CodeHelper.GetWord(50083);
             }
         }
    } //class UnionBattleCard

/*
 * Action panel for the monster held in CityMonsterManager.curMonster, offering look, attack and
 * sweep. Init must run first: it finds the buttons and labels, fills the label text and binds the
 * clicks, and Disable unbinds them. Show enables sweep only for types below StageMonster, while
 * Attack refuses types above it. A type equal to StageMonster can therefore be attacked but not
 * swept. Each action hides the panel before opening the next screen.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using BRIRINIA;
using SyvaTro;

/// <summary>
/// 城内怪物选择界面
/// </summary>
public class UI_CityMonster : MonoBehaviour
{
    private GameObject look;     // 调查
    private GameObject attack;   // 攻打
    private GameObject sweep;    // 横扫
    private TextMeshProUGUI looktxt;
    private TextMeshProUGUI attacktxt;
    private TextMeshProUGUI sweeptxt;
    private Text monstername;
    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        look = InterfaceHelper.FindChid(transform, "look");
        attack = InterfaceHelper.FindChid(transform, "attack");
        sweep = InterfaceHelper.FindChid(transform, "sweep");

        looktxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "looktxt");
        attacktxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "attacktxt");
        sweeptxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "sweeptxt");
        monstername = InterfaceHelper.GetComponent<Text>(transform, "name");

        looktxt.text = CodeHelper.GetWord(104676);
        attacktxt.text = CodeHelper.GetWord(104673);
        sweeptxt.text = CodeHelper.GetWord(105998);

        Enable();
    }

    private void Enable()
    {
        look.AddClickEvent(Look);
        attack.AddClickEvent(Attack);
        sweep.AddClickEvent(Sweep);
    }
    public void Disable()
    {
        look.RemoveClickEvent(Look);
        attack.RemoveClickEvent(Attack);
        sweep.RemoveClickEvent(Sweep);
    }

    /// <summary>
    /// 调查
    /// </summary>
    public void Look()
    {
        if (XSingleton<CityMonsterManager>.Singleton.curMonster == null) return;

        // The id is captured before the panel is hidden and is published as MonsterInfo once the
        // dialog has opened.
        int monsterId = (int)XSingleton<CityMonsterManager>.Singleton.curMonster.data.getId();
        this.gameObject.SetActive(false);
        XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_MonsterInfo", varObj =>
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("MonsterInfo", monsterId));
        });
    }

    /// <summary>
    /// 攻击
    /// </summary>
    public void Attack()
    {
        //进攻的目标不是重点怪，提示重点怪
        if (XSingleton<CityMonsterManager>.Singleton.curMonster == null) return;
        // With StageMonster 2, a type-3 monster is refused and a tip names the stage's monster
        // from DataCitymonster; type 2 or below goes on to the team screen.
        if ((int)XSingleton<CityMonsterManager>.Singleton.curMonster.type > XSingleton<CityMonsterManager>.Singleton.StageMonster)
        {
            var data = DataCitymonster.getData(XSingleton<CityMonsterManager>.Singleton.StageID, XSingleton<CityMonsterManager>.Singleton.StageMonster);
            if (data != null)
            {
                var monster = DataMonster.getData(data.getMonster());
                CodeHelper.SimpleTips(string.Format(CodeHelper.GetWord(105997), CodeHelper.GetWord(monster.getName())));
            }
            return;
        }

        this.gameObject.SetActive(false);
        XSingleton<WindowManager>.Singleton.OpenWindow("team/UI_Team", (win) =>
        {
            Util.Log("打开布阵界面");
            XSingleton<WindowManager>.Singleton.SetForceTopDialogDepth(win, TopDialogLayer.Team, XSingleton<WindowManager>.Singleton.GetWindowMinDepth());
            // Publishes tab value 999, where the city Team button publishes 0.
            XSingleton<EventManager>.Singleton.Publish(new EventData("SetTeamTab", 999));
        });
    }

    /// <summary>
    /// 横扫
    /// </summary>
    public void Sweep()
    {
        // Sweep does not check curMonster; it relies on Show having made the button visible only
        // for types below StageMonster.
        this.gameObject.SetActive(false);
        XSingleton<WindowManager>.Singleton.OpenDialog("City/UI_CityMonsterSweep");
    }

    /// <summary>
    /// 显示
    /// </summary>
    public void Show()
    {
        // With no current monster, the panel keeps its previous name and sweep visibility.
        if (XSingleton<CityMonsterManager>.Singleton.curMonster != null)
        {
            monstername.text = CodeHelper.GetWord(XSingleton<CityMonsterManager>.Singleton.curMonster.data.getName());
            if ((int)XSingleton<CityMonsterManager>.Singleton.curMonster.type < XSingleton<CityMonsterManager>.Singleton.StageMonster)
            {
                sweep.SetActive(true);
                sweeptxt.gameObject.SetActive(true);
            }
            else
            {
                sweep.SetActive(false);
                sweeptxt.gameObject.SetActive(false);
            }
        }
    }
}

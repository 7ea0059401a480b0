/*
 * Fills one row in a list of unions the player can apply to: nickname, union name, leader, member
 * count, language, the Vipexp value and any join requirements. The union's Setting value is turned
 * into bit flags that decide which requirement lines appear. Whether the player meets those
 * requirements decides, once at setup, whether the join button sends an application or shows a
 * tip.
 */
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using XLua;

[Hotfix]
public class UI_UnionListItemCtrl : MonoBehaviour
{
    public TextMeshProUGUI NickName;

    public Text UnionName;

    public Text BossName;

    public TextMeshProUGUI JoinOver;

    public Button JoinBtn;

    public Text PeopleNum;

    public Text Languege;

    public Text Power;

    public Text requirement1;

    public Text requirement2;

    public Text Notrequirement;

    /// <summary>
    /// Union data kept from InitInfo; JoinClick reads its Unionid.
    /// </summary>
    public DiffUnionBean unionInfo;

    public void InitInfo(ApplyUnionInfo _info)
    {
        this.unionInfo = _info.Diff;
        this.NickName.text = this.unionInfo.Nick;
        this.UnionName.text = this.unionInfo.Name;
        // Shown as current member count over the maximum, for example "12/50".
        this.PeopleNum.text = this.unionInfo.Member.Count.ToString() + "/" + this.unionInfo.Maxperson;
        int? language = this.unionInfo.Language;
        // A language value below 1 is shown as "0"; other values are looked up in the language
        // table.
        if (language.HasValue && language.GetValueOrDefault() < 1)
            this.Languege.text = "0";
        else
            this.Languege.text = DataLanguage.getData(this.unionInfo.Language.Value).getLanguage();
        this.Power.text = this.unionInfo.Vipexp.ToString();
        // Writes Setting in binary and takes up to four digits from the front. Shorter strings are
        // padded with leading "0"s. For example, 5 gives "101", which becomes 0,1,0,1. Digit 1
        // turns the requirements on, digit 3 enables the donation check and digit 2 enables the
        // level check.
        char[] chArray = System.Convert.ToString(this.unionInfo.Setting.Value, 2).ToCharArray();
        List<string> stringList = new List<string>();
        for (int index = 0; index < 4; ++index)
        {
            if (chArray.Length > index)
                stringList.Add(chArray[index].ToString());
            else
                stringList.Insert(0, "0");
        }
        this.requirement1.gameObject.SetActive(false);
        this.requirement2.gameObject.SetActive(false);
        this.Notrequirement.gameObject.SetActive(false);
        // The Notrequirement line is shown only if neither requirement line gets shown.
        bool noRequirementShown = true;
        bool meetsDonation = true;
        bool meetsLevel = true;
        if (stringList[1] == "1")
        {
            if (stringList[3] == "1")
            {
                int? needdonate = this.unionInfo.Needdonate;
                // True only when Needdonate has a value above zero. The player then fails the
                // check if their VIP_EXP attribute is below that value.
                if ((needdonate.GetValueOrDefault() <= 0 ? 0 : (needdonate.HasValue ? 1 : 0)) != 0)
                {
                    noRequirementShown = false;
                    this.requirement1.gameObject.SetActive(true);
                    this.requirement1.text = CodeHelper.GetWord(104138) + this.unionInfo.Needdonate;
                    if (needdonate.HasValue && CodeHelper.GetAttrsNumByType(AttrType.VIP_EXP) < needdonate.GetValueOrDefault())
                        meetsDonation = false;
                }
            }
            if (stringList[2] == "1")
            {
                int? needlv = this.unionInfo.Needlv;
                // Same test for Needlv, compared against the player's level from the LoginManager.
                if ((needlv.GetValueOrDefault() <= 0 ? 0 : (needlv.HasValue ? 1 : 0)) != 0)
                {
                    noRequirementShown = false;
                    this.requirement2.gameObject.SetActive(true);
                    this.requirement2.text = CodeHelper.GetWord(104139) + this.unionInfo.Needlv.ToString();
                    if (needlv.HasValue && XSingleton<LoginManager>.Singleton.level < needlv.GetValueOrDefault())
                        meetsLevel = false;
                }
            }
        }
        if (noRequirementShown)
        {
            this.Notrequirement.gameObject.SetActive(true);
            this.Notrequirement.text = CodeHelper.GetWord(104007);
        }
        this.BossName.text = _info.Name;
        // The listener is chosen once, here. A player who fails either requirement gets a tip on
        // click instead of an application.
        if (meetsLevel && meetsDonation)
            this.JoinBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.JoinClick));
        else
            this.JoinBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.NotJoinOnClick));
    }

    private void NotJoinOnClick()
    {
        CodeHelper.SimpleTips(7011);
    }

    private void JoinClick()
    {
        // Sends an application for this union, then swaps the join button for the JoinOver label
        // so the row shows it as sent.
        CApplyUnion msg = new CApplyUnion();
        CApplyUnion capplyUnion = msg;
        int? unionId = this.unionInfo.Unionid;
        capplyUnion.Unionid = unionId.Value;
        NetWorkEventMgr.GetInstance().SendMessage(msg, false, false, CType.CApplyUnion);
        this.JoinBtn.gameObject.SetActive(false);
        this.JoinOver.gameObject.SetActive(true);
    }
}

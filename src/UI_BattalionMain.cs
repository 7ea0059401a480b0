/*
 * Lists one card per entry in BattalionModel.hurtInfoCaches and shows a description with the
 * current cure rate plus any additions, along with a total count against the level's limit. Init
 * finds its nodes only once, then rebuilds the cards and the totals. Cure-all adds up each item's
 * cost across all cards, checks it against held resources, and sends CTreatmentAll only if nothing
 * is short. Clear-all asks for confirmation, and Eventss then sends CClearHurt.
 */
using DG.Tweening;
using Gameplay;
using PrineLia;
using SyvaTro;
using Org.Star.Io.Protobuf;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using network.socket;

public class UI_BattalionMain : MonoBehaviour
{
    private TextMeshProUGUI desTxt;
    private TextMeshProUGUI bottomTxt;
    private Text bottomTip;
    /// <summary>
    /// Template object: each clone is placed under the template's own parent and then activated.
    /// </summary>
    [SerializeField]
    private GameObject card;

    private List<GameObject> cards = new List<GameObject>();
    /// <summary>
    /// Recomputed from scratch by updataNum on every call.
    /// </summary>
    int num = 0;

    private GameObject cureAllBtn;
    private GameObject clearAllBtn;

    private TextMeshProUGUI cureAllTxt;
    private TextMeshProUGUI clearAllTxt;

    private Text noneTxt;
    

    /// <summary>
    /// Used only as a scratch variable inside cureAllHandler.
    /// </summary>
    private List<BRIRINIA.DataExpend> dataExpend;

    private Build build;
    public void Init(Build b, BRIRINIA.DataBuildbasic buildbasic, BRIRINIA.DataBuildlevel buildlevel)
    {
        // desTxt works as the first-run guard, so all nodes and button handlers are set up once.
        if (desTxt == null)
        {
            desTxt = transform.FindComponent<TextMeshProUGUI>("main/Text");
            bottomTxt = transform.FindComponent<TextMeshProUGUI>("main/bottom/info/Text");
            bottomTip = transform.FindComponent<Text>("main/bottom/tip");
            bottomTip.text = CodeHelper.GetWord(3044);
            cureAllBtn = transform.FindChid("main/update_green");
            cureAllBtn.AddClickEvent(cureAllHandler);
            cureAllTxt = cureAllBtn.transform.FindComponent<TextMeshProUGUI>("Text");
            cureAllTxt.text = CodeHelper.GetWord(3045);
            clearAllBtn = transform.FindChid("main/update_red");
            clearAllBtn.AddClickEvent(clearAllHandler);
            clearAllTxt = clearAllBtn.transform.FindComponent<TextMeshProUGUI>("Text");
            clearAllTxt.text = CodeHelper.GetWord(3043);
            noneTxt = transform.FindComponent<Text>("main/noBattalion");
            noneTxt.text = CodeHelper.GetWord(3046);
        }
        build = b;
        // The addition is turned into a fraction and added to the level rate: a change of 0.1 with
        // an addition of 20 gives (0.1 + 0.2) * 100 = 30.
        float addtionPercent = XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.CURE) * 1.0f / 100;
        desTxt.text = string.Format(CodeHelper.GetWord(3040), ((BRIRINIA.DataHurt.getData(b.level).getChange()+ addtionPercent)*100).ToString());
        
        InitCard();
        updataNum();
    }

    

    /// <summary>
    /// Each card adds its id→count pair to HurtMap. Costs accumulate per item as unit cost times
    /// card count: cards holding 3 and 2 that each cost 10 of item 5 need 50. If any item is short,
    /// a tip is shown and nothing is sent. If the summed costs are empty, nothing is sent and no
    /// tip is shown.
    /// </summary>
    private void cureAllHandler(BaseEventData evt)
    {
        CTreatmentAll msg = new CTreatmentAll();
        Dictionary<int, int> resdic = new Dictionary<int, int>();
        foreach (GameObject c in cards)
        {
            var com = c.transform.GetComponent<UI_BattalionMainCard>();
            msg.HurtMap.Add(com.getId(), com.getNum());
            dataExpend = com.getDataExpend();
            for (int k = 0; k < dataExpend.Count; k++)
            {
                if (resdic.ContainsKey(dataExpend[k].getItem()))
                {
                    resdic[dataExpend[k].getItem()] += dataExpend[k].getNum() * com.getNum();
                }
                else
                {
                    resdic.Add(dataExpend[k].getItem(), dataExpend[k].getNum() * com.getNum());
                }
            }
        }

        if (resdic.Count > 0)
        {
            foreach(var pair in resdic)
            {
                int item = CodeHelper.GetResNumByID(pair.Key);
                int needItem = pair.Value;
                if (needItem > item)
                {
                    CodeHelper.SimpleTips(101411);
                    return;
                }
            }
            NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CTreatmentAll);

            CodeHelper.SimpleTips(101410);
        }
        
    }

    private void clearAllHandler(BaseEventData evt)
    {
        // Only prompts when at least one card exists; Eventss is passed as the last callback.
        if(cards.Count>0) CodeHelper.Common2Tip(CodeHelper.GetWord(50054),CodeHelper.GetWord(101412),null,Eventss);
    }

    private void Eventss()
    {
        CClearHurt msg = new CClearHurt();
        NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CClearHurt);
    }

    private void InitCard()
    {
        // Clones from the previous Init are destroyed first, so repeated calls do not duplicate
        // cards.
        for (int i = 0; i < cards.Count; i++)
        {
            Destroy(cards[i].gameObject);
        }
        cards.Clear();

        if(XSingleton<BattalionModel>.Singleton.hurtInfoCaches.Count==0)
        {
            noneTxt.gameObject.SetActive(true);
            return;
        }
        noneTxt.gameObject.SetActive(false);
        foreach (var hurt in XSingleton<BattalionModel>.Singleton.hurtInfoCaches)
        {
            GameObject go = Instantiate(card);
            go.transform.parent = card.transform.parent;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            // Each clone is named after its hurt entry id.
            go.name = (hurt.Value.id).ToString();
            go.SetActive(true);
            UI_BattalionMainCard com = go.transform.GetComponent<UI_BattalionMainCard>();
            com.Init(hurt.Value);
            cards.Add(go);
        }
    }

    /// <summary>
    /// Shows the sum of the card counts over the current level's limit, e.g. counts 3 and 2 with a
    /// limit of 100 display "5/100"; the cards themselves are not rebuilt.
    /// </summary>
    public void updataNum()
    {
        num = 0;
        foreach(GameObject go in cards)
        {
            UI_BattalionMainCard c = go.transform.GetComponent<UI_BattalionMainCard>();
            num = num + c.getNum();
        }
        bottomTxt.text = num +"/"+ BRIRINIA.DataHurt.getData(build.level).getLimit();
    }
}

/*
 * Fills a list of battle-log rows from the arena log held by PVPManager. Init hides every row it
 * created earlier and sorts the log newest first with SortList. For each entry it then reuses the
 * sibling of the card template named after its index, or clones the template, and writes names,
 * time, portraits, score and coin changes, win or fail icons and the attack arrow into it. Rows
 * are found by name under the template's parent, so the index names are what let a later Init find
 * and refill the same objects. Start and Update are empty.
 */
using BRIRINIA;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using TMPro;
//日志
public class UI_PvpNote : MonoBehaviour
{
    [SerializeField]
    private GameObject card;


    /// <summary>
    /// Clones made by Init, kept so the next Init can hide them before refilling. The template
    /// itself is never added here, so it is not hidden by that step.
    /// </summary>
    private List<GameObject> cards = new List<GameObject>();
    void Start()
    {
        
    }
    void Update()
    {

    }
    public void Init()
    {
        // Hides all earlier clones first. If the log shrank from 5 entries to 3, rows 3 and 4 stay
        // hidden, while rows 0 to 2 are shown again at the end of the loop.
        for(int i = 0; i < cards.Count;i++)
        {
            cards[i].SetActive(false);
        }
        // This is the manager's own list, not a copy, so the Sort below reorders it in place for
        // every other reader of arenaLog too.
        List<DiffArenaLogInfo> arenaLog = XSingleton<PVPManager>.Singleton.arenaLog;
        Util.Log("对战信息一共有多少条" + XSingleton<PVPManager>.Singleton.arenaLog.Count);
        // 通过pvp界面的时间排序
        arenaLog.Sort(new System.Comparison<DiffArenaLogInfo>(SortList));
        // After sorting, index i is both the row position and the child name, so the newest entry
        // always goes into the child named 0.
        for (int i = 0;i < arenaLog.Count;i++)
        {
            var item = arenaLog[i];
            GameObject go = null;
            // Find without a slash checks only direct children of the template's parent by name. A
            // hit means an earlier Init already cloned this index, so the row is reused instead of
            // cloned again.
            Transform trans = card.transform.parent.Find(i.ToString());
            if (trans == null)
            {
                go = GameObject.Instantiate(card);
                // Setting parent keeps the world position, so the local position and scale are
                // reset right after to place the clone like the template's siblings.
                go.transform.parent = card.transform.parent;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                // Naming the clone by its index is what the Find above matches on a later call.
                go.name = i.ToString();
                cards.Add(go);
            }
            else
            {
                go = trans.gameObject;
            }
            //自己红方
            // 底部进攻信息
            var blueText = InterfaceHelper.GetComponent<Text>(go.transform, "bg/player/arrow/blue/Text");
            //蓝方
            blueText.text = CodeHelper.GetWord(50083);
            var redText = InterfaceHelper.GetComponent<Text>(go.transform, "bg/player/arrow/red/Text");
            redText.text = CodeHelper.GetWord(50082);
            //昵称
            var myName = InterfaceHelper.GetComponent<Text>(go.transform, "bg/player/myNameBg/Text");
            var hisName = InterfaceHelper.GetComponent<Text>(go.transform, "bg/player/hisNameBg/Text");
            // The left side always shows the logged-in player's nick and portrait, and the right
            // side shows the opponent stored in the log entry.
            myName.text = XSingleton<LoginManager>.Singleton.nick;
            hisName.text = item.Name;
            
            //右侧时间
            var righttime = InterfaceHelper.GetComponent<Text>(go.transform, "bg/right/time");
            // Time is also the sort key, so the top row shows the largest Time value.
            righttime.text = CodeHelper.getTime1((int)item.Time);
            //左侧头像
            var leftmyIcon = InterfaceHelper.GetComponent<Image>(go.transform, "bg/player/myIconBg/icon");
            var leftHisIcon = InterfaceHelper.GetComponent<Image>(go.transform, "bg/player/hisIconBg/icon");
            
            // Own portrait is resolved through DataPortrait by the login icon id, while the
            // opponent's Icon value goes straight to SetTexture.
            AtlasHelper.SetTexture(leftmyIcon, DataPortrait.getData((int)XSingleton<LoginManager>.Singleton.icon).getIcon());
            AtlasHelper.SetTexture(leftHisIcon, item.Icon);
            // 右侧具体信息
            if (item.Score>0)
            {
                // The sign of Score picks the branch. Positive shows the up icon. Negative shows
                // the down icon and the absolute value. Zero hides both and shows a fixed word
                // instead of a number. E.g. Score -15 shows the label word followed by 15 beside
                // the down icon.
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/right/jifenUp").gameObject.SetActive(true);
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/right/jifenDown").gameObject.SetActive(false);
                // Channels are written as 0 to 255 values divided by 255 because Unity's Color
                // takes floats from 0 to 1.
                InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "bg/right/jifen").color= new Color(0f/255, 222f/255, 255f/255);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "bg/right/jifen").text = CodeHelper.GetWord(110972) + item.Score;
               
            }
            else if (item.Score < 0)
            {
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/right/jifenUp").gameObject.SetActive(false);
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/right/jifenDown").gameObject.SetActive(true);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "bg/right/jifen").color = new Color(255f / 255, 129f / 255, 74f / 255);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "bg/right/jifen").text = CodeHelper.GetWord(110972) + Mathf.Abs((float)item.Score).ToString();
            }
            else
            {
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/right/jifenUp").gameObject.SetActive(false);
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/right/jifenDown").gameObject.SetActive(false);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "bg/right/jifen").color = new Color(240f / 255, 247f / 255, 239f / 255);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "bg/right/jifen").text = CodeHelper.GetWord(110972) + CodeHelper.GetWord(110934);
            }

            // Coin follows the same three-way rule as Score, with its own up and down icons and
            // its own label word.
            if (item.Coin > 0)
            {
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/right/rongyuUp").gameObject.SetActive(true);
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/right/rongyuDown").gameObject.SetActive(false);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "bg/right/rongyu").color = new Color(0f/255, 222f/255, 255f/255);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "bg/right/rongyu").text = CodeHelper.GetWord(110973) +item.Coin;
            }
            else if (item.Coin < 0)
            {
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/right/rongyuUp").gameObject.SetActive(false);
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/right/rongyuDown").gameObject.SetActive(true);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "bg/right/rongyu").color = new Color(255f / 255, 129f / 255, 74f / 255);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "bg/right/rongyu").text = CodeHelper.GetWord(110973) + Mathf.Abs((float)item.Coin).ToString();
            }
            else
            {
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/right/rongyuUp").gameObject.SetActive(false);
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/right/rongyuDown").gameObject.SetActive(false);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "bg/right/rongyu").color = new Color(240f / 255, 247f / 255, 239f / 255);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "bg/right/rongyu").text = CodeHelper.GetWord(110973) + CodeHelper.GetWord(110934);
            }


            // 是否赢了
            if (item.Win == 1)
            {
                // Win 1 shows the win icon and Win 2 the fail icon. Any other value touches
                // neither, so a reused row keeps the icons it last had.
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/left/winIcon").gameObject.SetActive(true);
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/left/failIcon").gameObject.SetActive(false);
            }
            else if (item.Win == 2)
            { 
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/left/winIcon").gameObject.SetActive(false);
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/left/failIcon").gameObject.SetActive(true);
            }
            // 底部进攻箭头
            if (item.Def == 1)
            {
                // Def 1 shows the blue arrow and Def 0 the red one. The texts of both arrows were
                // set above whichever one is shown.
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/player/arrow/blue").gameObject.SetActive(true);
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/player/arrow/red").gameObject.SetActive(false);
            }
            else if (item.Def == 0)
            { 
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/player/arrow/blue").gameObject.SetActive(false);
                InterfaceHelper.GetComponent<Image>(go.transform, "bg/player/arrow/red").gameObject.SetActive(true);
            }
            // Activates the row last, undoing the hide at the top of Init for reused rows.
            go.SetActive(true);
        }
    }
    // [降序，时间最大的在前面]
    private int SortList(DiffArenaLogInfo a,DiffArenaLogInfo b)
    {
        // Comparison for List.Sort. Returning 1 when a is older puts it after b, giving newest
        // first. E.g. Times 100, 300, 200 sort to 300, 200, 100. Equal times return 0, and
        // List.Sort is not stable, so entries with equal Time may change order between calls.
        if (a.Time < b.Time)
        {
            return 1;//a在b后面

        }
        else if (a.Time > b.Time)
        {
            return -1;//a在b前面
        }
        else
        { return 0; }
    }

}

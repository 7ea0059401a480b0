/*
 * A card for one tech page that shows its title, description and progress as unlocked over total
 * levels from TechManager, and asks for that page to open by publishing an event carrying its
 * index.
 */
using UnityEngine;
using UnityEngine.UI;
using DG;
using DG.Tweening;
using BRIRINIA;

public class UI_TechPage : MonoBehaviour
{
    /// <summary>
    /// Stays -1 until Init runs, and UpdateNum and OpenTechTree use it as the page key, so Init
    /// must be called first.
    /// </summary>
    private int index = -1;

    [SerializeField]
    private TMPro.TextMeshProUGUI title;

    [SerializeField]
    private TMPro.TextMeshProUGUI numstr;

    [SerializeField]
    private TMPro.TextMeshProUGUI num;

    [SerializeField]
    private TMPro.TextMeshProUGUI content;

    [SerializeField]
    private GameObject guang;

    public void Init(int ind, string name, string con)
    {
        index = ind;
        title.text = name;
        numstr.text = CodeHelper.GetWord(110313);
        content.text = con;
        UpdateNum();
    }

    public void UpdateNum()
    {
        // Both totals are queried fresh on every call, so calling UpdateNum again after a level
        // change refreshes the text, e.g. to 12/40.
        int open = XSingleton<TechManager>.Singleton.GetUnlockTotalLevelByPage(index);
        int all = XSingleton<TechManager>.Singleton.GetLockTotalLevelByPage(index);
        num.text = open.ToString() + "/" + all.ToString();
    }

    public void UpdateGuangState(bool open)
    {
        guang.SetActive(open);
    }

    public void OpenTechTree()
    {
        XSingleton<EventManager>.Singleton.Publish(new EventData("OpenTechPageByPage", index));
    }
}

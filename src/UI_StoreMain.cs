/*
 * Shows the main store tab: a title with the building name and level, six storage cards and a 3D
 * model of the building. Init caches its child components on the first call and rebuilds the cards
 * from the DataStore row for the building's level. It then loads the building model prefab
 * asynchronously unless a clone matching the avatar name is already present. The build field
 * doubles as a liveness flag: OnDestroy clears it, so a late load callback does nothing.
 */
using Gameplay;
using BRIRINIA;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class UI_StoreMain : MonoBehaviour
{
    //tag
    [SerializeField]
    private GameObject card;
    Text desTxt;
    TextMeshProUGUI remarks;
    TextMeshProUGUI title;
    List<GameObject> cards = new List<GameObject>();
    Transform ModelParent;
    /// <summary>
    /// Building model clone currently shown; it is kept across Init calls and replaced when the
    /// avatar changes.
    /// </summary>
    GameObject tmpClone;

    //section
    Build build;

    void Start()
    {

    }
    void Update()
    {

    }

    /// <summary>
    /// 界面初始化
    /// </summary>
    public void Init(Build b, DataBuildbasic buildbasic,DataBuildlevel buildlevel,BaseWindow parentWindow = null)
    {
        this.build = b;
        //初始化赋值
        if (desTxt == null)
        {
            // A null desTxt marks that the child lookups have not been done yet.
            desTxt = InterfaceHelper.GetComponent<Text>(transform, "bg/left/desbg/Text");
            title = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "bg/titlebg/Text");
            remarks = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform,"bg/left/remarks");
            ModelParent = InterfaceHelper.GetComponent<Transform>(transform, "bg/ModelParent");
        }
        desTxt.text = CodeHelper.GetWord(100302);
        title.text = CodeHelper.GetWord(buildbasic.getName()) + " Lv." + b.level;
        remarks.text = CodeHelper.GetWord(100303);
        InitCard();

        // A clone whose name differs from the avatar is destroyed immediately, so the block below
        // loads the new model.
        if (tmpClone != null && tmpClone.transform.name != buildbasic.getAvatar())
        {
            DestroyImmediate(tmpClone);
            tmpClone = null;
        }
        
        if (tmpClone == null)
        {
            Util.LoadOneResource(CodeHelper.pCitybuildPath + buildbasic.getAvatar() + ".prefab", (file) =>
             {
                 // build is cleared in OnDestroy, so a load that finishes after this component is
                 // destroyed is dropped.
                 if (build == null)
                 {
                     return;
                 }
                 this.tmpClone = GameObject.Instantiate((GameObject)file._Data);
                 tmpClone.transform.parent = this.ModelParent.transform;
                 // The model is scaled by 100 and moved to the UI layer; its PlacementObject is
                 // disabled and its Prompt and Arrow children are hidden, leaving only the model
                 // on view.
                 tmpClone.transform.localScale = new Vector3(100, 100, 100);
                 tmpClone.transform.localPosition = Vector3.zero;
                 tmpClone.transform.localEulerAngles = new Vector3(0, 0, 0);
                 CodeHelper.ChangeLayer(tmpClone.transform, "UI");
                 if (tmpClone.GetComponent<EffectOrder>() && parentWindow != null)
                 {
                     tmpClone.GetComponent<EffectOrder>().window = parentWindow;
                 }
                 var com = InterfaceHelper.GetComponent<PlacementObject>(tmpClone.transform);
                 com.enabled = false;
                 InterfaceHelper.FindChid(tmpClone.transform, "Prompt").SetActive(false);
                 InterfaceHelper.FindChid(tmpClone.transform, "Arrow").SetActive(false);
             }, null);
        }
    }
    /// <summary>
    /// 创建子物体
    /// </summary>
    void InitCard()
    {
        // Old copies are destroyed immediately and the list is cleared before six new ones are
        // made, so repeated Init calls do not stack cards.
        for (int i = 0; i < cards.Count; i++)
        {
            GameObject.DestroyImmediate(cards[i].gameObject);
        }
        cards.Clear();
        for (int i = 0; i < 6; i++)
        {
            // The serialized card is a template; each copy is placed under the template's own
            // parent.
            GameObject card = GameObject.Instantiate(this.card);
            card.transform.parent = this.card.transform.parent;
            card.transform.localPosition = Vector3.zero;
            card.transform.localScale = Vector3.one;
            // Each copy is named by its index, 0 to 5, and UI_StoreMainCard uses that index to
            // pick which storage value and resource it shows.
            card.name = i.ToString();
            card.SetActive(true);

            DataStore ds = DataStore.getData(build.level);
            UI_StoreMainCard uisc = InterfaceHelper.GetComponent<UI_StoreMainCard>(card.transform);
            uisc.Init(i,ds);

            cards.Add(card);
        }
    }

    /// <summary>
    /// 销毁
    /// </summary>
    void OnDestroy()
    {
        cards.Clear();
        build = null;
    }
}

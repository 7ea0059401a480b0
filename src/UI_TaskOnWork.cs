/*
 * Shows the current story quest in a window that animates in and out. It reads the quest ID and
 * progress from the TaskManager singleton and the quest's title, description, target and rewards
 * from the data tables, then writes them into UI elements found once in Init. Progress and button
 * text are refreshed on every update, while the title, description and reward slots are rebuilt
 * only when the quest ID changes. The flower button either completes the story or hands navigation
 * to TaskForwardManager, and then plays the closing animation. The window is removed by the
 * WindowManager only once that animation has finished.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;

public class UI_TaskOnWork : BaseWindow
{
    /// <summary>
    /// Holds the quest ID whose static content was last drawn. It starts at -1 so the first valid
    /// quest always differs from it and triggers a full rebuild.
    /// </summary>
    private int curStoryID = -1;
    private Transform root;
    private GameObject animBg;
    private Image animMask;
    private float animDuration = 0.5f;
    /// <summary>
    /// Local position that root shrinks toward when the window closes. It stays at the origin
    /// unless InitAnimVanishPos is called before closing.
    /// </summary>
    private Vector3 animVanishPos = Vector3.zero;

    private GameObject closeBtn;
    private GameObject flowerBtn;
    private TMPro.TextMeshProUGUI flowerBtnTex;

    private TMPro.TextMeshProUGUI title;
    private Text contentTex;
    private Text task1Tex;
    private Text task2Tex;
    private Text task3Tex;
    
    private Text task1ComTex;
    private Text task2ComTex;
    private Text task3ComTex;
    [SerializeField]
    private List<Transform> rewardTops = new List<Transform>();
    [SerializeField]
    private List<Transform> rewardDowns = new List<Transform>();
    
    /// <summary>
    /// Sets where the window collapses to when it closes. Calling this after PlayBackAnim has
    /// started has no effect on tweens already created.
    /// </summary>
    public void InitAnimVanishPos(Vector3 pos)
    {
        animVanishPos = pos;
    }

    public override void Init()
    {
        base.Init();
        this.root = this.transform.Find("root");
        this.animBg = InterfaceHelper.FindChid(root,"anim_bg_6");
        this.animMask = InterfaceHelper.GetComponent<Image>(root,"anim_mask");
        var content = root.Find("anim_mask/content");
        this.closeBtn = InterfaceHelper.FindChid(content,"close");
        this.flowerBtn = InterfaceHelper.FindChid(content,"flowerButton");
        this.flowerBtnTex = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(flowerBtn.transform,"Text");
        
        this.title = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(content,"title");
        this.contentTex = InterfaceHelper.GetComponent<Text>(content,"contentText");
        this.task1Tex = InterfaceHelper.GetComponent<Text>(content, "taskText1");
        this.task2Tex = InterfaceHelper.GetComponent<Text>(content, "taskText2");
        this.task3Tex = InterfaceHelper.GetComponent<Text>(content, "taskText3");

        this.task1ComTex = InterfaceHelper.GetComponent<Text>(content, "completeness1");
        this.task2ComTex = InterfaceHelper.GetComponent<Text>(content, "completeness2");
        this.task3ComTex = InterfaceHelper.GetComponent<Text>(content, "completeness3");
        
        // The same delegates are removed in OnDestroy, so these handlers are registered for the
        // window's whole lifetime.
        SyvaTro.ExtensionUtil.AddClickEvent(closeBtn,CloseWindow);
        SyvaTro.ExtensionUtil.AddClickEvent(flowerBtn,Flower);

        // The subscription lasts until OnDestroy, so quest changes can refresh the window at any
        // time, not only in Enter.
        XSingleton<EventManager>.Singleton.Subscrib("UpdateStoryShow",UpdateStoryShow);
    }

    public override void Enter()
    {
        base.Enter();
        // The intro tweens start before the content is filled. Both happen in the same frame, so
        // the text is in place before anything becomes visible.
        PlayForwardAnim();
        UpdateStoryShow();
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        SyvaTro.ExtensionUtil.RemoveClickEvent(closeBtn,CloseWindow);
        SyvaTro.ExtensionUtil.RemoveClickEvent(flowerBtn,Flower);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateStoryShow",UpdateStoryShow);
    }

    /// <summary>
    /// The close button does not close the window directly. The WindowManager call happens at the
    /// end of PlayBackAnim.
    /// </summary>
    private void CloseWindow()
    {
        PlayBackAnim();
    }

    /// <summary>
    /// The root is brought to the origin, full scale and zero rotation over animDuration. When the
    /// rotation finishes, the background slide and mask fill begin after a further 0.3 s, so the
    /// full intro takes 0.5 + 0.3 + 0.5 = 1.3 s.
    /// </summary>
    private void PlayForwardAnim()
    {
        root.DOLocalMove(Vector3.zero,animDuration);
        root.DOScale(Vector3.one,animDuration);
        root.DOLocalRotate(Vector3.zero,animDuration).OnComplete(()=>
        {
            animBg.transform.DOLocalMoveX(-430,animDuration).SetDelay(0.3f);
            animMask.DOFillAmount(1,animDuration).SetDelay(0.3f);;
        });
    }

    /// <summary>
    /// This runs the intro in reverse order: the background slides out and the mask empties first.
    /// The root then shrinks toward animVanishPos while rotating -189° on z. Both stages take
    /// animDuration, so closing takes 1.0 s before CloseWindow is reached.
    /// </summary>
    private void PlayBackAnim()
    {
        animBg.transform.DOLocalMoveX(440,animDuration);
        animMask.DOFillAmount(0,animDuration).OnComplete(() =>
        {
            root.DOLocalMove(animVanishPos,animDuration);
            root.DOScale(Vector3.zero,animDuration);
            root.DOLocalRotate(new Vector3(0,0,-189),animDuration).OnComplete(()=>
            {
                // Because this runs only after the last tween completes, removing the window
                // earlier would cut off the animation.
                XSingleton<WindowManager>.Singleton.CloseWindow(this);
            });
        });
    }
    
    public override void Tick(float deltaTime)
    {
        base.Tick(deltaTime);
    }

    /// <summary>
    /// This does nothing when storyTerm has no entry for the current quest, and in that case the
    /// window stays open.
    /// </summary>
    private void Flower()
    {
        if (XSingleton<TaskManager>.Singleton.storyTerm.ContainsKey(XSingleton<TaskManager>.Singleton.storyQuest))
        {
            // A stored term of -1 sends the button to CompleteStory. Any other value is treated as
            // progress and leads to Goto.
            if (XSingleton<TaskManager>.Singleton.storyTerm[XSingleton<TaskManager>.Singleton.storyQuest] == -1)
            {
                XSingleton<TaskManager>.Singleton.CompleteStory();
            }
            else
            {
                var data = BRIRINIA.DataStoryquest.getData(XSingleton<TaskManager>.Singleton.storyQuest);
                if (XSingleton<TaskManager>.Singleton.storyTerm.ContainsKey(XSingleton<TaskManager>.Singleton.storyQuest) &&
                    XSingleton<TaskManager>.Singleton.storyTerm[XSingleton<TaskManager>.Singleton.storyQuest] >= 0)
                {
                    // Navigation is handed off with the quest's forward ID, and the window then
                    // closes through its normal animation.
                    Goto(data.getForward());
                }
            }
            CloseWindow();
        }
    }

    /// <summary>
    /// When a story monster is set, its position ID is converted to world space and passed as x and
    /// z. The int casts truncate, so (12.7, 0, 5.2) becomes (12, 5). With a monster value of -1,
    /// only the forward ID is passed.
    /// </summary>
    private void Goto(int id)
    {
        if (XSingleton<TaskManager>.Singleton.storyMonster != -1)
        {
            var monsterPos = XSingleton<WorldMap.MapManager>.Singleton.PosIDTurnVec3(XSingleton<TaskManager>.Singleton.storyMonster);
            XSingleton<TaskForwardManager>.Singleton.Goto(id, (int)monsterPos.x, (int)monsterPos.z);
        }
        else
        {
            XSingleton<TaskForwardManager>.Singleton.Goto(id);
        }
    }

    /// <summary>
    /// Adapter for the event system's signature. The event data is ignored and the window simply
    /// redraws from TaskManager state.
    /// </summary>
    private void UpdateStoryShow(EventData ev)
    {
        UpdateStoryShow();
    }

    private void UpdateStoryShow()
    {
        // A quest ID of zero or less leaves whatever was drawn last on screen unchanged.
        if (XSingleton<TaskManager>.Singleton.storyQuest <= 0)
        {
            return;
        }
        
        var data = BRIRINIA.DataStoryquest.getData(XSingleton<TaskManager>.Singleton.storyQuest);
        
        
        // The button label depends on whether the term is -1, the same test that Flower uses to
        // pick its action. This keeps the label and the action in agreement.
        if (XSingleton<TaskManager>.Singleton.storyTerm.ContainsKey(XSingleton<TaskManager>.Singleton.storyQuest))
        {
            if (XSingleton<TaskManager>.Singleton.storyTerm[XSingleton<TaskManager>.Singleton.storyQuest] == -1)
            {
                flowerBtnTex.text = CodeHelper.GetWord(107007);
            }
            else
            {
                flowerBtnTex.text = CodeHelper.GetWord(50704);
            }
        }

        // Progress text is rewritten on every call so that it follows term changes within the same
        // quest. For example, a term of 3 with value2 of 10 shows "3/10". For event type 42, the
        // fixed text "0/1" is shown instead.
        if (data.getTargettext() != -1 && XSingleton<TaskManager>.Singleton.storyTerm.ContainsKey(XSingleton<TaskManager>.Singleton.storyQuest))
        {
            if (XSingleton<TaskManager>.Singleton.storyTerm[XSingleton<TaskManager>.Singleton.storyQuest] < 0)
            {
                task1ComTex.text = string.Format("({0})",CodeHelper.GetWord(107007));
            }
            else if (data.getEventtype() == 42)
            {
                task1ComTex.text = string.Format("{0}/{1}", 0, 1);
            }
            else
            {
                task1ComTex.text = string.Format("{0}/{1}",
                    XSingleton<TaskManager>.Singleton.storyTerm[XSingleton<TaskManager>.Singleton.storyQuest],
                    data.getValue2());
            }
        }
        
        // Everything below is static for a given quest, so it is skipped unless the quest ID
        // changed since the last draw.
        if (XSingleton<TaskManager>.Singleton.storyQuest != curStoryID)
        {
            curStoryID = XSingleton<TaskManager>.Singleton.storyQuest;

            title.text = BRIRINIA.DataQuestword.getData(data.getTitle()).getWord();
            contentTex.text = BRIRINIA.DataQuestword.getData(data.getDes()).getWord();
            if (data.getTargettext() != -1)
            {
                // The target text from the word table is used as a format string, with value1 and
                // value2 filling {0} and {1}.
                task1Tex.text = string.Format(BRIRINIA.DataQuestword.getData(data.getTargettext()).getWord(), data.getValue1(),
                    data.getValue2());
                task1Tex.gameObject.SetActive(true);
                task1ComTex.gameObject.SetActive(true);
            }
            else
            {
                task1Tex.gameObject.SetActive(false);
                task1ComTex.gameObject.SetActive(false);
            }
            
            // All slots are hidden before filling. The loops below use "inactive" to mean "free",
            // so a slot left active from the previous quest would block reuse.
            for (int i = 0; i < rewardTops.Count; i++)
            {
                rewardTops[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < rewardDowns.Count; i++)
            {
                rewardDowns[i].gameObject.SetActive(false);
            }

            var drops = XSingleton<DataHelper>.Singleton.GetDrop(data.getReward());
            // Each drop takes the first free slot in its row. Resources and attributes go to
            // rewardTops, while props, equipment and machine equipment share rewardDowns. For
            // example, the drops [RESOURCE, PROP, EQUIP] fill top slot 0, then down slots 0 and 1.
            // Drops beyond the slot count, or of other types, are not shown.
            for (int j = 0; j < drops.Count; j++)
            {
                var dataDrop = drops[j];
                if (dataDrop.getType() == DropType.RESOURCE || dataDrop.getType() == DropType.ATTR)//头部通用道具
                {
                    for (int i = 0; i < rewardTops.Count; i++)
                    {
                        if (rewardTops[i].gameObject.activeSelf)
                        {
                            continue;
                        }
                        var icon = InterfaceHelper.GetComponent<Image>(rewardTops[i], "icon");
                        var number = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(rewardTops[i], "Text");
                        var dataResource = BRIRINIA.DataResource.getData(dataDrop.getItem());

                        AtlasHelper.SetTexture(icon, dataResource.getIcon());
                        number.text = dataDrop.getNum().ToString();

                        rewardTops[i].gameObject.SetActive(true);
                        break;
                    }
                }
                else if (dataDrop.getType() == DropType.PROP)
                {
                    for (int i = 0; i < rewardDowns.Count; i++)
                    {
                        if (rewardDowns[i].gameObject.activeSelf)
                        {
                            continue;
                        }

                        // The slot's own Image is tinted with the item's colour through
                        // SetColorTexture, while the child icon gets the item picture.
                        var boxBg = rewardDowns[i].GetComponent<Image>();
                        var icon = InterfaceHelper.GetComponent<Image>(rewardDowns[i], "icon");
                        var number = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(rewardDowns[i], "Text");
                        var dataResource = BRIRINIA.DataProp.getData(dataDrop.getItem());

                        AtlasHelper.SetTexture(icon, dataResource.getIcon());
                        AtlasHelper.SetColorTexture(boxBg, dataResource.getColor());
                        number.text = dataDrop.getNum().ToString();

                        rewardDowns[i].gameObject.SetActive(true);
                        // Assigning onClick replaces any handler set for an earlier quest on this
                        // slot. Tapping the slot opens a detail bubble anchored to it.
                        EventTriggerListener.Get(rewardDowns[i].gameObject).onClick = a =>
                        {
                            XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.PROP,dataResource.getId(),rewardDowns[i].transform);
                        };
                        break;
                    }
                }
                else if (dataDrop.getType() == DropType.EQUIP)
                {
                    for (int i = 0; i < rewardDowns.Count; i++)
                    {
                        if (rewardDowns[i].gameObject.activeSelf)
                        {
                            continue;
                        }

                        var boxBg = rewardDowns[i].GetComponent<Image>();
                        var icon = InterfaceHelper.GetComponent<Image>(rewardDowns[i], "icon");
                        var number = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(rewardDowns[i], "Text");
                        var dataResource = BRIRINIA.DataEquipment.getData(dataDrop.getItem());

                        AtlasHelper.SetTexture(icon, dataResource.getIcon());
                        AtlasHelper.SetColorTexture(boxBg, dataResource.getColor());
                        number.text = dataDrop.getNum().ToString();

                        rewardDowns[i].gameObject.SetActive(true);
                        // The equipment bubble is opened with a count of 1, whatever number the
                        // drop shows.
                        EventTriggerListener.Get(rewardDowns[i].gameObject).onClick = a =>
                        {
                            XSingleton<UI_BubbleModel>.Singleton.CreateOneEquipBox(dataDrop.getItem(), 1,rewardDowns[i].transform);
                        };
                        break;
                    }
                }
                else if (dataDrop.getType() == DropType.MACHINE_EQUIP)
                {
                    for (int i = 0; i < rewardDowns.Count; i++)
                    {
                        if (rewardDowns[i].gameObject.activeSelf)
                        {
                            continue;
                        }

                        var boxBg = rewardDowns[i].GetComponent<Image>();
                        var icon = InterfaceHelper.GetComponent<Image>(rewardDowns[i], "icon");
                        var number = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(rewardDowns[i], "Text");
                        var dataResource = BRIRINIA.DataParts.getData(dataDrop.getItem());

                        AtlasHelper.SetTexture(icon, dataResource.getIcon());
                        AtlasHelper.SetColorTexture(boxBg, dataResource.getColor());
                        number.text = dataDrop.getNum().ToString();

                        rewardDowns[i].gameObject.SetActive(true);
                        EventTriggerListener.Get(rewardDowns[i].gameObject).onClick = a =>
                        {
                            // Part bubbles also receive the part's endurance value from the
                            // DataParts table.
                            XSingleton<UI_BubbleModel>.Singleton.CreateOnePartBox(dataDrop.getItem(),dataResource.getEndurance(),rewardDowns[i].transform);
                        };
                        break;
                    }
                }
            }
        }
    }
}

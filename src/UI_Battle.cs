/*
 * Plays back a battle whose per-round events and HP values are already stored on the BattleManager
 * singleton. Init finds the widgets, fills the header and hero heads, and sets the sound, day or
 * night and an optional delayed flash effect. It then plays the events for round 0 and advances
 * curRound. Update waits battleWaitTime plus roundTime, then once every roundTime it sends the
 * current round's events to living heroes, refreshes the HP bars and increments curRound. When
 * curRound reaches maxRound or battleTimeOutRound, BattleEnd is called and the win or lose prefab
 * loads 1.5 s later. Camera helpers pan the battle camera so that a target point comes into view.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BattleSystem;
using UnityEngine.UI;
using DG.Tweening;
using Gameplay;
using BRIRINIA;
using static Engine;
using SyvaTro;

public class UI_Battle : BaseWindow
{
    //按钮
    private GameObject blackBtn;
    private GameObject sharingBtn;

    //头像
    private Image leftHeadIcon;
    private Image rightHeadIcon;

    //名字
    private Text leftName;
    private Text rightName;

    //血条
    private Slider leftHp;
    private Slider rightHp;
    private Slider rightWallHp;
    private Image leftBgHp;
    private Image rightBgHp;
    private Image rightWallBgHp;

    /// <summary>
    /// -1 means the wall has not begun to split; UpdateHp sets it to wallSegmentationMax on first
    /// use and counts it down by one each time a segment is removed.
    /// </summary>
    private int wallSegmentationRound = -1;//墙拆分至9回合，相应最多拆分成9份，拆分时每回合减少一份，到9回合被砸红时各回合掉一份
    /// <summary>
    /// This is both the number of equal wall segments and the threshold: segmenting is used only
    /// when wallDieRound minus wallDiePreRound is greater than this value.
    /// </summary>
    private int wallSegmentationMax = 10;//拆成10份
    /// <summary>
    /// Captured once in InitBattleUI and used as the denominators for the background fill ratios; a
    /// right side that starts with zero or less HP is routed to the wall branch in UpdateHp.
    /// </summary>
    private int leftHpMax, rightHpMax, rightWallHpMax;
    private int maxRound;

    //回合信息
    private float roundTime;

    /// <summary>
    /// Each parent holds slots named head1, head2 and so on, which InitHeroHead fills in order.
    /// </summary>
    [SerializeField]
    private GameObject leftHeroHeadParent, rightHeroHeadParent;

    private PlacementTouchCamera placementTouchCamera;

    /// <summary>
    /// The instantiated settlement prefab, kept so OnDestroy can remove it.
    /// </summary>
    private GameObject winOrLoseEffect;

    /// <summary>
    /// A single accumulator shared by the waiting phase and the per-round timer; it is reset to 0
    /// each time it fires.
    /// </summary>
    private float timesum = 0f;

    private int tmpHeroHp;
    /// <summary>
    /// Makes sure the right header switches to the wall icon only once, whether InitBattleUI or
    /// UpdateHp does it first.
    /// </summary>
    private bool isCutWallHead;

    /// <summary>
    /// Lets BattleSettlement run only once, although both UpdateHp and closeHandler can reach it.
    /// </summary>
    private bool isLoadBattleEndEffect;

    private GameObject guideEnd;

    /// <summary>
    /// 右侧血量最大的回合数
    /// </summary>
    private int rightHpMaxRound;
    /// <summary>
    /// The order matters: the battle flags and curRound are reset to 0 before InitBattleUI plays
    /// round 0, and every widget lookup has to finish before InitHeroHead and InitBattleUI use the
    /// widgets.
    /// </summary>
    public override void Init()
    {
        // Register this window on the manager and prepare the floating-word pool; OnDestroy clears
        // the pool again.
        XSingleton<BattleManager>.Singleton.ui_Battle = this;
        XSingleton<BattleManager>.Singleton.InitFioatingWordPool();

        // These resets put Update into its waiting phase, with round 0 as the first round played.
        XSingleton<BattleManager>.Singleton.isBattleStart = false;
        XSingleton<BattleManager>.Singleton.isBattlePauseUpdate = false;
        XSingleton<BattleManager>.Singleton.isBattlePauseUpdateEffect = false;
        XSingleton<BattleManager>.Singleton.curRound = 0;
        wallSegmentationRound = -1;
        maxRound = XSingleton<BattleManager>.Singleton.maxRound;
        roundTime = XSingleton<BattleManager>.Singleton.battleRoundTimeInterval;


        //按钮
        blackBtn = InterfaceHelper.FindChid(transform, "up/blackBtn");
        guideEnd = InterfaceHelper.FindChid(transform, "up/blackBtn/guideBtn");
        sharingBtn = InterfaceHelper.FindChid(transform, "up/sharing");

        // Both handlers are removed again in OnDestroy.
        blackBtn.AddClickEvent(closeHandler);
        sharingBtn.AddClickEvent(SharingHandler);


        if (XSingleton<BattleManager>.Singleton.isShowSharing)
        {
            sharingBtn.SetActive(true);
        }
        else
        {
            sharingBtn.SetActive(false);
        }

        // The back button is hidden during the guide; BattleEndGuide shows it again once the
        // settlement effect has loaded.
        if (AppConfig.OPEN_GUIDE && GuideManager.isGuide)
        {
            blackBtn.SetActive(false);//禁用
        }
        else
        {
            blackBtn.SetActive(true);//启用
        }

        //头像
        leftHeadIcon = InterfaceHelper.GetComponent<Image>(transform, "up/lefthead/icon");
        rightHeadIcon = InterfaceHelper.GetComponent<Image>(transform, "up/righthead/icon");

        //名字
        leftName = InterfaceHelper.GetComponent<Text>(transform, "up/lefthead/name");
        rightName = InterfaceHelper.GetComponent<Text>(transform, "up/righthead/name");

        //血条
        leftHp = InterfaceHelper.GetComponent<Slider>(transform, "up/leftbg/hp");
        rightHp = InterfaceHelper.GetComponent<Slider>(transform, "up/rightbg/hp");
        rightWallHp = InterfaceHelper.GetComponent<Slider>(transform, "up/rightbg/wallHp");

        leftBgHp = InterfaceHelper.GetComponent<Image>(transform, "up/leftbg/hp/Fill Area/bgFill");
        rightBgHp = InterfaceHelper.GetComponent<Image>(transform, "up/rightbg/hp/Fill Area/bgFill");
        rightWallBgHp = InterfaceHelper.GetComponent<Image>(transform, "up/rightbg/wallHp/Fill Area/bgFill");

        placementTouchCamera = XSingleton<BuildManager>.Singleton.battleCamera.GetComponent<PlacementTouchCamera>();

        // The round from which UpdateHp treats the right side as dead; a value of 0 or less is
        // handled as a special case there.
        rightHpMaxRound = XSingleton<BattleManager>.Singleton.GetBattleRightHpMaxRound();

        //头像
        InitHeroHead();

        //按照数据显示UI
        InitBattleUI();

        //显示战场环境
        InitWindowEffect();

        //白天黑夜
        DayAndNight();

        // The flash runs 1.5 s after Init, and its follow-up effect is delayed by another 2 s
        // inside it.
        StartCoroutine(DelayToInvokeDo(()=>{
            //闪光弹
            InitSuddenEffect();
        }, 1.5f));
    }

    /// <summary>
    /// 白天黑夜
    /// </summary>
    private void DayAndNight()
    {
        var dayNightEffect = XSingleton<BuildManager>.Singleton.battleCamera.GetComponent<PrineLia.Effect.DayNightEffect>();
        // The guide always forces daytime; otherwise dayNight 0 means day and any other value
        // means night.
        if (GuideManager.isGuide)
        {
            dayNightEffect.SetDayStateNoTranslation(true, null);
        }
        else
        {
            if (XSingleton<BattleManager>.Singleton.dayNight == 0)
            {
                dayNightEffect.SetDayStateNoTranslation(true, null);
            }
            else
            {
                dayNightEffect.SetDayStateNoTranslation(false, null);
            }
        }
    }

    /// <summary>
    /// 闪光弹
    /// </summary>
    private void InitSuddenEffect()
    {
        // A sudden value of 0 means no flash and no follow-up effect.
        if (XSingleton<BattleManager>.Singleton.sudden == 0)
        {
            return;
        }

        // Enlarges the 2D camera for the effect; OnDestroy sets it back to 5.
        Camera2D.orthographicSize = 50f;

        // The load is asynchronous; the prefab is parented to Camera2D at local z 1, moved to the
        // UI layer and destroyed after 2 s.
        Util.LoadOneResource(CodeHelper.pMapEffectPath + "ui_battle07.prefab", (file) =>
            {
                GameObject gameobj = (GameObject)GameObject.Instantiate((GameObject)file._Data);
                gameobj.transform.parent = Camera2D.transform;
                gameobj.transform.localPosition = new Vector3(0, 0, 1);
                gameobj.transform.localScale = Vector3.one;

                CodeHelper.ChangeLayer(gameobj.transform, "UI");

                Destroy(gameobj, 2f);
            });

        StartCoroutine(DelayToInvokeDo(() =>
        {
            // Negative keys are left-side heroes (InitHeroHead uses the same rule); each one gets
            // the effect 2 units toward negative x from its position, lasting 1.5 s.
            foreach (KeyValuePair<int, BattleHero> l in XSingleton<BattleManager>.Singleton.battleHeros)
            {
                if (l.Key < 0)
                {
                    XSingleton<ArtsEffectManager>.Singleton.Play(
                        CodeHelper.pMapEffectPath + "ui_battle08",
                        null,
                        l.Value.instance.transform.position - new Vector3(2, 0, 0), Vector3.zero, 1.5f,
                        null);
                }
            }
        }, 2f));
    }

    private void InitWindowEffect()
    {
        // The terrain's music is used only when there is no wall; battles with a wall always play
        // the city-attack background sound.
        DataLandeffect dataLandeffect = DataLandeffect.getData(XSingleton<BattleManager>.Singleton.terrain);
        //音效
        if (XSingleton<BattleManager>.Singleton.isHaveWall)
        {
            XSingleton<MusicManager>.Singleton.PlayBGSound(BGSoundEnum.BGAttOtherCitySound);
        }
        else
        {
            XSingleton<MusicManager>.Singleton.PlayBGSound((short)dataLandeffect.getMusic());
        }
    }

    private void InitBattleUI()
    {
        Util.Log("用于调试bug rightHp" + rightHp);

        // By default the hero bar is shown and the wall bar hidden; the wall block below may swap
        // them.
        rightHp.gameObject.SetActive(true);
        Util.Log("用于调试bug rightWallHp" + rightWallHp);
        rightWallHp.gameObject.SetActive(false);

        //双方头像
        Util.Log("用于调试bug leftIcon" + XSingleton<BattleManager>.Singleton.leftIcon + " " + leftHeadIcon);
        AtlasHelper.SetTexture(leftHeadIcon, XSingleton<BattleManager>.Singleton.leftIcon);
        Util.Log("用于调试bug rightIcon" + XSingleton<BattleManager>.Singleton.rightIcon + " " + rightHeadIcon);
        AtlasHelper.SetTexture(rightHeadIcon, XSingleton<BattleManager>.Singleton.rightIcon);
        //双方名称
        Util.Log("用于调试bug leftName" + XSingleton<BattleManager>.Singleton.leftName + " " + leftName);
        leftName.text = XSingleton<BattleManager>.Singleton.leftName;
        Util.Log("用于调试bug rightName" + XSingleton<BattleManager>.Singleton.rightName + " " + rightName);
        rightName.text = XSingleton<BattleManager>.Singleton.rightName;

        //血量
        leftHpMax = XSingleton<BattleManager>.Singleton.leftMaxHp;
        rightHpMax = XSingleton<BattleManager>.Singleton.rightMaxHp;

        // Both bars start full, with their max equal to the side's max HP.
        leftHp.maxValue = leftHpMax;
        rightHp.maxValue = rightHpMax;
        leftHp.value = leftHpMax;
        rightHp.value = rightHpMax;

        //城墙血条
        if (XSingleton<BattleManager>.Singleton.battleWallHps != null && XSingleton<BattleManager>.Singleton.battleWallHps.Count > 0)
        {
            tmpHeroHp = rightHpMax;
            if (rightHpMax <= 0 && !isCutWallHead)
            {
                isCutWallHead = true;
                //如果右侧队伍死了，则显示城墙头像
                AtlasHelper.SetTexture(rightHeadIcon, DataWallskill.getData(1).getIcon());
                rightHp.gameObject.SetActive(false);
            }
            rightWallHp.gameObject.SetActive(true);
            rightWallHpMax = XSingleton<BattleManager>.Singleton.GetBattleWallHpBySideAndRound(XSingleton<BattleManager>.Singleton.curRound);
            rightWallHp.maxValue = rightWallHpMax;
            rightWallHp.value = rightWallHpMax;

        }


        // Round 0 events go through ReadyBattle instead of UpdateState; unlike Update, this
        // indexes battleHeros directly by no and does not skip dead heroes.
        if (XSingleton<BattleManager>.Singleton.events.ContainsKey(XSingleton<BattleManager>.Singleton.curRound))
        {
            for (int i = 0; i < XSingleton<BattleManager>.Singleton.events[XSingleton<BattleManager>.Singleton.curRound].Count; i++)
            {
                BattleHeroActionTree actionTree = XSingleton<BattleManager>.Singleton.events[XSingleton<BattleManager>.Singleton.curRound][i];
                int no = actionTree.no;
                XSingleton<BattleManager>.Singleton.battleHeros[no].instance.ReadyBattle(actionTree);
            }
        }
        // Because round 0 is consumed here, the first Update tick plays round 1.
        ++XSingleton<BattleManager>.Singleton.curRound;
    }


    /// <summary>
    /// Two phases. For example, with battleWaitTime 2 and roundTime 0.5, the battle starts after
    /// 2.5 s and then one round plays every 0.5 s.
    /// </summary>
    void Update()
    {
        if (!XSingleton<BattleManager>.Singleton.isBattleStart)
        {
            timesum += Time.deltaTime;
            if (timesum >= XSingleton<BattleManager>.Singleton.battleWaitTime + roundTime)
            {
                XSingleton<BattleManager>.Singleton.isBattleStart = true;
                timesum = 0f;
            }
        }
        else
        {
            //暂停播放特效
            if (XSingleton<BattleManager>.Singleton.isBattlePauseUpdate)
                return;
            timesum += Time.deltaTime;
            if (timesum >= roundTime)
            {
                timesum = 0f;
                // A round with no events still refreshes HP and advances curRound.
                if (XSingleton<BattleManager>.Singleton.events.ContainsKey(XSingleton<BattleManager>.Singleton.curRound))
                {
                    List<BattleHeroActionTree> events = XSingleton<BattleManager>.Singleton.events[XSingleton<BattleManager>.Singleton.curRound];
                    for (int i = 0; i < events.Count; i++)
                    {
                        BattleHero bh = XSingleton<BattleManager>.Singleton.GetBattleHeroByNo(events[i].no);
                        // Heroes that cannot be found or are already dead are skipped for this
                        // round.
                        if (bh == null)
                            continue;
                        if (bh.instance.isDie)
                            continue;
                        bh.instance.UpdateState(events[i]);
                    }
                }
                //更新血量
                UpdateHp();
                ++XSingleton<BattleManager>.Singleton.curRound;
            }
        }
    }

    #region Hp
    /// <summary>
    /// Sets both bars directly from the given values, bypassing the per-round lookups.
    /// </summary>
    public void UpdateHp(int left, int right)
    {
        UpdateLeftHp(left);
        UpdateRightHp(right);
    }

    private void UpdateLeftHp(int left)
    {
        // The slider jumps to the new value at once, while the background fill follows it after
        // 0.2 s over roundTime, leaving a trailing damage strip; for example, 300 of 1200 tweens
        // the fill to 0.25.
        float leftPer = 0;
        //更新血量条
        leftHp.value = left;
        leftPer = (left + 0.0f) / leftHpMax;
        leftBgHp.DOFillAmount(leftPer, roundTime).SetDelay(0.2f);
    }

    private void UpdateRightHp(int right)
    {
        float rightPer = 0;

        rightHp.value = right;
        rightPer = (right + 0.0f) / rightHpMax;
        rightBgHp.DOFillAmount(rightPer, roundTime).SetDelay(0.2f);
    }

    /// <summary>
    /// Bars refresh only for rounds 1 through maxRound that are not past battleTimeOutRound; the
    /// end-of-battle checks below run on every call whatever the round.
    /// </summary>
    private void UpdateHp()
    {

        if (XSingleton<BattleManager>.Singleton.curRound > 0 && XSingleton<BattleManager>.Singleton.curRound <= maxRound && XSingleton<BattleManager>.Singleton.curRound <= XSingleton<BattleManager>.Singleton.battleTimeOutRound)
        {
            int leftHpCurRound = 0;
            int rightHpCurRound = 0;

            float rightPer = 0;
            float rightWallPer = 0;

            //获得左侧血量
            leftHpCurRound = XSingleton<BattleManager>.Singleton.GetBattleHpBySideAndRound(-1, XSingleton<BattleManager>.Singleton.curRound);
            if (leftHpCurRound != -1)
            {

                UpdateLeftHp(leftHpCurRound);
            }

            //获得右侧血量 boss血量最大回合会为0
            if (XSingleton<BattleManager>.Singleton.curRound >= rightHpMaxRound && rightHpMaxRound > 0 || rightHpMax <= 0 && rightHpMaxRound <= 0)
            {
                rightHp.value = 0;
                rightBgHp.DOFillAmount(0, roundTime).SetDelay(0.2f);

                if (XSingleton<BattleManager>.Singleton.battleWallHps != null && XSingleton<BattleManager>.Singleton.battleWallHps.Count > 0)
                {
                    // The first time the right side counts as dead, the wall icon and wall bar
                    // replace the hero bar.
                    if (!isCutWallHead)
                    {
                        isCutWallHead = true;
                        AtlasHelper.SetTexture(rightHeadIcon, DataWallskill.getData(1).getIcon());
                        rightWallHp.gameObject.SetActive(true);
                        rightHp.gameObject.SetActive(false);
                    }

                    // Segmented mode: for a wall with wallDieRound 30, the bar steps through 100%,
                    // 90%, …, 0% at rounds 20 through 30, dropping one tenth of the round-0 wall
                    // HP at each step.
                    if (XSingleton<BattleManager>.Singleton.wallDieRound - XSingleton<BattleManager>.Singleton.wallDiePreRound > wallSegmentationMax)
                    {
                        if (wallSegmentationRound == -1)
                        {
                            wallSegmentationRound = wallSegmentationMax;
                        }
                        // Only the exact scheduled round removes a segment; the rounds in between
                        // leave the wall bar unchanged.
                        if (XSingleton<BattleManager>.Singleton.curRound == XSingleton<BattleManager>.Singleton.wallDieRound - wallSegmentationRound)
                        {
                            int wallMaxHpRound = XSingleton<BattleManager>.Singleton.GetBattleWallHpBySideAndRound(0);
                            float hp = wallMaxHpRound - (wallSegmentationMax - wallSegmentationRound) / (float)wallSegmentationMax * wallMaxHpRound;
                            rightWallHp.value = hp;
                            rightWallPer = hp / rightWallHpMax;
                            rightWallBgHp.DOFillAmount(rightWallPer, roundTime).SetDelay(0.2f);
                            wallSegmentationRound--;
                        }
                    }
                    else
                    {
                        // When the gap is short, the wall bar follows the stored per-round wall
                        // HP, and -1 means no change.
                        int wallHpCurRound = XSingleton<BattleManager>.Singleton.GetBattleWallHpBySideAndRound(XSingleton<BattleManager>.Singleton.curRound);
                        if (wallHpCurRound != -1)
                        {
                            rightWallHp.value = wallHpCurRound;
                            rightWallPer = (wallHpCurRound + 0.0f) / rightWallHpMax;
                            rightWallBgHp.DOFillAmount(rightWallPer, roundTime).SetDelay(0.2f);
                        }
                    }
                }
            }
            else
            {
                // The right side is still alive, so its bar follows the per-round HP.
                rightHpCurRound = XSingleton<BattleManager>.Singleton.GetBattleHpBySideAndRound(1, XSingleton<BattleManager>.Singleton.curRound);
                if (rightHpCurRound != -1)
                {
                    //更新血量条
                    UpdateRightHp(rightHpCurRound);
                }
            }

        }

        //战斗超过了最大回合，战斗没结束
        if (XSingleton<BattleManager>.Singleton.curRound >= maxRound && XSingleton<BattleManager>.Singleton.curRound < XSingleton<BattleManager>.Singleton.battleTimeOutRound)
        {
            XSingleton<BattleManager>.Singleton.BattleEnd(XSingleton<BattleManager>.Singleton.battleWiner);
            //失败
            if (XSingleton<BattleManager>.Singleton.battleWiner == 5 || XSingleton<BattleManager>.Singleton.battleWiner == 2)
            {
                if (XSingleton<BattleManager>.Singleton.leftIsMe)
                {
                    UpdateLeftHp(0);
                }
                else
                {
                    UpdateRightHp(0);
                    rightWallHp.value = 0;
                    rightWallBgHp.DOFillAmount(0.0f, roundTime).SetDelay(0.2f);
                }
            }
            else if (XSingleton<BattleManager>.Singleton.battleWiner == 4 || XSingleton<BattleManager>.Singleton.battleWiner == 1)
            {
                if (XSingleton<BattleManager>.Singleton.leftIsMe)
                {
                    UpdateRightHp(0);
                    rightWallHp.value = 0;
                    rightWallBgHp.DOFillAmount(0.0f, roundTime).SetDelay(0.2f);
                }
                else
                {
                    UpdateLeftHp(0);
                }
            }
            // If Update keeps ticking, this block can run again, but isLoadBattleEndEffect keeps
            // the settlement effect to a single load.
            StartCoroutine(DelayToInvokeDo(() =>
            {
                BattleSettlement(XSingleton<BattleManager>.Singleton.battleWiner);
            }, 1.5f));
        }
        else if (XSingleton<BattleManager>.Singleton.curRound >= XSingleton<BattleManager>.Singleton.battleTimeOutRound)
        {
            XSingleton<BattleManager>.Singleton.BattleEnd(XSingleton<BattleManager>.Singleton.battleWiner);
            UpdateLeftHp(0);
            StartCoroutine(DelayToInvokeDo(() =>
            {
                BattleSettlement(XSingleton<BattleManager>.Singleton.battleWiner);
            }, 1.5f));
        }
    }

    #endregion

    /// <summary>
    /// Slots are numbered per side in the order battleHeros enumerates: the first negative key gets
    /// left head1, the first positive key gets right head1, and so on.
    /// </summary>
    private void InitHeroHead()
    {
        int lNo = 1, rNo = 1;
        foreach (KeyValuePair<int, BattleHero> l in XSingleton<BattleManager>.Singleton.battleHeros)
        {
            if (l.Key < 0)
            {
                UpdateOneHeroHeadPro(lNo, l.Key, l.Value);
                lNo++;
            }
            else
            {
                UpdateOneHeroHeadPro(rNo, l.Key, l.Value);
                rNo++;
            }
        }
    }

    /// <summary>
    /// no must be nonzero, because its sign is the only thing that picks the parent.
    /// </summary>
    private void UpdateOneHeroHeadPro(int index, int no, BattleHero hero)
    {
        UI_BattleHeroHead head = null;
        if (no < 0)
        {
            head = InterfaceHelper.GetComponent<UI_BattleHeroHead>(leftHeroHeadParent.transform, "head" + index);
        }
        else if (no > 0)
        {
            head = InterfaceHelper.GetComponent<UI_BattleHeroHead>(rightHeroHeadParent.transform, "head" + index);
        }
        head.transform.localScale = Vector3.one;
        // Heroes of type 7 and copy bosses show mp with the flag set to true; machines and bosses
        // pass 0 and false.
        if (hero.type == 7) //英雄
        {
            HeroData hd = XSingleton<HeroManager>.Singleton.GetHeroData(hero.id);
            head.Init(hd.icon, hd.quality, hero.mp, true);
        }
        else if (hero.type == 5) //机械
        {
            MachineData md = XSingleton<HeroManager>.Singleton.GetMachineData(hero.id);
            head.Init(md.icon, md.quality, 0, false);

        }
        else if (hero.type == BattleHero.Type.Boss) //moster
        {
            DataMonsterhero dm = DataMonsterhero.getData(hero.id);
            head.Init(dm.getIcon(), dm.getColor(), 0, false);
        }
        else if (hero.type == BattleHero.Type.CopyBoss) //bossmonster
        {
            DataMonsterhero dm = DataMonsterhero.getData(hero.id);
            head.Init(dm.getIcon(), dm.getColor(), hero.mp, true);
        }
        else if (hero.type == BattleHero.Type.Hall)
        {
            return;
        }
        head.gameObject.SetActive(true);

        hero.headInstance = head;
    }

    #region 战斗结算
    /// <summary>
    /// Codes 5 and 2 play the defeat sound and ui_inte04, and 4 and 1 play victory and ui_inte03;
    /// any other code loads nothing but still sets the once-only flag.
    /// </summary>
    private void BattleSettlement(int result)
    {
        if (isLoadBattleEndEffect)
            return;

        isLoadBattleEndEffect = true;

        if (result == 5 || result == 2)
        {
            XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.BattleFailEffectSound);

            string pea = CodeHelper.pUIEffectPath + "ui_inte04";

            Camera2D.orthographicSize = 50f;

            Util.LoadOneResource(pea + ".prefab", (file) =>
            {
                {
                    winOrLoseEffect = (GameObject)GameObject.Instantiate((GameObject)file._Data);
                    winOrLoseEffect.transform.parent = Camera2D.transform;
                    winOrLoseEffect.transform.localPosition = new Vector3(0, 0, 1);
                    winOrLoseEffect.transform.localScale = Vector3.one;

                    // BattleEndGuide runs only after the prefab has been instantiated, so the
                    // guide button appears together with the effect.
                    BattleEndGuide();
                }
            });


        }
        else if (result == 4 || result == 1)
        {
            XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.BattleVictoryEffectSound);

            string pea = CodeHelper.pUIEffectPath + "ui_inte03";

            Camera2D.orthographicSize = 50f;

            Util.LoadOneResource(pea + ".prefab", (file) =>
            {
                {
                    winOrLoseEffect = (GameObject)GameObject.Instantiate((GameObject)file._Data);
                    winOrLoseEffect.transform.parent = Camera2D.transform;
                    winOrLoseEffect.transform.localPosition = new Vector3(0, 0, 1);
                    winOrLoseEffect.transform.localScale = Vector3.one;
                    BattleEndGuide();
                }
            });

        }
    }

    private void BattleEndGuide()
    {
        // Clearing this flag sends the next closeHandler press straight to the scene Back path.
        if (XSingleton<BattleManager>.Singleton.isBeforeReturnShowEffect)
        {
            XSingleton<BattleManager>.Singleton.isBeforeReturnShowEffect = false;
        }

        if (GuideManager.isGuide)
        {
            guideEnd.SetActive(true);
            blackBtn.SetActive(true);
        }
    }

    #endregion

    #region 控件事件

    /// <summary>
    /// The ids are cleared first, so SharingHandler has nothing to share after this. When
    /// isBeforeReturnShowEffect is set, the first press ends the battle and shows the settlement,
    /// and a later press leaves the scene.
    /// </summary>
    private void closeHandler()
    {
        XSingleton<BattleManager>.Singleton.mailid = string.Empty;
        XSingleton<BattleManager>.Singleton.reportid = string.Empty;
        //如果是主动退出的战斗没有生成战斗万花筒，被攻击过来的战斗要返回万花筒过渡
        if (XSingleton<BattleManager>.Singleton.isBeforeReturnShowEffect)
        {
            XSingleton<BattleManager>.Singleton.BattleEnd(XSingleton<BattleManager>.Singleton.battleWiner);
            BattleSettlement(XSingleton<BattleManager>.Singleton.battleWiner);
        }
        else
        {
            XSingleton<SceneManager>.Singleton.Back(new LoadingAppearTransition(), new LoadingDisAppearTransition());
        }
    }

    private void SharingHandler()
    {
        XSingleton<ChatManager>.Singleton.SharingBattleVideo(XSingleton<BattleManager>.Singleton.mailid, XSingleton<BattleManager>.Singleton.reportid);
    }

    #endregion

    /// <summary>
    /// ev.data must hold a boxed Vector3; the camera pans only when the point is outside the view.
    /// </summary>
    public void BattleCameraLookAtTarget(EventData ev)
    {
        Vector3 target = (Vector3)ev.data;
        if (IsAPointInACamera(placementTouchCamera.Cam,target))
        {
            return;
        }
        CameraLookAt(target);
    }


    /// <summary>
    /// 判断一个坐标是否在摄像机范围内
    /// </summary>
    /// <param name="cam"></param>
    /// <param name="wordPos"></param>
    /// <returns></returns>
    private bool IsAPointInACamera(Camera cam, Vector3 wordPos)
    {
        bool ret = false;
        // The viewport x and y must lie in the unit rect, and z, the distance along the view
        // direction, must lie between the clip planes, which also rules out points behind the
        // camera.
        Vector3 point = cam.WorldToViewportPoint(wordPos);
        ret = new Rect(0, 0, 1, 1).Contains(point);

        var inFront = false;
        if (point.z >= cam.nearClipPlane && point.z <= cam.farClipPlane)
        {
            inFront = true;
        }
        var isIn = ret && inFront;

        return isIn;
    }

    /// <summary>
    /// 看向某点
    /// </summary>
    /// <param name="target"></param>
    private void CameraLookAt(Vector3 target)
    {
        // Moves the camera by the offset from the centre ground point to the target and keeps its
        // height. For example, with the centre hitting (10,0,5), target (14,0,2) and camera
        // (10,20,-5), it tweens to (14,20,-8) over 0.5 s.
        Vector3 position = ComputeDragPositionWorld(new Vector3(Screen.width / 2, Screen.height / 2));
        var cameraPosition = placementTouchCamera.transform.position;

        var x = cameraPosition.x - (position.x - target.x);
        var y = cameraPosition.y;
        var z = cameraPosition.z - (position.z - target.z);
        
        placementTouchCamera.transform.DOMove(new Vector3(x, y, z),0.5f).OnComplete(()=> {

        });
    }

    /// <summary>
    /// 返回射线与参考平面相交的坐标
    /// </summary>
    /// <param name="dragPositionScreen"></param>
    /// <returns></returns>
    private Vector3 ComputeDragPositionWorld(Vector3 dragPositionScreen)
    {
        // If the ray misses the reference plane, this returns Vector3.zero, and CameraLookAt then
        // pans as if the screen centre were at the origin.
        Vector3 dragPositionWorld = Vector3.zero;

        Ray r = placementTouchCamera.Cam.ScreenPointToRay(dragPositionScreen);;

        var plane = placementTouchCamera.RefPlane;
        float dist;

        if (plane.Raycast(r, out dist))

        {
            dragPositionWorld = r.origin + r.direction * dist;
        }
        return dragPositionWorld;
    }

    public override void Enter()
    {
        base.Enter();
    }

    public override void Disable()
    {
        base.Disable();
    }

    /// <summary>
    /// Undoes Init: resets isHaveWall, removes the click handlers, sets the 2D camera back to 5
    /// from 50, destroys the settlement effect and clears the floating-word pool.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        XSingleton<BattleManager>.Singleton.isHaveWall = false;

        blackBtn.RemoveClickEvent(closeHandler);
        sharingBtn.RemoveClickEvent(SharingHandler);

        Camera2D.orthographicSize = 5f;
        if (winOrLoseEffect != null)
        {
            Destroy(winOrLoseEffect);
            winOrLoseEffect = null;
        }
        XSingleton<BattleManager>.Singleton.ClearFioatingWordPool();
    }

    /// <summary>
    /// Runs as a coroutine on this component, so a pending action is dropped if this window's
    /// GameObject is destroyed or deactivated before the delay ends.
    /// </summary>
    IEnumerator DelayToInvokeDo(Action action, float delaySeconds)
    {
        yield return new WaitForSeconds(delaySeconds);
        action();
    }
}

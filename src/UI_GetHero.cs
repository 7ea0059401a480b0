/*
 * Shows a dialog for a newly obtained hero. The hero's model prefab is loaded, set to play
 * attack1, and switched to idle once that clip finishes. Closing the dialog destroys the window
 * and tells UI_GetHeroModel to show the next queued hero.
 */
using SyvaTro;
using BRIRINIA;
using UnityEngine;

public class UI_GetHero : BaseWindow
{
    public GameObject ParentUI_HeroModelParent;
    public UnityEngine.UI.Text des;
    public Canvas InfoCanvas;
    private GameObject closeBtn;
    private Player AnimationCtrl;
    private string heroname = string.Empty;

    public override void Init()
    {
        closeBtn = InterfaceHelper.FindChid(transform, "Canvas/blackBg");
    }

    public override void Enter()
    {
        base.Enter();
        closeBtn.AddClickEvent(closeHandler);

        // Puts the info canvas 10 sorting steps above the window root so it draws over the window.
        InfoCanvas.sortingOrder = windowRoot.sortingOrder + 10;
    }

    public void SetGetHeroInfo(int _heroID)
    {
        var heroInfo = DataHerobasic.getData(_heroID);//英雄表现层id
        var prefabPath = string.Empty;
        // Avatype 1, 2 or 3 selects the hero, machine or soldier prefab folder. Any other value
        // leaves the path empty, so only the avatar name is loaded.
        if (heroInfo.getAvatype() == 1)
        {
            prefabPath = CodeHelper.pHeroPath;
        }
        else if (heroInfo.getAvatype() == 2)
        {
            prefabPath = CodeHelper.pMachinePath;
        }
        else if (heroInfo.getAvatype() == 3)
        {
            prefabPath = CodeHelper.pSoldierPath;
        }
        Util.LoadOneResource(prefabPath +
            heroInfo.getAvatar() + ".prefab", delegate (LoadFile file)
            {
                if (ParentUI_HeroModelParent != null)
                {
                    var hero = Instantiate((GameObject)file._Data);
                    hero.transform.parent = ParentUI_HeroModelParent.transform;
                    hero.transform.name = heroInfo.getAvatar();
                    // The same factor is used on all three axes, scaled by 200: a getScale1() of
                    // 0.5 gives a local scale of 100.
                    hero.transform.localScale = new Vector3(heroInfo.getScale1() * 200, heroInfo.getScale1() * 200, heroInfo.getScale1() * 200);
                    hero.transform.localPosition = new Vector3(0f, 0.35f, 0.8f);

                    hero.transform.localEulerAngles = new Vector3(0f, heroInfo.getAngle(), 0f);
                    // Setting AnimationCtrl is what lets Update start checking for the end of
                    // attack1. Until then Update returns early.
                    AnimationCtrl = hero.AddComponent<Player>();
                    AnimationCtrl.ModelName = heroInfo.getAvatar();
                    AnimationCtrl.PlayCrossFade(PlayerAnimClip.attack1);
                    // GetComponentsInChildren includes the root, so every transform, the hero
                    // itself among them, is moved to layer 5.
                    foreach (var trans in hero.GetComponentsInChildren<Transform>())
                    {
                        trans.gameObject.layer = 5;
                    }

                    hero.layer = 5;

                    heroname = heroInfo.getAvatar();
                }
            });
        des.text = CodeHelper.GetWord(100255) + CodeHelper.GetWord(heroInfo.getName());
    }

    private void closeHandler(UnityEngine.EventSystems.BaseEventData evt)
    {
        // The window is destroyed before the queue is told to open the next dialog.
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
        XSingleton<UI_GetHeroModel>.Singleton.CloseOncePanel();
    }

    private void Update()
    {
        if (AnimationCtrl == null)
        {
            return;
        }
        // A normalizedTime of 1 or more means the attack1 clip has played through once, and the
        // model then cross-fades to idle.
        if (AnimationCtrl.GetComponent<Animation>().IsPlaying(heroname + "_attack1") &&
            AnimationCtrl.GetComponent<Animation>()[heroname + "_attack1"].normalizedTime >= 1.0f)//英雄攻击动作播完回到idle动作
        {
            AnimationCtrl.PlayCrossFade(PlayerAnimClip.idle);
        }
    }


}

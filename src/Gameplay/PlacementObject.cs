/*
 * Runs one building on a city grid. It tracks the building's lifecycle in basicsState and a list
 * of pending event states, and drives a pooled CityMenu that shows action buttons and countdowns
 * above the building. Init must run first: it reads the table row, finds child transforms,
 * restores event states kept by BuildManager, and subscribes to EventManager topics chosen by
 * modelid; OnDestroy removes the same subscriptions. Placement, Move and Update handle dragging on
 * an IPlacementGrid with smoothing, flashing, bobbing and a coloured prompt. Countdowns tick once
 * a second through InvokeRepeating, and button handlers send protobuf messages behind a one-second
 * click cooldown. Every method and getter first checks a static XLua DelegateBridge and, when one
 * is set, hands it the whole call instead of running the C# body.
 */
namespace Gameplay
{
  using DG.Tweening;
  using network.socket;
  using Org.Star.Io.Protobuf;
  using BRIRINIA;
  using System;
  using System.Collections.Generic;
  using UnityEngine;
  using XLua;

  public class PlacementObject : MonoBehaviour
  {
    /// <summary>
    /// The four children "Arrow/jiantou0" to "Arrow/jiantou3", refilled in that order by
    /// InitBasicsProperty. SetPrompt places index 0 behind the footprint on -z, 1 in front on +z, 2
    /// on +x and 3 on -x.
    /// </summary>
    private List<Transform> arrows = new List<Transform>();

    private List<Vector3> arrowPos = new List<Vector3>();

    /// <summary>
    /// The "Arrow" child. Update shows it only while basicsState is Moveing or NotBuild, and hides
    /// it otherwise.
    /// </summary>
    private UnityEngine.GameObject arrow;

    /// <summary>
    /// Taken from BuildManager's city camera. If that camera has no PlacementTouchCamera,
    /// InitBasicsProperty stops before resolving any other child reference.
    /// </summary>
    private PlacementTouchCamera mobileTouchCamera;

    /// <summary>
    /// Found on the same camera object as mobileTouchCamera; Production uses it to open the
    /// building window.
    /// </summary>
    private PlacementController placementController;

    /// <summary>
    /// Set by UpdateShowTime while a build or upgrade countdown runs, and cleared by
    /// TBuildComplete. While its state is 2, SetPlacementObjectEventState rejects every state
    /// except Free.
    /// </summary>
    private BuildQueue buildQueue;

    /// <summary>
    /// Set by UpdateTechShowTime and cleared when the research countdown reaches zero; OneKey sends
    /// the research speed-up only while it is set.
    /// </summary>
    private BuildQueue techQueue;

    /// <summary>
    /// The "model" child. For modelid 1001 it can be destroyed and replaced by a loaded prefab, so
    /// callers should not cache it.
    /// </summary>
    private Transform model;

    private Renderer[] modelRenderer;

    private List<Color> modelDefaultColor = new List<Color>();

    /// <summary>
    /// The "Prompt" child, which marks the footprint. It is scaled to placementSize in SetPrompt
    /// and shown only while the object is being moved or is not yet built.
    /// </summary>
    private Transform prompt;

    /// <summary>
    /// Renderer on prompt. SetModelPrompt recolours its material when placement validity flips.
    /// </summary>
    private Renderer placementPrompt;

    /// <summary>
    /// The "Arrow/Prompt" child. It is shown only when the table row has an addrate other than -1,
    /// and is then scaled to that addrate's area.
    /// </summary>
    private Transform effectPrompt;

    /// <summary>
    /// The grid from the last Placement call. CancelPlacement uses it, with gridPosition and
    /// placementSize, to release the same cells that Placement occupied.
    /// </summary>
    private IPlacementGrid placementGrid;

    /// <summary>
    /// Borrowed lazily from CityMenuPool by SetCityMenu or SetShow. It is handed back by
    /// PutCityMenu() when not in use, and the field is then set to null.
    /// </summary>
    private CityMenu cityMenu;

    public Build build;

    /// <summary>
    /// -1 means no server-side building is attached; several methods skip the
    /// BuildManager.GetOneBuild lookup in that case.
    /// </summary>
    public int buildid = -1;

    public DataBuildbasic tableBuild;

    /// <summary>
    /// Copied from the table row id in Init. The ids 1001, 1016, 1039, 1044 and 1002 to 1004 choose
    /// the special branches in this class.
    /// </summary>
    public int modelid = -1;

    public IntVector2 gridPosition;

    /// <summary>
    /// Footprint width and depth in grid cells, from the table's getX and getY. It drives grid
    /// occupation, collider size, prompt scale and arrow offsets.
    /// </summary>
    public IntVector2 placementSize;

    public PlacementObjectBasicsState basicsState = PlacementObjectBasicsState.NotBuild;

    /// <summary>
    /// Pending events for this building. Each add or remove is mirrored to BuildManager through
    /// AddBuildEventState and RemoveBuildEventState. SetSpecialBuildEventState replaces this list
    /// with the one BuildManager returns for buildid, or a new list if that is null.
    /// </summary>
    private List<PlacementObjectEventState> eventStates = new List<PlacementObjectEventState>();

    public Collider selectedCollider;

    private BoxCollider boxCollider;

    /// <summary>
    /// The collider centre as authored. SetCollider raises it by Off while moving and restores it
    /// afterwards.
    /// </summary>
    private Vector3 boxCenter;

    /// <summary>
    /// Vertical lift added to the collider centre while moving. For example, a centre y of 0.2
    /// becomes 0.7.
    /// </summary>
    private float Off = 0.5f;

    /// <summary>
    /// Sentinel for "no target yet". _TargetPosition starts equal to it, so Update does not move
    /// the object until Move has supplied a target.
    /// </summary>
    private Vector3 _defaultPosition = Vector3.one * 10000f;

    private Vector3 _TargetPosition = Vector3.one * 10000f;

    /// <summary>
    /// Smoothing time in seconds passed to Vector3.SmoothDamp. moveVelocity carries SmoothDamp's
    /// velocity between frames.
    /// </summary>
    private float dampSpeed = 0.03f;

    private Vector3 moveVelocity;

    private DataCitylevel mainCityLevel;

    private string mainCityModelPath;

    /// <summary>
    /// Path of the prefab last loaded into model. If it matches the newly chosen path, the reload
    /// is skipped.
    /// </summary>
    private string preMainCityModelPath = string.Empty;

    private string buildname = string.Empty;

    /// <summary>
    /// One looping colour tweener per model renderer while flashing. A non-empty list means
    /// flashing is already running.
    /// </summary>
    private List<Tweener> animators = new List<Tweener>();

    /// <summary>
    /// Scale to return to after SetQTan's pop. It is captured again after each 1001 model swap.
    /// </summary>
    private Vector3 modelInitScale = Vector3.one;

    /// <summary>
    /// Gates the tax polling in FixedUpdate. SetNormalTaxState(true) clears it, and the
    /// "UpdateNormalTex" event sets it again.
    /// </summary>
    private bool isUpdateNormalTax = true;

    private int completeTime;

    private int completeLv;

    /// <summary>
    /// Speed-up price for the build countdown, refreshed each tick by UpdateShowTimeInv and sent by
    /// OneKey.
    /// </summary>
    public int diamond;

    /// <summary>
    /// Seconds left on the build countdown, as of the last tick.
    /// </summary>
    public int timeoff;

    private float totalTime;

    private float rate;

    /// <summary>
    /// Set once BuildEffectManager has a build animation registered for the current queue, so
    /// registration and removal each happen once.
    /// </summary>
    private bool isLoadBuildAnim;

    /// <summary>
    /// The last list of finished building ids delivered by the "TBuildComplete" event.
    /// </summary>
    private List<int> tBuildComplete = new List<int>();

    private int techCompleteTime;

    public int techDiamond;

    private string techName = string.Empty;

    private int techTotalTime;

    public int techTimeoff;

    private float techRate;

    /// <summary>
    /// Effect instance kept only for modelid 1016. It stays hidden until a research countdown is
    /// running.
    /// </summary>
    private UnityEngine.GameObject tmpUi_city17;

    private bool isLoadTechAnim;

    /// <summary>
    /// One-second cooldown flag shared by all button handlers. It is set when a click is accepted
    /// and cleared by ResetCD.
    /// </summary>
    private bool isClickCD;

    /// <summary>
    /// types, usenums and restypes are parallel lists: index i in each describes the same menu
    /// button. They are added to and removed from together so they stay aligned.
    /// </summary>
    private List<CityMenuType> types = new List<CityMenuType>();

    private List<int> usenums = new List<int>();

    private List<int> restypes = new List<int>();

    /// <summary>
    /// Last validity passed to SetModelPrompt. It starts false, so an invalid first move leaves the
    /// prompt's authored colour unchanged.
    /// </summary>
    private bool preValidLocation;

    /// <summary>
    /// Static XLua hook slots, one per constructor, getter or method. Each member checks its own
    /// slot on entry, and null means the C# body runs.
    /// </summary>
    static DelegateBridge _c__Hotfix0_ctor;

    static DelegateBridge __Hotfix0_get_Model;

    static DelegateBridge __Hotfix0_get_menu;

    static DelegateBridge __Hotfix0_get_isExcuteEventState;

    static DelegateBridge __Hotfix0_get_buildName;

    static DelegateBridge __Hotfix0_InitBasicsProperty;

    static DelegateBridge __Hotfix0_InitBuildEffect;

    static DelegateBridge __Hotfix0_UpdateMainCityModel;

    static DelegateBridge __Hotfix0_SetMainCityModelByGodAndLevel;

    static DelegateBridge __Hotfix0_SetPlacementObjectBasicsState;

    static DelegateBridge __Hotfix0_SetPlacementObjectEventState;

    static DelegateBridge __Hotfix0_PutPlacementObjectEventState;

    static DelegateBridge __Hotfix0_ExcuteEventState;

    static DelegateBridge __Hotfix0_ExcuteBaciscMovingBefore;

    static DelegateBridge __Hotfix0_VerificationBuildFree;

    static DelegateBridge __Hotfix0_Move;

    static DelegateBridge __Hotfix0_Update;

    static DelegateBridge __Hotfix0_FixedUpdate;

    static DelegateBridge __Hotfix0_Placement;

    static DelegateBridge __Hotfix0_CancelPlacement;

    static DelegateBridge __Hotfix0_SetCollider;

    static DelegateBridge __Hotfix0_SetInitAngle;

    static DelegateBridge __Hotfix0_SetPrompt;

    static DelegateBridge __Hotfix0_SetSpecialBuildEventState;

    static DelegateBridge __Hotfix0_Init;

    static DelegateBridge __Hotfix0_OnDestroy;

    static DelegateBridge __Hotfix0_UpdateProduction;

    static DelegateBridge __Hotfix0_SetProductionIconState;

    static DelegateBridge __Hotfix0_Production;

    static DelegateBridge __Hotfix0_UpdateGodPrayer;

    static DelegateBridge __Hotfix0_SetPrayerIconState;

    static DelegateBridge __Hotfix0_SetMedicalIconState;

    static DelegateBridge __Hotfix1_SetMedicalIconState;

    static DelegateBridge __Hotfix0_SetHelpIconState;

    static DelegateBridge __Hotfix1_SetHelpIconState;

    static DelegateBridge __Hotfix0_SetNormalTaxState;

    static DelegateBridge __Hotfix0_UpdateNormalTex;

    static DelegateBridge __Hotfix0_Tax;

    static DelegateBridge __Hotfix0_UpdateMainCityEvent;

    static DelegateBridge __Hotfix0_SetMainCityEventIconState;

    static DelegateBridge __Hotfix1_SetMainCityEventIconState;

    static DelegateBridge __Hotfix0_UpdateShowTime;

    static DelegateBridge __Hotfix0_UpdateShowTimeInv;

    static DelegateBridge __Hotfix0_TBuildComplete;

    static DelegateBridge __Hotfix0_UpdateTechShowTime;

    static DelegateBridge __Hotfix0_UpdateTechShowTimeInv;

    static DelegateBridge __Hotfix0_ResetCD;

    static DelegateBridge __Hotfix0_TechComplete;

    static DelegateBridge __Hotfix0_Help;

    static DelegateBridge __Hotfix0_Free;

    static DelegateBridge __Hotfix0_OneKey;

    static DelegateBridge __Hotfix0_Reward;

    static DelegateBridge __Hotfix0_RewardBtnVisible;

    static DelegateBridge __Hotfix0_SetCityMenu;

    static DelegateBridge __Hotfix0_PutCityMenu;

    static DelegateBridge __Hotfix0_SetShow;

    static DelegateBridge __Hotfix0_PutShow;

    static DelegateBridge __Hotfix1_PutCityMenu;

    static DelegateBridge __Hotfix0_SetModelHeightLoop;

    static DelegateBridge __Hotfix0_SetModelFlashing;

    static DelegateBridge __Hotfix0_SetModelPrompt;

    static DelegateBridge __Hotfix0_SetModelColor;

    static DelegateBridge __Hotfix0_SetModelToTransparent;

    static DelegateBridge __Hotfix0_SetModelToNormal;

    static DelegateBridge __Hotfix0_SetModelConnectShow;

    static DelegateBridge __Hotfix0_SetQTan;

    public GameObject Model
    {
      get
      {
        // The GameObject of the current model child. It changes identity after a 1001 model swap.
        DelegateBridge fix = PlacementObject.__Hotfix0_get_Model;
        if (fix != null)
          return fix.__Gen_Delegate_Imp259(this);
        return this.model.gameObject;
      }
    }

    public CityMenu menu
    {
      get
      {
        // Null until SetCityMenu or SetShow borrows a menu, and null again once the menu goes back
        // to the pool.
        DelegateBridge fix = PlacementObject.__Hotfix0_get_menu;
        if (fix != null)
          return fix.__Gen_Delegate_Imp1303(this);
        return this.cityMenu;
      }
    }

    public bool isExcuteEventState
    {
      get
      {
        // Compares each state's underlying integer against 100, so only enum members numbered
        // above 100 make this true.
        DelegateBridge fix = PlacementObject.__Hotfix0_get_isExcuteEventState;
        if (fix != null)
          return fix.__Gen_Delegate_Imp17(this);
        for (int index = 0; index < this.eventStates.Count; ++index)
        {
          if ((int) this.eventStates[index] > 100)
            return true;
        }
        return false;
      }
    }

    public string buildName
    {
      get
      {
        // Looks the name up in DataWord on first use and caches it. While tableBuild is null it
        // returns an empty string and does not cache anything.
        DelegateBridge fix = PlacementObject.__Hotfix0_get_buildName;
        if (fix != null)
          return fix.__Gen_Delegate_Imp16(this);
        if (this.tableBuild != null)
        {
          if (this.buildname.Equals(string.Empty))
            this.buildname = DataWord.getData(this.tableBuild.getName()).getWord();
          return this.buildname;
        }
        return string.Empty;
      }
    }

    public PlacementObject()
    {
      // Apart from the hook, the constructor does nothing; all setup happens in Init.
      DelegateBridge fix = PlacementObject._c__Hotfix0_ctor;
      if (fix == null)
        return;
      fix.__Gen_Delegate_Imp26(this);
    }

    private void InitBasicsProperty()
    {
      // Resolves camera, collider and child references. Each lookup runs only while its field is
      // still null, so repeated calls keep existing references. Init relies on this running before
      // SetCollider, SetModelToNormal and SetPrompt, which dereference boxCollider, modelRenderer,
      // prompt and arrows.
      DelegateBridge fix = PlacementObject.__Hotfix0_InitBasicsProperty;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.mobileTouchCamera == null)
          this.mobileTouchCamera = XSingleton<BuildManager>.Singleton.cityCamera.GetComponent<PlacementTouchCamera>();
        // Without the camera component or a selected collider, nothing below is resolved, and
        // later calls that use boxCollider or arrows will find them unset.
        if (this.mobileTouchCamera == null || this.selectedCollider == null)
          return;
        if (this.boxCollider == null)
        {
          this.boxCollider = this.selectedCollider as BoxCollider;
          this.boxCenter = this.boxCollider.center;
        }
        if (this.placementController == null)
          this.placementController = this.mobileTouchCamera.GetComponent<PlacementController>();
        if (this.arrow == null)
          this.arrow = this.transform.Find("Arrow").gameObject;
        if (this.prompt == null)
        {
          this.prompt = this.transform.Find("Prompt");
          this.prompt.gameObject.SetActive(false);
          this.placementPrompt = this.prompt.GetComponent<Renderer>();
          this.prompt.localPosition = new Vector3(0.0f, 0.05f, 0.0f);
        }
        if (this.effectPrompt == null)
        {
          this.effectPrompt = this.transform.Find("Arrow/Prompt");
          this.effectPrompt.gameObject.SetActive(false);
        }
        if (this.model == null)
        {
          this.model = this.transform.Find("model");
          // The 1001 model sits at 0.3 above the object's origin; every other model sits at 0.1.
          if (this.modelid == 1001)
            this.model.localPosition = new Vector3(0.0f, 0.3f, 0.0f);
          else
            this.model.localPosition = new Vector3(0.0f, 0.1f, 0.0f);
        }
        if (this.modelRenderer == null)
        {
          this.modelRenderer = this.model.GetComponentsInChildren<Renderer>();
          // Default colours are read here, and again after the 1001 model swap, in renderer
          // order. SetModelToNormal and SetModelToTransparent index by the same order.
          for (int index = 0; index < this.modelRenderer.Length; ++index)
            this.modelDefaultColor.Add(this.modelRenderer[index].material.GetColor("_Color"));
        }
        if (this.arrows != null)
        {
          // The list is cleared before refilling, so calling this again yields exactly four
          // entries rather than eight.
          this.arrows.Clear();
          for (int index = 0; index < 4; ++index)
            this.arrows.Add(this.transform.Find("Arrow/jiantou" + index.ToString()));
        }
        this.modelInitScale = this.model.localScale;
      }
    }

    private void InitBuildEffect()
    {
      // Loads the table's effect prefab asynchronously and parents it at the object's origin with
      // identity rotation and scale. An effect id of "-1" means there is no effect.
      DelegateBridge fix = PlacementObject.__Hotfix0_InitBuildEffect;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.tableBuild == null || this.tableBuild.getEffect().Equals("-1"))
          return;
        Util.LoadOneResource(CodeHelper.pCityEffectPath + this.tableBuild.getEffect() + ".prefab", (LoadFile.LoadComplete) (file1 =>
        {
          GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>((GameObject) file1._Data);
          gameObject.transform.parent = this.transform;
          gameObject.transform.localPosition = Vector3.zero;
          gameObject.transform.localEulerAngles = Vector3.zero;
          gameObject.transform.localScale = Vector3.one;
          gameObject.SetActive(true);
          // For modelid 1016 the instance is kept in tmpUi_city17 and hidden.
          // UpdateTechShowTimeInv shows it during research and hides it when research ends.
          if (this.modelid != 1016)
            return;
          this.tmpUi_city17 = gameObject;
          gameObject.SetActive(false);
        }), (string) null);
      }
    }

    public void UpdateMainCityModel(EventData ev)
    {
      // Event handler for "UpdateMainCityModel". The event payload is ignored.
      DelegateBridge fix = PlacementObject.__Hotfix0_UpdateMainCityModel;
      if (fix != null)
        fix.__Gen_Delegate_Imp21(this, ev);
      else
        this.SetMainCityModelByGodAndLevel();
    }

    public void SetMainCityModelByGodAndLevel()
    {
      // Only for modelid 1001. It chooses a model path from the city level row by godtype: 1 uses
      // getAres, 2 getApollo, 3 getAthena. For example, godtype 2 at level 5 loads getApollo's
      // path from level 5's row. godtype -1 or 0 returns after reading the level row. Any other
      // value keeps the previous path, which then matches preMainCityModelPath and skips loading.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetMainCityModelByGodAndLevel;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.modelid != 1001)
          return;
        if (this.build == null && this.buildid != -1)
          this.build = XSingleton<BuildManager>.Singleton.GetOneBuild(this.buildid);
        // this.build must be non-null here; it is taken from BuildManager when only buildid is
        // known.
        this.mainCityLevel = DataCitylevel.getData(this.build.level);
        if (XSingleton<LoginManager>.Singleton.godtype == -1 || XSingleton<LoginManager>.Singleton.godtype == 0)
          return;
        if (XSingleton<LoginManager>.Singleton.godtype == 1)
          this.mainCityModelPath = this.mainCityLevel.getAres();
        else if (XSingleton<LoginManager>.Singleton.godtype == 2)
          this.mainCityModelPath = this.mainCityLevel.getApollo();
        else if (XSingleton<LoginManager>.Singleton.godtype == 3)
          this.mainCityModelPath = this.mainCityLevel.getAthena();
        if (this.preMainCityModelPath.Equals(this.mainCityModelPath))
          return;
        // The load finishes later, so the old model stays in place and usable until the callback
        // replaces it.
        Util.LoadOneResource(CodeHelper.pCityGroundPath + this.mainCityModelPath + ".prefab", (LoadFile.LoadComplete) (file1 =>
        {
          if (file1._Data == null)
          {
            Util.LogError(file1.Url + "is not found this object");
          }
          else
          {
            GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>((GameObject) file1._Data);
            // The new prefab copies the old model's parent, local position and rotation. It is
            // scaled by the level's getNscale and renamed "model", so later Find("model") lookups
            // still resolve.
            Util.AddParent(this.model.transform.parent.transform, gameObject.transform);
            gameObject.transform.localPosition = this.model.localPosition;
            gameObject.transform.localScale = Vector3.one * this.mainCityLevel.getNscale();
            gameObject.transform.localEulerAngles = this.model.localEulerAngles;
            gameObject.name = "model";
            UnityEngine.Object.Destroy(this.model.gameObject);
            this.model = gameObject.transform;
            // The renderer array and default colours are rebuilt for the new model. The old
            // model's renderers and colours would no longer line up with it.
            this.modelRenderer = this.model.GetComponentsInChildren<Renderer>();
            this.modelDefaultColor.Clear();
            for (int index = 0; index < this.modelRenderer.Length; ++index)
              this.modelDefaultColor.Add(this.modelRenderer[index].material.GetColor("_Color"));
            this.modelInitScale = this.model.localScale;
            this.preMainCityModelPath = this.mainCityModelPath;
          }
        }), (string) null);
      }
    }

    public void SetPlacementObjectBasicsState(PlacementObjectBasicsState state)
    {
      // Stores the new lifecycle state. Entering NotBuild or BuildIng also empties the local event
      // list, without touching BuildManager or the menu.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetPlacementObjectBasicsState;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp1304(this, state);
      }
      else
      {
        this.basicsState = state;
        if (this.basicsState != PlacementObjectBasicsState.NotBuild && this.basicsState != PlacementObjectBasicsState.BuildIng)
          return;
        this.eventStates.Clear();
      }
    }

    private void SetPlacementObjectEventState(PlacementObjectEventState state)
    {
      // Free is accepted in any lifecycle state. Every other state is dropped while the object is
      // NotBuild, BuildIng, or has a build queue whose state is 2. None is never stored, and a
      // state already present is not added twice.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetPlacementObjectEventState;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp1305(this, state);
      }
      else
      {
        if (state != PlacementObjectEventState.Free && (this.basicsState == PlacementObjectBasicsState.NotBuild || this.basicsState == PlacementObjectBasicsState.BuildIng || this.buildQueue != null && this.buildQueue.state == 2))
          return;
        if (state != PlacementObjectEventState.None && !this.eventStates.Contains(state))
        {
          this.eventStates.Add(state);
          XSingleton<BuildManager>.Singleton.AddBuildEventState(this.buildid, state);
        }
        // Whether or not a state was added, if BuildManager has this object selected and it is not
        // being moved, the selection is cleared and "ToggleDoTweenAnim" is published with 1.
        if (!(XSingleton<BuildManager>.Singleton.curPlacementObject == this) || this.basicsState == PlacementObjectBasicsState.Moveing)
          return;
        XSingleton<BuildManager>.Singleton.curPlacementObject = (PlacementObject) null;
        XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", 1));
      }
    }

    public void PutPlacementObjectEventState(PlacementObjectEventState state)
    {
      // Removes the state locally and from BuildManager. None, or a state that isn't present, is
      // ignored.
      DelegateBridge fix = PlacementObject.__Hotfix0_PutPlacementObjectEventState;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp1305(this, state);
      }
      else
      {
        if (state == PlacementObjectEventState.None || !this.eventStates.Contains(state))
          return;
        this.eventStates.Remove(state);
        XSingleton<BuildManager>.Singleton.RemoveBuildEventState(this.buildid, state);
      }
    }

    public void ExcuteEventState()
    {
      // Runs the click action for each pending state in list order. Treat, Event, Prayer and
      // Production have no case here, so they are skipped.
      DelegateBridge fix = PlacementObject.__Hotfix0_ExcuteEventState;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        for (int index = 0; index < this.eventStates.Count; ++index)
        {
          switch (this.eventStates[index])
          {
            case PlacementObjectEventState.Reward:
              this.Reward();
              break;
            case PlacementObjectEventState.Help:
              this.Help();
              break;
            case PlacementObjectEventState.Tax:
              this.Tax(true);
              break;
            case PlacementObjectEventState.Free:
              this.Free();
              break;
            case PlacementObjectEventState.TechComplete:
              this.TechComplete();
              break;
          }
        }
      }
    }

    private void ExcuteBaciscMovingBefore()
    {
      // Re-adds a menu button, with usenum 0, for every pending state. Placement calls it so that
      // states recorded while moving, when SetCityMenu was skipped, get their buttons once the
      // building is put down.
      DelegateBridge fix = PlacementObject.__Hotfix0_ExcuteBaciscMovingBefore;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.eventStates == null || this.eventStates.Count <= 0)
          return;
        for (int index = 0; index < this.eventStates.Count; ++index)
        {
          switch (this.eventStates[index])
          {
            case PlacementObjectEventState.Reward:
              this.SetCityMenu(CityMenuType.Reward, 0);
              break;
            case PlacementObjectEventState.Help:
              this.SetCityMenu(CityMenuType.Help, 0);
              break;
            case PlacementObjectEventState.Tax:
              this.SetCityMenu(CityMenuType.Tax, 0);
              break;
            case PlacementObjectEventState.Treat:
              this.SetCityMenu(CityMenuType.Treat, 0);
              break;
            case PlacementObjectEventState.Event:
              this.SetCityMenu(CityMenuType.Event, 0);
              break;
            case PlacementObjectEventState.Prayer:
              this.SetCityMenu(CityMenuType.Prayer, 0);
              break;
            case PlacementObjectEventState.Free:
              this.SetCityMenu(CityMenuType.Free, 0);
              break;
            case PlacementObjectEventState.TechComplete:
              this.SetCityMenu(CityMenuType.TechComplete, 0);
              break;
            case PlacementObjectEventState.Production:
              this.SetCityMenu(CityMenuType.Production, 0);
              break;
          }
        }
      }
    }

    private void VerificationBuildFree()
    {
      // Drops a pending Free state and its button when BuildManager has no cached queue for this
      // buildid. A Free restored from BuildManager then cannot outlive its queue.
      DelegateBridge fix = PlacementObject.__Hotfix0_VerificationBuildFree;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.eventStates == null || this.eventStates.Count <= 0 || !this.eventStates.Contains(PlacementObjectEventState.Free))
          return;
        BuildQueue cityQueueToCacheById = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByID(this.buildid);
        if (cityQueueToCacheById != null)
          return;
        this.PutPlacementObjectEventState(PlacementObjectEventState.Free);
        this.PutCityMenu(CityMenuType.Free, 0);
      }
    }

    public virtual void Move(Vector3 targetPosition, Quaternion rotation, bool isValidLocation)
    {
      // Only records the target; Update then eases the position toward it. Rotation is applied at
      // once, and the prompt colour follows isValidLocation.
      DelegateBridge fix = PlacementObject.__Hotfix0_Move;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp1294(this, targetPosition, rotation, isValidLocation);
      }
      else
      {
        this._TargetPosition = targetPosition;
        this.transform.rotation = rotation;
        this.SetModelPrompt(isValidLocation);
      }
    }

    protected virtual void Update()
    {
      // Eases the position toward _TargetPosition, but only while the object is Moveing or
      // NotBuild and a target has been set. The arrow's visibility follows the same two states.
      // While the target is still the sentinel, the stored velocity is zeroed so the first
      // SmoothDamp starts from rest.
      DelegateBridge fix = PlacementObject.__Hotfix0_Update;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        Vector3 position = this.transform.position;
        if (this._TargetPosition != this._defaultPosition)
        {
          if (this.basicsState == PlacementObjectBasicsState.Moveing || this.basicsState == PlacementObjectBasicsState.NotBuild)
          {
            position = Vector3.SmoothDamp(position, this._TargetPosition, ref this.moveVelocity, this.dampSpeed);
            this.transform.position = position;
          }
        }
        else
          this.moveVelocity = Vector3.zero;
        if (this.basicsState != PlacementObjectBasicsState.Moveing && this.basicsState != PlacementObjectBasicsState.NotBuild)
        {
          if (!(this.arrow != null))
            return;
          this.arrow.SetActive(false);
        }
        else
        {
          if (!(this.arrow != null))
            return;
          this.arrow.SetActive(true);
        }
      }
    }

    /// <summary>
    /// Polls for tax availability on the 1001 model while isUpdateNormalTax is set. Remaining
    /// collections are getTaxnum minus TaxationCount plus AddCount. For example, with 5, 5 and 0
    /// the result is 0 and nothing happens. With 5, 3 and 1 the result is 3; then, if NextTime is
    /// 1000, the check waits until serverTime reaches 1000.
    /// </summary>
    private void FixedUpdate()
    {
      DelegateBridge fix = PlacementObject.__Hotfix0_FixedUpdate;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.modelid != 1001)
          return;
        if (this.build == null)
          return;
        if (!this.isUpdateNormalTax)
          return;
        DiffTaxation ctiyCollection = XSingleton<LoginManager>.Singleton.CtiyCollection;
        DataCitylevel data = DataCitylevel.getData(this.build.level);
        int? taxationCount = ctiyCollection.TaxationCount;
        int? NullableC = taxationCount.HasValue ? new int?(data.getTaxnum() - taxationCount.GetValueOrDefault()) : new int?();
        int? nullable1 = NullableC;
        int? addCount = ctiyCollection.AddCount;
        // If either TaxationCount or AddCount is null, the sum stays null and does not block the
        // tax.
        int? nullable2 = nullable1 == null || !addCount.HasValue ? new int?() : new int?(nullable1.GetValueOrDefault() + addCount.GetValueOrDefault());
        if (nullable2.HasValue && nullable2.GetValueOrDefault() <= 0)
          return;
        if (ctiyCollection.NextTime.HasValue)
        {
          int num = ctiyCollection.NextTime.Value - XSingleton<LoginManager>.Singleton.serverTime;
          if (num > 0)
            return;
        }
        // SetNormalTaxState(true) clears isUpdateNormalTax, which stops this polling until
        // "UpdateNormalTex" arrives.
        this.SetNormalTaxState(true);
      }
    }

    public void Placement(IPlacementGrid grid, IntVector2 gridPos, bool isPlayEffect = false)
    {
      // Snaps the object onto the grid. It stores grid and position even when grid is null, then
      // returns early in that case. Otherwise it marks the footprint occupied, restores buttons
      // for states gathered while moving, updates the collider and animations for the current
      // basicsState, resets colours, and optionally plays the placement effect.
      DelegateBridge fix = PlacementObject.__Hotfix0_Placement;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp1306(this, grid, gridPos, isPlayEffect);
      }
      else
      {
        this.placementGrid = grid;
        this.gridPosition = gridPos;
        if (this.placementGrid == null)
          return;
        this.transform.position = this.placementGrid.GridToWorld(this.gridPosition, this.placementSize);
        this.transform.rotation = this.placementGrid.transform.rotation;
        this.placementGrid.Occupy(this.gridPosition, this.placementSize);
        this.ExcuteBaciscMovingBefore();
        this.SetCollider();
        this.SetModelToNormal();
        if (!isPlayEffect)
          return;
        XSingleton<ArtsEffectManager>.Singleton.Play(CodeHelper.pCityEffectPath + "ui_city08", this.transform, Vector3.zero, Vector3.zero, true, (ArtsEffectManager.PlayCallBack) null);
      }
    }

    public void CancelPlacement()
    {
      // Lifts the object off its grid cells for moving. It first snaps it back to its stored grid
      // position, then frees the footprint so it can be placed again. Switching to Moveing lets
      // SetCollider start the flashing, bobbing and prompt.
      DelegateBridge fix = PlacementObject.__Hotfix0_CancelPlacement;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.placementGrid == null)
          return;
        this.transform.position = this.placementGrid.GridToWorld(this.gridPosition, this.placementSize);
        this.transform.rotation = this.placementGrid.transform.rotation;
        this.placementGrid.Clear(this.gridPosition, this.placementSize);
        this.SetPlacementObjectBasicsState(PlacementObjectBasicsState.Moveing);
        this.SetCollider();
      }
    }

    private void SetCollider()
    {
      // While Moveing or NotBuild, the collider is raised by Off and the model flashes, bobs and
      // shows its prompt. In other states the authored centre is restored and those effects stop,
      // except for the 1001 model, which returns before stopping them.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetCollider;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.basicsState == PlacementObjectBasicsState.Moveing || this.basicsState == PlacementObjectBasicsState.NotBuild)
        {
          this.boxCollider.center = new Vector3(this.boxCenter.x, this.boxCenter.y + this.Off, this.boxCenter.z);
          this.SetModelFlashing(true);
          this.SetModelHeightLoop(true);
          if (!(this.prompt != null))
            return;
          this.prompt.gameObject.SetActive(true);
        }
        else
        {
          this.boxCollider.center = this.boxCenter;
          if (this.modelid == 1001)
            return;
          this.SetModelFlashing(false);
          this.SetModelHeightLoop(false);
          if (!(this.prompt != null))
            return;
          this.prompt.gameObject.SetActive(false);
        }
      }
    }

    public void SetInitAngle()
    {
      // Yaw comes from the table's initial angle in degrees; pitch and roll are zero.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetInitAngle;
      if (fix != null)
        fix.__Gen_Delegate_Imp26(this);
      else
        this.model.localEulerAngles = new Vector3(0.0f, (float) this.tableBuild.getInitial(), 0.0f);
    }

    private void SetPrompt()
    {
      // Sizes the footprint visuals from placementSize. For a 3 by 2 building the collider is 3 by
      // 0.05 by 2, and the arrows sit at z -2 and 2 and x 2 and -2, each half a cell outside the
      // edge. An addrate area of 2 scales effectPrompt to 5 by 5, which is one centre cell plus
      // two on each side.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetPrompt;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        int num = 0;
        if (this.tableBuild.getAddrate() != -1)
        {
          num = DataBuildadd.getData(this.tableBuild.getAddrate()).getArea();
          this.effectPrompt.gameObject.SetActive(true);
        }
        this.prompt.localScale = new Vector3((float) this.placementSize.x, (float) this.placementSize.y);
        if (num != 0)
          this.effectPrompt.localScale = new Vector3((float) (1 + num * 2), (float) (1 + num * 2));
        this.boxCollider.size = new Vector3((float) this.placementSize.x, 0.05f, (float) this.placementSize.y);
        this.arrows[0].localPosition = new Vector3(0.0f, 0.05f, (float) -this.placementSize.y * 0.5f - 0.5f);
        this.arrows[1].localPosition = new Vector3(0.0f, 0.05f, (float) this.placementSize.y * 0.5f + 0.5f);
        this.arrows[2].localPosition = new Vector3((float) this.placementSize.x * 0.5f + 0.5f, 0.05f, 0.0f);
        this.arrows[3].localPosition = new Vector3((float) -this.placementSize.x * 0.5f - 0.5f, 0.05f, 0.0f);
      }
    }

    private void SetSpecialBuildEventState()
    {
      // Restores the pending states BuildManager keeps for this buildid first, so the icon setters
      // below don't add duplicates. It then sets the current icon and subscribes to the matching
      // event according to modelid.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetSpecialBuildEventState;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        this.eventStates = XSingleton<BuildManager>.Singleton.GetBuildEventStateById(this.buildid);
        if (this.eventStates == null)
          this.eventStates = new List<PlacementObjectEventState>();
        if (this.modelid == 1039)
        {
          this.SetMedicalIconState();
          XSingleton<EventManager>.Singleton.Subscrib("SetMedicalIconState", new EventManager.EventHandler(this.SetMedicalIconState));
        }
        else if (this.modelid == 1044)
        {
          this.SetHelpIconState();
          XSingleton<EventManager>.Singleton.Subscrib("ResetUnionHelpRed", new EventManager.EventHandler(this.SetHelpIconState));
        }
        else if (this.modelid == 1001)
        {
          XSingleton<EventManager>.Singleton.Subscrib("UpdateNormalTex", new EventManager.EventHandler(this.UpdateNormalTex));
          XSingleton<EventManager>.Singleton.Subscrib("UpdateMainCityModel", new EventManager.EventHandler(this.UpdateMainCityModel));
          this.SetMainCityEventIconState();
          XSingleton<EventManager>.Singleton.Subscrib("has_city_events_trigger_harm", new EventManager.EventHandler(this.UpdateMainCityEvent));
        }
        else if (this.modelid == 1002 || this.modelid == 1003 || this.modelid == 1004)
        {
          this.SetPrayerIconState();
          XSingleton<EventManager>.Singleton.Subscrib("UpdateGodPrayer", new EventManager.EventHandler(this.UpdateGodPrayer));
        }
        else
        {
          // In the default branch, only buildings whose job is non-zero and equals the player's
          // product get production icons and updates.
          if (this.tableBuild.getJob() == 0 || this.tableBuild.getJob() != XSingleton<LoginManager>.Singleton.product)
            return;
          this.SetProductionIconState();
          XSingleton<EventManager>.Singleton.Subscrib("BuildProduceStatus", new EventManager.EventHandler(this.UpdateProduction));
        }
      }
    }

    public void Init(DataBuildbasic tb, int id)
    {
      // Binds the object to a table row and a server building id. The call order matters:
      // references must be resolved before collider, colour and prompt setup use them. Event
      // states must be restored before VerificationBuildFree checks them, and the 1001 model path
      // is read once everything else is in place.
      DelegateBridge fix = PlacementObject.__Hotfix0_Init;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp174(this, tb, id);
      }
      else
      {
        XSingleton<EventManager>.Singleton.Subscrib("TBuildComplete", new EventManager.EventHandler(this.TBuildComplete));
        this.tableBuild = tb;
        this.modelid = tb.getId();
        this.buildid = id;
        this.placementSize = new IntVector2(tb.getX(), tb.getY());
        this.InitBasicsProperty();
        this.InitBuildEffect();
        this.SetCollider();
        this.SetModelToNormal();
        this.SetInitAngle();
        this.SetPrompt();
        this.SetSpecialBuildEventState();
        this.VerificationBuildFree();
        this.SetMainCityModelByGodAndLevel();
        // The building record is fetched last, only if it is still missing and buildid is real.
        if (this.build != null || this.buildid == -1)
          return;
        this.build = XSingleton<BuildManager>.Singleton.GetOneBuild(this.buildid);
      }
    }

    private void OnDestroy()
    {
      // Removes the subscriptions Init and SetSpecialBuildEventState made. The branch tests are
      // re-run, so they must choose the same topic as when subscribing. The new delegates wrap the
      // same instance and method, which compare equal in .NET. Without a tableBuild, only the
      // "TBuildComplete" subscription is removed.
      DelegateBridge fix = PlacementObject.__Hotfix0_OnDestroy;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        XSingleton<EventManager>.Singleton.unSubscrib("TBuildComplete", new EventManager.EventHandler(this.TBuildComplete));
        if (this.tableBuild == null)
          return;
        if (this.modelid == 1039)
        {
          XSingleton<EventManager>.Singleton.unSubscrib("SetMedicalIconState", new EventManager.EventHandler(this.SetMedicalIconState));
        }
        else if (this.modelid == 1044)
        {
          XSingleton<EventManager>.Singleton.unSubscrib("ResetUnionHelpRed", new EventManager.EventHandler(this.SetHelpIconState));
        }
        else if (this.modelid == 1001)
        {
          XSingleton<EventManager>.Singleton.unSubscrib("UpdateNormalTex", new EventManager.EventHandler(this.UpdateNormalTex));
          XSingleton<EventManager>.Singleton.unSubscrib("UpdateMainCityModel", new EventManager.EventHandler(this.UpdateMainCityModel));
          XSingleton<EventManager>.Singleton.unSubscrib("has_city_events_trigger_harm", new EventManager.EventHandler(this.UpdateMainCityEvent));
        }
        else if (this.modelid == 1002 || this.modelid == 1003 || this.modelid == 1004)
        {
          XSingleton<EventManager>.Singleton.unSubscrib("UpdateGodPrayer", new EventManager.EventHandler(this.UpdateGodPrayer));
        }
        else if (this.tableBuild.getJob() != 0 && this.tableBuild.getJob() == XSingleton<LoginManager>.Singleton.product)
        {
          XSingleton<EventManager>.Singleton.unSubscrib("BuildProduceStatus", new EventManager.EventHandler(this.UpdateProduction));
        }
        if (this.eventStates != null)
          this.eventStates.Clear();
        this.preValidLocation = false;
      }
    }

    private void UpdateProduction(EventData ev)
    {
      // "BuildProduceStatus" carries a building id as an int; events for other buildings are
      // ignored.
      DelegateBridge fix = PlacementObject.__Hotfix0_UpdateProduction;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp21(this, ev);
      }
      else
      {
        if ((int) ev.data != this.buildid)
          return;
        this.SetProductionIconState();
      }
    }

    private void SetProductionIconState()
    {
      // Shows or hides the production button from the harvest status. If the object is being
      // moved, the state is still recorded but its button waits until Placement restores it.
      // Nothing changes while NotBuild or BuildIng. The prayer, medical and help setters below
      // follow the same pattern.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetProductionIconState;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.basicsState == PlacementObjectBasicsState.NotBuild || this.basicsState == PlacementObjectBasicsState.BuildIng)
          return;
        if (UIProduceManager.GetBuildProduceStatus(this.buildid) == ProduceStatus.HARVEST)
        {
          this.SetPlacementObjectEventState(PlacementObjectEventState.Production);
          if (this.basicsState == PlacementObjectBasicsState.Moveing)
            return;
          this.SetCityMenu(CityMenuType.Production, 0);
        }
        else
        {
          this.PutPlacementObjectEventState(PlacementObjectEventState.Production);
          this.PutCityMenu(CityMenuType.Production, 0);
        }
      }
    }

    public void Production()
    {
      DelegateBridge fix = PlacementObject.__Hotfix0_Production;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        // Opens the building window through the camera's PlacementController. Nothing happens
        // without a building record.
        if (this.build == null)
          return;
        this.placementController.OpenBuildModelWindow(this.build, (Action) null, true);
      }
    }

    private void UpdateGodPrayer(EventData ev)
    {
      DelegateBridge fix = PlacementObject.__Hotfix0_UpdateGodPrayer;
      if (fix != null)
        fix.__Gen_Delegate_Imp21(this, ev);
      else
        this.SetPrayerIconState();
    }

    private void SetPrayerIconState()
    {
      // A prayer is pending whenever the temple model reports more than zero prayTimes.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetPrayerIconState;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.basicsState == PlacementObjectBasicsState.NotBuild || this.basicsState == PlacementObjectBasicsState.BuildIng)
          return;
        // The pending condition depends on global state rather than on this building.
        if (XSingleton<UI_TempleModel>.Singleton.prayTimes > 0)
        {
          this.SetPlacementObjectEventState(PlacementObjectEventState.Prayer);
          if (this.basicsState == PlacementObjectBasicsState.Moveing)
            return;
          this.SetCityMenu(CityMenuType.Prayer, 0);
        }
        else
        {
          this.PutPlacementObjectEventState(PlacementObjectEventState.Prayer);
          this.PutCityMenu(CityMenuType.Prayer, 0);
        }
      }
    }

    private void SetMedicalIconState(EventData ev)
    {
      // Event-handler overload for "SetMedicalIconState"; the payload is ignored.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetMedicalIconState;
      if (fix != null)
        fix.__Gen_Delegate_Imp21(this, ev);
      else
        this.SetMedicalIconState();
    }

    private void SetMedicalIconState()
    {
      DelegateBridge fix = PlacementObject.__Hotfix1_SetMedicalIconState;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        // A treat button is pending whenever the battalion model holds any cached hurt entries.
        if (this.basicsState == PlacementObjectBasicsState.NotBuild || this.basicsState == PlacementObjectBasicsState.BuildIng)
          return;
        if (XSingleton<BattalionModel>.Singleton.hurtInfoCaches.Count > 0)
        {
          this.SetPlacementObjectEventState(PlacementObjectEventState.Treat);
          if (this.basicsState == PlacementObjectBasicsState.Moveing)
            return;
          this.SetCityMenu(CityMenuType.Treat, 0);
        }
        else
        {
          this.PutPlacementObjectEventState(PlacementObjectEventState.Treat);
          this.PutCityMenu(CityMenuType.Treat, 0);
        }
      }
    }

    private void SetHelpIconState(EventData ev)
    {
      // Event-handler overload for "ResetUnionHelpRed"; the payload is ignored.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetHelpIconState;
      if (fix != null)
        fix.__Gen_Delegate_Imp21(this, ev);
      else
        this.SetHelpIconState();
    }

    private void SetHelpIconState()
    {
      DelegateBridge fix = PlacementObject.__Hotfix1_SetHelpIconState;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.basicsState == PlacementObjectBasicsState.NotBuild || this.basicsState == PlacementObjectBasicsState.BuildIng)
          return;
        // flag becomes true if any other player's help request has not yet been helped by this
        // role.
        bool flag = false;
        if (XSingleton<UnionManager>.Singleton.addunionInfo != null)
        {
          int? unionid = XSingleton<UnionManager>.Singleton.addunionInfo.Unionid;
          // A known union id of zero or less clears the help state and returns. A missing
          // addunionInfo, or a null id, falls through to the scan below.
          if (unionid.HasValue && unionid.GetValueOrDefault() <= 0)
          {
            this.PutPlacementObjectEventState(PlacementObjectEventState.Help);
            this.PutCityMenu(CityMenuType.Help, 0);
            return;
          }
        }
        // Each key's text before the first '_' is a role id. For example, with roleId 42, key
        // "42_7" is the player's own request and is skipped. Key "55_3" with List [10, 42] is
        // already helped, and with List [10] it makes help available. Ids are compared as strings.
        foreach (KeyValuePair<string, DiffHelpList> current in XSingleton<UnionManager>.Singleton.unionInfo.unionHelpMap)
        {
          string key = current.Key;
          DiffHelpList diffHelpList = current.Value;
          int num1 = int.Parse(key.Split('_')[0]);
          if (!(XSingleton<LoginManager>.Singleton.roleId.ToString() == num1.ToString()))
          {
            bool flag1 = false;
            for (int index = 0; index < current.Value.List.Count; ++index)
            {
              long num2 = current.Value.List[index];
              if (num2.ToString() == XSingleton<LoginManager>.Singleton.roleId.ToString())
                flag1 = true;
            }
            if (!flag1)
              flag = true;
          }
        }
        if (flag)
        {
          this.SetPlacementObjectEventState(PlacementObjectEventState.Help);
          if (this.basicsState == PlacementObjectBasicsState.Moveing)
            return;
          this.SetCityMenu(CityMenuType.Help, 0);
        }
        else
        {
          this.PutPlacementObjectEventState(PlacementObjectEventState.Help);
          this.PutCityMenu(CityMenuType.Help, 0);
        }
      }
    }

    public void SetNormalTaxState(bool ev)
    {
      // true adds the tax state and button even while the object is being moved, and stops
      // FixedUpdate's polling. false removes both.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetNormalTaxState;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp18(this, ev);
      }
      else
      {
        if (ev)
        {
          this.isUpdateNormalTax = false;
          this.SetPlacementObjectEventState(PlacementObjectEventState.Tax);
          this.SetCityMenu(CityMenuType.Tax, 0);
        }
        else
        {
          this.PutPlacementObjectEventState(PlacementObjectEventState.Tax);
          this.PutCityMenu(CityMenuType.Tax, 0);
        }
      }
    }

    private void UpdateNormalTex(EventData ev)
    {
      // Re-enables FixedUpdate's tax polling.
      DelegateBridge fix = PlacementObject.__Hotfix0_UpdateNormalTex;
      if (fix != null)
        fix.__Gen_Delegate_Imp21(this, ev);
      else
        this.isUpdateNormalTax = true;
    }

    public void Tax(bool isPlay = true)
    {
      // Sends CTaxation and plays the collection sound. When isPlay is true it also plays reward
      // effect 106 at the building's mid, which requires build to be set.
      DelegateBridge fix = PlacementObject.__Hotfix0_Tax;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp18(this, isPlay);
      }
      else
      {
        CTaxation message = new CTaxation();
        NetWorkEventMgr.GetInstance().SendMessage(message, true, true, CType.CTaxation);
        XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.ZhengShui);
        if (!isPlay)
          return;
        XSingleton<BuildEffectManager>.Singleton.PlayReward(106, this.build.mid);
      }
    }

    private void UpdateMainCityEvent(EventData ev)
    {
      // The "has_city_events_trigger_harm" payload must be a boxed bool.
      DelegateBridge fix = PlacementObject.__Hotfix0_UpdateMainCityEvent;
      if (fix != null)
        fix.__Gen_Delegate_Imp21(this, ev);
      else
        this.SetMainCityEventIconState((bool) ev.data);
    }

    private void SetMainCityEventIconState()
    {
      // Reads the current flag from UIEventsManager so the icon is correct at Init before any
      // event arrives.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetMainCityEventIconState;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        bool triggerEventsHarm = UIEventsManager.Instance().HasCityTriggerEventsHarm();
        this.SetMainCityEventIconState(triggerEventsHarm);
      }
    }

    private void SetMainCityEventIconState(bool tmpState)
    {
      DelegateBridge fix = PlacementObject.__Hotfix1_SetMainCityEventIconState;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp18(this, tmpState);
      }
      else
      {
        if (this.basicsState == PlacementObjectBasicsState.NotBuild || this.basicsState == PlacementObjectBasicsState.BuildIng)
          return;
        if (tmpState)
        {
          this.SetPlacementObjectEventState(PlacementObjectEventState.Event);
          this.SetCityMenu(CityMenuType.Event, 0);
        }
        else
        {
          this.PutPlacementObjectEventState(PlacementObjectEventState.Event);
          this.PutCityMenu(CityMenuType.Event, 0);
        }
      }
    }

    /// <summary>
    /// Starts the build or upgrade countdown. It stores the finish time and queue, and starts
    /// ticking at once with a zero delay and then every second. A negative completion time stores
    /// the values but starts no timer.
    /// </summary>
    public void UpdateShowTime(int lv, int complete, BuildQueue queue)
    {
      DelegateBridge fix = PlacementObject.__Hotfix0_UpdateShowTime;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp558(this, lv, complete, queue);
      }
      else
      {
        this.completeTime = complete;
        this.completeLv = lv;
        this.buildQueue = queue;
        if (this.build == null && this.buildid != -1)
          this.build = XSingleton<BuildManager>.Singleton.GetOneBuild(this.buildid);
        if (this.completeTime < 0)
          return;
        this.InvokeRepeating("UpdateShowTimeInv", 0.0f, 1f);
      }
    }

    /// <summary>
    /// One countdown tick. timeoff and rate use the same remaining time: with a total of 600 and
    /// 150 seconds left, rate is 0.75. Total time comes from the build row while BuildIng, or from
    /// the city or building level row while Upgradeing. In any other state rate stays 0.
    /// </summary>
    private void UpdateShowTimeInv()
    {
      DelegateBridge fix = PlacementObject.__Hotfix0_UpdateShowTimeInv;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        this.timeoff = this.completeTime - XSingleton<LoginManager>.Singleton.serverTime;
        this.totalTime = 0.0f;
        this.rate = 0.0f;
        if (this.build != null && this.buildQueue != null)
        {
          if (this.basicsState == PlacementObjectBasicsState.BuildIng)
          {
            this.totalTime = (float) this.tableBuild.getTime();
            this.rate = (this.totalTime - (float) (this.completeTime - XSingleton<LoginManager>.Singleton.serverTime)) / this.totalTime;
          }
          else if (this.basicsState == PlacementObjectBasicsState.Upgradeing)
          {
            if (this.build.mid == 1001)
            {
              DataCitylevel data = DataCitylevel.getData(this.build.level);
              this.totalTime = (float) data.getTime();
            }
            else
            {
              DataBuildlevel data = DataBuildlevel.getData(this.build.mid, this.build.level);
              this.totalTime = (float) data.getTime();
            }
            this.rate = (this.totalTime - (float) (this.completeTime - XSingleton<LoginManager>.Singleton.serverTime)) / this.totalTime;
          }
          // Within the last 180 seconds, a Free state and button are offered alongside the
          // countdown.
          if (this.timeoff <= 180 && this.timeoff > 0)
          {
            this.SetPlacementObjectEventState(PlacementObjectEventState.Free);
            this.SetCityMenu(CityMenuType.Free, 0);
            this.SetShow(true, this.timeoff, this.rate, false);
          }
          else if (this.timeoff > 180)
          {
            DataValue data = DataValue.getData(9);
            // Above 180 seconds, the price covers only the time beyond that window, with a floor
            // of 1. For example, 400 seconds left and a getNum of 50 gives (400 - 180) * 50 / 1000
            // = 11.
            this.diamond = (int) Math.Max(1.0, Convert.ToDouble((this.buildQueue.finishtime - XSingleton<LoginManager>.Singleton.serverTime - 180f) * data.getNum() * 1f / 1000f));
            this.SetShow(true, this.timeoff, this.rate, false);
          }
        }
        // While time remains, the collider and animations are refreshed each tick, and one build
        // animation is registered per queue. At zero the timer stops; completion itself is handled
        // in TBuildComplete.
        if (this.timeoff > 0)
        {
          this.SetCollider();
          if (this.isLoadBuildAnim || this.buildQueue == null)
            return;
          this.isLoadBuildAnim = true;
          XSingleton<BuildEffectManager>.Singleton.RegisterBuildAnim(this.buildQueue.index, this.build);
        }
        else
          this.CancelInvoke("UpdateShowTimeInv");
      }
    }

    private void TBuildComplete(EventData ev)
    {
      // Reacts only when this object has a build queue whose finishtime is 0 or less and whose
      // buildid is in the event's list. It then plays the completion effect (raised by 0.65 for
      // 1001), clears any selection, and removes the build animation. It sets the state to Normal,
      // drops the queue and the Free button, and finally publishes "ReceiveSCreateBuild".
      DelegateBridge fix = PlacementObject.__Hotfix0_TBuildComplete;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp21(this, ev);
      }
      else
      {
        this.tBuildComplete = (List<int>) ev.data;
        if (this.buildQueue == null || this.buildQueue.finishtime > 0 || !this.tBuildComplete.Contains(this.buildid))
          return;
        UIEventsManager.InCityInvoke();
        if (this.modelid == 1001)
          XSingleton<ArtsEffectManager>.Singleton.Play(CodeHelper.pCityEffectPath + "ui_city05", this.transform, new Vector3(0.0f, 0.65f, 0.0f), Vector3.zero, true, (ArtsEffectManager.PlayCallBack) null);
        else
          XSingleton<ArtsEffectManager>.Singleton.Play(CodeHelper.pCityEffectPath + "ui_city05", this.transform, Vector3.zero, Vector3.zero, true, (ArtsEffectManager.PlayCallBack) null);
        if (XSingleton<BuildManager>.Singleton.curPlacementObject == this)
        {
          XSingleton<BuildManager>.Singleton.curPlacementObject = (PlacementObject) null;
          XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", 1));
        }
        if (this.isLoadBuildAnim)
        {
          this.isLoadBuildAnim = false;
          XSingleton<BuildEffectManager>.Singleton.UnRegisterBuildAnim(this.buildQueue.index);
          XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.BuildCompuleteEffectSound);
        }
        this.SetPlacementObjectBasicsState(PlacementObjectBasicsState.Normal);
        this.buildQueue = (BuildQueue) null;
        this.PutPlacementObjectEventState(PlacementObjectEventState.Free);
        this.PutCityMenu(CityMenuType.Free, 0);
        // With no pending states the menu is closed and pooled; otherwise only the countdown is
        // hidden and the remaining buttons stay.
        if (this.eventStates.Count <= 0)
          this.SetShow(false, 0, 0.0f, false);
        else
          this.PutShow();
        XSingleton<EventManager>.Singleton.Publish(new EventData("ReceiveSCreateBuild", this.buildid));
      }
    }

    /// <summary>
    /// Starts the research countdown in the same way as UpdateShowTime. It also stores the total
    /// duration that techRate divides by.
    /// </summary>
    public void UpdateTechShowTime(int complete, string techname, int totaltime, BuildQueue queue)
    {
      DelegateBridge fix = PlacementObject.__Hotfix0_UpdateTechShowTime;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp1307(this, complete, techname, totaltime, queue);
      }
      else
      {
        this.techCompleteTime = complete;
        this.techName = techname;
        this.techQueue = queue;
        this.techTotalTime = totaltime;
        if (this.build == null && this.buildid != -1)
          this.build = XSingleton<BuildManager>.Singleton.GetOneBuild(this.buildid);
        if (this.techCompleteTime < 0)
          return;
        this.InvokeRepeating("UpdateTechShowTimeInv", 0.0f, 1f);
      }
    }

    /// <summary>
    /// One research tick. With a total of 3600 and 900 seconds left, techRate is 0.75. The price is
    /// the whole remaining time times getNum over 1000, with a floor of 1 and no free window.
    /// </summary>
    private void UpdateTechShowTimeInv()
    {
      DelegateBridge fix = PlacementObject.__Hotfix0_UpdateTechShowTimeInv;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        this.techTimeoff = this.techCompleteTime - XSingleton<LoginManager>.Singleton.serverTime;
        this.techRate = 0.0f;
        if (this.build != null && this.techQueue != null)
          this.techRate = (float) (this.techTotalTime - (this.techCompleteTime - XSingleton<LoginManager>.Singleton.serverTime)) / (float) this.techTotalTime;
        if (this.techTimeoff > 0)
        {
          if (this.modelid == 1016 && this.tmpUi_city17 != null && !this.isLoadTechAnim)
          {
            this.isLoadTechAnim = true;
            this.tmpUi_city17.SetActive(true);
          }
          DataValue data = DataValue.getData(89);
          this.techDiamond = (int) Math.Max(1.0, Convert.ToDouble((this.techQueue.finishtime - XSingleton<LoginManager>.Singleton.serverTime) * data.getNum() * 1f / 1000f));
          this.SetShow(true, this.techTimeoff, this.techRate, true);
          this.SetCollider();
        }
        else
        {
          if (this.techQueue != null && XSingleton<BuildManager>.Singleton.curPlacementObject == this)
          {
            XSingleton<BuildManager>.Singleton.curPlacementObject = (PlacementObject) null;
            XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", 1));
          }
          if (this.basicsState == PlacementObjectBasicsState.Researching)
          {
            if (this.modelid == 1016 && this.tmpUi_city17 != null && this.isLoadTechAnim)
            {
              this.isLoadTechAnim = false;
              this.tmpUi_city17.SetActive(false);
              XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.YanFaCompuleteEffectSound);
              this.SetPlacementObjectEventState(PlacementObjectEventState.TechComplete);
              this.SetCityMenu(CityMenuType.TechComplete, 0);
            }
            this.SetPlacementObjectBasicsState(PlacementObjectBasicsState.Normal);
          }
          if (this.basicsState == PlacementObjectBasicsState.Normal)
          {
            if (this.eventStates.Count <= 0)
              this.SetShow(false, 0, 0.0f, false);
            else
              this.PutShow();
          }
          this.techQueue = (BuildQueue) null;
          this.CancelInvoke("UpdateTechShowTimeInv");
        }
      }
    }

    private void ResetCD()
    {
      // Ends the click cooldown that each button handler starts with Invoke("ResetCD", 1f).
      DelegateBridge fix = PlacementObject.__Hotfix0_ResetCD;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        this.isClickCD = false;
        this.CancelInvoke("ResetCD");
      }
    }

    public void TechComplete()
    {
      // Animates the research button fading out and rising 50 units over half a second. Only after
      // that does the callback restore the button and remove the TechComplete state and button.
      // While the object is Normal, the callback then closes the menu if nothing else is pending.
      DelegateBridge fix = PlacementObject.__Hotfix0_TechComplete;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.cityMenu == null || this.isClickCD)
          return;
        this.isClickCD = true;
        this.Invoke("ResetCD", 1f);
        this.cityMenu.TechBtn.DOFade(0.0f, 0.5f);
        this.cityMenu.TechBtn.transform.DOLocalMoveY(50f, 0.5f).OnComplete((TweenCallback) (() =>
        {
          this.cityMenu.TechBtn.DOFade(1f, 0.02f);
          this.cityMenu.TechBtn.transform.localPosition = Vector3.zero;
          this.PutPlacementObjectEventState(PlacementObjectEventState.TechComplete);
          this.PutCityMenu(CityMenuType.TechComplete, 0);
          if (this.basicsState == PlacementObjectBasicsState.Normal)
          {
            if (this.eventStates.Count <= 0)
              this.SetShow(false, 0, 0.0f, false);
            else
              this.PutShow();
          }
        }));
      }
    }

    public void Help()
    {
      // Sends CHelpAll once per cooldown; the request does not depend on this building's data.
      DelegateBridge fix = PlacementObject.__Hotfix0_Help;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.isClickCD)
          return;
        this.isClickCD = true;
        this.Invoke("ResetCD", 1f);
        CHelpAll message = new CHelpAll();
        NetWorkEventMgr.GetInstance().SendMessage(message, false, false, CType.CHelpAll);
      }
    }

    public void Free()
    {
      // The cooldown starts even when no build queue exists and nothing is sent. The CSpeedUp
      // request carries only the building id, with no diamond count.
      DelegateBridge fix = PlacementObject.__Hotfix0_Free;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.isClickCD)
          return;
        this.isClickCD = true;
        this.Invoke("ResetCD", 1f);
        if (this.buildQueue == null)
          return;
        CSpeedUp message = new CSpeedUp();
        message.Buildid = this.buildid;
        NetWorkEventMgr.GetInstance().SendMessage(message, true, true, CType.CSpeedUp);
      }
    }

    public void OneKey()
    {
      // Sends the diamond speed-up for the build queue and for the research queue, whichever are
      // active. The prices come from the last countdown ticks.
      DelegateBridge fix = PlacementObject.__Hotfix0_OneKey;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.isClickCD)
          return;
        this.isClickCD = true;
        this.Invoke("ResetCD", 1f);
        if (this.buildQueue != null)
        {
          CSpeedUp message = new CSpeedUp();
          message.Buildid = this.buildid;
          message.Diamond = this.diamond;
          NetWorkEventMgr.GetInstance().SendMessage(message, true, true, CType.CSpeedUp);
        }
        if (this.techQueue != null)
        {
          CSpeedUpForTech message = new CSpeedUpForTech();
          message.Diamond = this.techDiamond;
          NetWorkEventMgr.GetInstance().SendMessage(message, true, true, CType.CSpeedUpForTech);
        }
      }
    }

    public void Reward()
    {
      // Sends CHarvest for this building's mid. It plays the reward effect keyed by the farm row
      // at level 1. build must be set, or resolvable from buildid.
      DelegateBridge fix = PlacementObject.__Hotfix0_Reward;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (this.isClickCD)
          return;
        this.isClickCD = true;
        this.Invoke("ResetCD", 1f);
        if (this.build == null && this.buildid != -1)
          this.build = XSingleton<BuildManager>.Singleton.GetOneBuild(this.buildid);
        CHarvest message = new CHarvest();
        message.Modelid = this.build.mid;
        NetWorkEventMgr.GetInstance().SendMessage(message, false, true, CType.CHarvest);
        DataFarm data = DataFarm.getData(this.build.mid, 1);
        XSingleton<BuildEffectManager>.Singleton.PlayReward(data.getKey(), this.build.mid);
      }
    }

    public void RewardBtnVisible(bool visible)
    {
      // The Reward state follows visible. The button is shown only outside Moveing, NotBuild and
      // BuildIng, and is removed otherwise. While NotBuild or BuildIng,
      // SetPlacementObjectEventState also declines to store the state.
      DelegateBridge fix = PlacementObject.__Hotfix0_RewardBtnVisible;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp18(this, visible);
      }
      else
      {
        if (visible)
          this.SetPlacementObjectEventState(PlacementObjectEventState.Reward);
        if (!visible)
          this.PutPlacementObjectEventState(PlacementObjectEventState.Reward);
        if (visible)
        {
          if (this.basicsState != PlacementObjectBasicsState.Moveing && this.basicsState != PlacementObjectBasicsState.NotBuild && this.basicsState != PlacementObjectBasicsState.BuildIng)
            this.SetCityMenu(CityMenuType.Reward, 0);
          else
            this.PutCityMenu(CityMenuType.Reward, 0);
        }
        else
          this.PutCityMenu(CityMenuType.Reward, 0);
      }
    }

    public void SetCityMenu(CityMenuType type, int usenum = 0)
    {
      // Borrows a menu if needed and binds it to this object on every call. If the type is already
      // listed, it returns without adding a duplicate. Otherwise it appends to the three parallel
      // lists and pushes them to the menu. Reward buttons carry the farm row's key as resource
      // type; all others carry 0.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetCityMenu;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp1308(this, type, usenum);
      }
      else
      {
        if (this.cityMenu == null)
          this.cityMenu = XSingleton<CityMenuPool>.Singleton.Get();
        this.cityMenu.Init(this);
        if (this.types.Contains(type))
          return;
        this.types.Add(type);
        this.usenums.Add(usenum);
        if (type == CityMenuType.Reward)
        {
          DataFarm data = DataFarm.getData(this.build.mid, 1);
          this.restypes.Add(data.getKey());
        }
        else
          this.restypes.Add(0);
        this.cityMenu.SetBtnState(this.types, this.usenums, this.restypes);
      }
    }

    public void PutCityMenu(CityMenuType type, int usenum = 0)
    {
      // Removes one button type at the same index from all three lists, so they stay aligned. It
      // does not return the menu to the pool, even when no buttons remain.
      DelegateBridge fix = PlacementObject.__Hotfix0_PutCityMenu;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp1308(this, type, usenum);
      }
      else
      {
        if (this.cityMenu == null)
          return;
        int index = this.types.IndexOf(type);
        if (index < 0)
          return;
        this.types.RemoveAt(index);
        this.usenums.RemoveAt(index);
        this.restypes.RemoveAt(index);
        this.cityMenu.SetBtnState(this.types, this.usenums, this.restypes);
      }
    }

    private void SetShow(bool isOpen, int t = 0, float rate = 0.0f, bool istech = false)
    {
      // Opening borrows a menu, marks it in use, and shows the countdown with the given seconds
      // and fill rate. Closing clears isUse first, so PutCityMenu() returns the menu to the pool
      // and drops all buttons.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetShow;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp1309(this, isOpen, t, rate, istech);
      }
      else
      {
        if (isOpen)
        {
          if (this.cityMenu == null)
            this.cityMenu = XSingleton<CityMenuPool>.Singleton.Get();
          this.cityMenu.Init(this);
          this.cityMenu.isUse = true;
          this.cityMenu.SetShow(isOpen, t, rate, istech);
        }
        else
        {
          if (!(this.cityMenu != null))
            return;
          this.cityMenu.isUse = false;
          this.PutCityMenu();
        }
      }
    }

    private void PutShow()
    {
      // Hides only the countdown and marks the menu not in use. The menu and its buttons stay with
      // this object.
      DelegateBridge fix = PlacementObject.__Hotfix0_PutShow;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (!(this.cityMenu != null))
          return;
        this.cityMenu.isUse = false;
        this.cityMenu.SetShow(false, 0, 0.0f, false);
      }
    }

    public void PutCityMenu()
    {
      // A menu still in use is kept and switched with SetOther. Otherwise it goes back to the
      // pool, and the button lists are cleared even if the pool declines it and the reference is
      // kept.
      DelegateBridge fix = PlacementObject.__Hotfix1_PutCityMenu;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        if (!(this.cityMenu != null))
          return;
        if (this.cityMenu.isUse)
        {
          this.cityMenu.SetOther();
        }
        else
        {
          if (XSingleton<CityMenuPool>.Singleton.PutBack(this.cityMenu))
            this.cityMenu = (CityMenu) null;
          this.types.Clear();
          this.usenums.Clear();
          this.restypes.Clear();
        }
      }
    }

    private void SetModelHeightLoop(bool isStart)
    {
      // Starts a yoyo bob of 0.1 up over 0.8 seconds. The IsTweening check stops a second loop
      // from stacking on the model. Stopping rewinds to the start position before killing, so the
      // model doesn't stay lifted.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetModelHeightLoop;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp18(this, isStart);
      }
      else
      {
        if (isStart)
        {
          if (DOTween.IsTweening(this.model))
            return;
          this.model.DOLocalMoveY(this.model.localPosition.y + 0.1f, 0.8f).SetLoops<Tweener>(9999999, LoopType.Yoyo);
        }
        else
        {
          this.model.DORewind(true);
          this.model.DOKill(false);
        }
      }
    }

    private void SetModelFlashing(bool isflashing)
    {
      // Starts one looping colour tween per renderer between its current colour and a fixed
      // colour. A non-empty animators list means it is already running. Stopping restarts each
      // tween to its start colour before killing it, then empties the list.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetModelFlashing;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp18(this, isflashing);
      }
      else
      {
        if (isflashing)
        {
          if (this.animators.Count > 0)
            return;
          for (int index = 0; index < this.modelRenderer.Length; ++index)
            this.animators.Add(this.modelRenderer[index].material.DOColor(new Color(0.7058824f, 0.7058824f, 0.7058824f), 0.6f).SetLoops<Tweener>(9999999, LoopType.Yoyo));
        }
        else
        {
          for (int index = 0; index < this.animators.Count; ++index)
          {
            this.animators[index].Restart(true);
            this.animators[index].Kill(false);
          }
          this.animators.Clear();
        }
      }
    }

    private void SetModelPrompt(bool isValidLocation)
    {
      DelegateBridge fix = PlacementObject.__Hotfix0_SetModelPrompt;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp18(this, isValidLocation);
      }
      else
      {
        // Changes the prompt colour only when validity flips, with one fixed colour for valid and
        // another for invalid. Because preValidLocation starts false, the first valid position
        // sets a colour, while a first invalid position leaves the material as authored.
        if (!(this.placementPrompt != null) || this.preValidLocation == isValidLocation)
          return;
        this.preValidLocation = isValidLocation;
        if (isValidLocation)
          this.placementPrompt.material.color = new Color(0.13333334f, 0.92941177f, 0.07058824f, 0.7490196f);
        else
          this.placementPrompt.material.color = new Color(0.91764706f, 0.22745098f, 0.13333334f, 0.7490196f);
      }
    }

    private void SetModelColor(bool show)
    {
      // Overwrites _Color on every model renderer with one of two fixed colours, chosen by show.
      // SetModelToNormal restores the stored defaults.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetModelColor;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp18(this, show);
      }
      else
      {
        for (int index = 0; index < this.modelRenderer.Length; ++index)
        {
          if (show)
            this.modelRenderer[index].material.SetColor("_Color", new Color(0.0f, 1f, 0.27450982f, 1f));
          else
            this.modelRenderer[index].material.SetColor("_Color", new Color(1f, 0.27450982f, 0.27450982f, 1f));
        }
      }
    }

    private void SetModelToTransparent()
    {
      // Keeps each renderer's default colour but halves its alpha; for example, a default alpha of
      // 1 becomes 0.5.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetModelToTransparent;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        for (int index = 0; index < this.modelRenderer.Length; ++index)
          this.modelRenderer[index].material.SetColor("_Color", new Color(this.modelDefaultColor[index].r, this.modelDefaultColor[index].g, this.modelDefaultColor[index].b, this.modelDefaultColor[index].a * 0.5f));
      }
    }

    private void SetModelToNormal()
    {
      DelegateBridge fix = PlacementObject.__Hotfix0_SetModelToNormal;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        // Relies on modelDefaultColor lining up with modelRenderer. After the 1001 model swap the
        // renderer array and the stored colours are both rebuilt.
        for (int index = 0; index < this.modelRenderer.Length; ++index)
          this.modelRenderer[index].material.SetColor("_Color", this.modelDefaultColor[index]);
      }
    }

    public void SetModelConnectShow(int show)
    {
      // Maps a display code to a colour mode: -1 restores default colours, 0 halves alpha, 1
      // applies SetModelColor(false) and 2 applies SetModelColor(true). Any other value changes
      // nothing.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetModelConnectShow;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp20(this, show);
      }
      else
      {
        switch (show)
        {
          case -1:
            this.SetModelToNormal();
            break;
          case 0:
            this.SetModelToTransparent();
            break;
          case 1:
            this.SetModelColor(false);
            break;
          case 2:
            this.SetModelColor(true);
            break;
        }
      }
    }

    public void SetQTan()
    {
      // Kills every tween on the model, including the height loop, then pops it to 1.1 times its
      // initial scale over 0.1 seconds with OutBack easing and back over 0.1 seconds. For an
      // initial scale of 2 that is 2 to 2.2 to 2.
      DelegateBridge fix = PlacementObject.__Hotfix0_SetQTan;
      if (fix != null)
      {
        fix.__Gen_Delegate_Imp26(this);
      }
      else
      {
        this.model.DOKill(false);
        this.model.DOScale(this.modelInitScale * 1.1f, 0.1f).SetEase<Tweener>(Ease.OutBack).OnComplete((TweenCallback) (() => this.model.DOScale(this.modelInitScale, 0.1f)));
      }
    }
  }
}

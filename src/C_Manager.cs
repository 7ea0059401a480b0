/*
 * Runs a test bench for previewing character models, animations, skills and effects from UI
 * buttons. Start binds each button to a handler. The load handlers destroy the current model,
 * build a prefab path from a typed name or from a table row's avatar, and attach a C_Player to the
 * instance once it loads. The animation and attack handlers act on that model and start skills
 * against the targets list. EnemyNumBtn fills that list with enemy clones, and ResetBtn clears
 * inputs, models and targets.
 */
using UnityEngine;
using UnityEngine.UI;
using BRIRINIA;
using BattleSystem;
using DG.Tweening;
using System.Collections.Generic;

public class C_Manager : MonoBehaviour
{

    [SerializeField]
    private InputField heroInputName;
    [SerializeField]
    private InputField heroInputID;
    [SerializeField]
    private InputField soilderInputName;
    [SerializeField]
    private InputField soilderInputID;
    [SerializeField]
    private InputField machineInputName;
    [SerializeField]
    private InputField machineInputID;

    [SerializeField]
    private InputField attack1Input;


    [SerializeField]
    private InputField attack2Input;


    [SerializeField]
    private InputField attack3Input;


    [SerializeField]
    private InputField attack4Input;
    [SerializeField]
    private InputField deadInput;

    [SerializeField]
    private Button heroSureBtnName;
    [SerializeField]
    private Button heroSureBtnID;
    [SerializeField]
    private Button soilderSureBtnName;
    [SerializeField]
    private Button soilderSureBtnID;
    [SerializeField]
    private Button machineSureBtnName;
    [SerializeField]
    private Button machineSureBtnID;

    [SerializeField]
    private Button resetBtn;
    [SerializeField]
    private Button idleBtn;
    [SerializeField]
    private Button run1Btn;
    [SerializeField]
    private Button dead1Btn;

    [SerializeField]
    private Button attack1Btn;

    [SerializeField]
    private Button attack2Btn;

    [SerializeField]
    private Button attack3Btn;

    [SerializeField]
    private Button attack4Btn;



    /// <summary>
    /// The single model under test; each load handler destroys it before loading a replacement, and
    /// every animation handler dereferences it, so those buttons need a model loaded first.
    /// </summary>
    private C_Player preClonePlayer;

	/// <summary>
	/// Enemy clones passed to SkillManager.InitSkill as skill targets and read at index 0 by
	/// Attack1; only EnemyNumBtn adds to it.
	/// </summary>
	private List<GameObject> targets = new List<GameObject>();

	/// <summary>
	/// Last ID typed into any of the three ID fields (hero, machine or soldier); Attack1Btn and
	/// Attack1 also use it as the key into DataGeneraleffects, while the name-based loads leave it
	/// unchanged.
	/// </summary>
	private int curHeroID;

	[SerializeField]
	private InputField enemyNumInput;
	[SerializeField]
	private Button enemyNumBtn;
	[SerializeField]
	private List<Transform> enemyPoints;

	/// <summary>
	/// Template instance that every enemy clone is copied from; it is loaded once and then reused
	/// across EnemyNumBtn calls.
	/// </summary>
	private GameObject enemy;


	/// <summary>
	/// Enemy clones keyed by their index in enemyPoints, so key 0 is the clone at the first spawn
	/// point.
	/// </summary>
	private Dictionary<int,GameObject> enemys = new Dictionary<int, GameObject>();

	[SerializeField]
	private InputField shakeInput;
	[SerializeField]
	private Button shakeBtn;

    /// <summary>
    /// Binding happens once here; a serialized field left unassigned in the inspector makes the
    /// matching AddListener call throw and stops the rest of the bindings.
    /// </summary>
    void Start()
    {
        heroSureBtnName.onClick.AddListener(HeroSureBtnName);
        heroSureBtnID.onClick.AddListener(HeroSureBtnID);
        soilderSureBtnName.onClick.AddListener(SoldierSureBtnName);
        soilderSureBtnID.onClick.AddListener(SoilderSureBtnID);
        machineSureBtnName.onClick.AddListener(MachineSureBtnName);
        machineSureBtnID.onClick.AddListener(MachineSureBtnID);
        idleBtn.onClick.AddListener(IdleBtn);
        run1Btn.onClick.AddListener(Run1Btn);
        dead1Btn.onClick.AddListener(Dead1Btn);

        attack1Btn.onClick.AddListener(Attack1Btn);
        attack2Btn.onClick.AddListener(Attack2Btn);
        attack3Btn.onClick.AddListener(Attack3Btn);
        attack4Btn.onClick.AddListener(Attack4Btn);



        resetBtn.onClick.AddListener(ResetBtn);
		enemyNumBtn.onClick.AddListener (EnemyNumBtn);
		shakeBtn.onClick.AddListener (ShakeBtn);
    }

    /// <summary>
    /// The old model is destroyed before the empty check, so clicking with an empty field still
    /// removes the current model.
    /// </summary>
    private void HeroSureBtnName()
    {

        if (preClonePlayer != null)
        {
            Destroy(preClonePlayer.gameObject);
        }
        if (heroInputName.text == string.Empty)
        {
            return;
        }
        string str = CodeHelper.pHeroPath + heroInputName.text;
        // The new model is assigned inside the load callback, so preClonePlayer stays null (or
        // destroyed) until loading completes. ModelName is read from the field at callback time
        // and later prefixes every animation clip name.
        Util.LoadOneResource(str + ".prefab", (file) =>
        {
            GameObject go = Instantiate(file._Data as GameObject);
            go.transform.position = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.transform.localEulerAngles = Vector3.zero;
            preClonePlayer = go.AddComponent<C_Player>();
            preClonePlayer.ModelName = heroInputName.text;
        });
    }

    /// <summary>
    /// Same flow as the name load, but the prefab name is the avatar value of the hero table row
    /// for the typed ID.
    /// </summary>
    private void HeroSureBtnID()
    {
        if (preClonePlayer != null)
        {
            Destroy(preClonePlayer.gameObject);
        }
        if (heroInputID.text == string.Empty)
        {
            return;
        }

		// int.Parse throws on non-numeric text, so the ID must be digits; the value is kept in
		// curHeroID before the table lookup, even if the lookup then fails.
		curHeroID = int.Parse(heroInputID.text);
		DataHerobasic hero = DataHerobasic.getData(curHeroID);
        if (hero == null)
        {
            Debug.LogError("表里获取不到相关英雄!!!!!!");
            return;
        }
        string str = CodeHelper.pHeroPath + hero.getAvatar().ToString();
        Util.LoadOneResource(str + ".prefab", (file) =>
        {
            GameObject go = Instantiate(file._Data as GameObject);
            go.transform.position = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.transform.localEulerAngles = Vector3.zero;
            preClonePlayer = go.AddComponent<C_Player>();
            preClonePlayer.ModelName = hero.getAvatar().ToString();
        });
    }

    /// <summary>
    /// Name-based load from the machine prefab folder; it matches HeroSureBtnName apart from the
    /// path prefix and input field.
    /// </summary>
    private void MachineSureBtnName()
    {

        if (preClonePlayer != null)
        {
            Destroy(preClonePlayer.gameObject);
        }
        if (machineInputName.text == string.Empty)
        {
            return;
        }
        string str = CodeHelper.pMachinePath + machineInputName.text;
        Util.LoadOneResource(str + ".prefab", (file) =>
        {
            GameObject go = Instantiate(file._Data as GameObject);
            go.transform.position = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.transform.localEulerAngles = Vector3.zero;
            preClonePlayer = go.AddComponent<C_Player>();
            preClonePlayer.ModelName = machineInputName.text;
        });
    }

    /// <summary>
    /// ID-based load from the machine table; it writes the same curHeroID that hero and soldier IDs
    /// use.
    /// </summary>
    private void MachineSureBtnID()
    {
        if (preClonePlayer != null)
        {
            Destroy(preClonePlayer.gameObject);
        }
        if (machineInputID.text == string.Empty)
        {
            return;
        }

		curHeroID = int.Parse(machineInputID.text);
		DataMachine hero = DataMachine.getData(curHeroID);
        if (hero == null)
        {
            Debug.LogError("表里获取不到相关英雄!!!!!!");
            return;
        }
        string str = CodeHelper.pMachinePath + hero.getAvatar().ToString();
        Util.LoadOneResource(str + ".prefab", (file) =>
        {
            GameObject go = Instantiate(file._Data as GameObject);
            go.transform.position = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.transform.localEulerAngles = Vector3.zero;
            preClonePlayer = go.AddComponent<C_Player>();
            preClonePlayer.ModelName = hero.getAvatar().ToString();
        });
    }

    /// <summary>
    /// Name-based load from the soldier prefab folder.
    /// </summary>
    private void SoldierSureBtnName()
    {

        if (preClonePlayer != null)
        {
            Destroy(preClonePlayer.gameObject);
        }
        if (soilderInputName.text == string.Empty)
        {
            return;
        }
        string str = CodeHelper.pSoldierPath + soilderInputName.text;
        Util.LoadOneResource(str + ".prefab", (file) =>
        {
            GameObject go = Instantiate(file._Data as GameObject);
            go.transform.position = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.transform.localEulerAngles = Vector3.zero;
            preClonePlayer = go.AddComponent<C_Player>();
            preClonePlayer.ModelName = soilderInputName.text;
        });
    }

    /// <summary>
    /// ID-based load from the soldier table; the avatar value is used both for the path and for
    /// ModelName.
    /// </summary>
    private void SoilderSureBtnID()
    {
        if (preClonePlayer != null)
        {
            Destroy(preClonePlayer.gameObject);
        }
        if (soilderInputID.text == string.Empty)
        {
            return;
        }

		curHeroID = int.Parse(soilderInputID.text);
		DataSoldier soldier = DataSoldier.getData(curHeroID);
        if (soldier == null)
        {
            Debug.LogError("表里获取不到相关英雄!!!!!!");
            return;
        }
        string str = CodeHelper.pSoldierPath + soldier.getAvatar().ToString();
        Util.LoadOneResource(str + ".prefab", (file) =>
        {
            GameObject go = Instantiate(file._Data as GameObject);
            go.transform.position = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.transform.localEulerAngles = Vector3.zero;
            preClonePlayer = go.AddComponent<C_Player>();
            preClonePlayer.ModelName = soldier.getAvatar().ToString();
        });
    }

    private void CreateEnemyBtn()
    {

    }

    /// <summary>
    /// Clips are looked up by name on the model's Animation component, so the model needs that
    /// component and a clip named after the pattern below.
    /// </summary>
    private void IdleBtn()
    {
        // For a model named Hercules this builds "Hercules_idle"; a missing clip logs an error and
        // nothing plays.
        string str = preClonePlayer.ModelName + "_" + PlayerAnimClip.idle.ToString();
        AnimationClip clip = preClonePlayer.GetComponent<Animation>().GetClip(str);
        if (clip == null)
        {
            Debug.LogError("没有这个动画!!!!!!");
            return;
        }
        preClonePlayer.PlayCrossFade(PlayerAnimClip.idle, 0);
    }

    private void Run1Btn()
    {
        string str = preClonePlayer.ModelName + "_" + PlayerAnimClip.run1.ToString();
        AnimationClip clip = preClonePlayer.GetComponent<Animation>().GetClip(str);
        if (clip == null)
        {
            Debug.LogError("没有这个动画!!!!!!");
            return;
        }
        preClonePlayer.PlayCrossFade(PlayerAnimClip.run1, 0);
    }

    /// <summary>
    /// With an empty skill field only the death clip plays; with a skill ID it first starts that
    /// skill against targets and then plays the same clip.
    /// </summary>
    private void Dead1Btn()
    {
        if (deadInput.text == string.Empty)
        {
            string str = preClonePlayer.ModelName + "_" + PlayerAnimClip.dead1.ToString();
            AnimationClip clip = preClonePlayer.GetComponent<Animation>().GetClip(str);
            if (clip == null)
            {
                Debug.LogError("没有这个动画!!!!!!");
                return;
            }
            preClonePlayer.PlayCrossFade(PlayerAnimClip.dead1, 0);
        }
        else
        {
            int skillID = int.Parse(deadInput.text);

            DataHeroskill skill = DataHeroskill.getData(skillID);

            if (skill == null)
            {
                Debug.LogError("表里获取不到相关技能!!!!!!");
                return;
            }
            // The skill starts before the clip check, so a model without a death clip still fires
            // the skill and only the animation is skipped.
            XSingleton<SkillManager>.Singleton.InitSkill(skillID, preClonePlayer.gameObject, targets);
            string str = preClonePlayer.ModelName + "_" + PlayerAnimClip.dead1.ToString();
            AnimationClip clip = preClonePlayer.GetComponent<Animation>().GetClip(str);
            if (clip == null)
            {
                Debug.LogError("没有这个动画!!!!!!");
                return;
            }
 
            preClonePlayer.PlayCrossFade(PlayerAnimClip.dead1, 0);
        }
    }

    /// <summary>
    /// Unlike the other attack buttons, an empty skill field does not stop this handler; the skill
    /// is skipped but the attack clip still plays.
    /// </summary>
    private void Attack1Btn()
    {
        if (attack1Input.text != string.Empty)
        {
            int skillID = int.Parse(attack1Input.text);
            DataHeroskill skill = DataHeroskill.getData(skillID);
            if (skill == null)
            {
                Debug.LogError("表里获取不到相关技能!!!!!!");
                return;
            }
            XSingleton<SkillManager>.Singleton.InitSkill(skillID, preClonePlayer.gameObject, targets);
        }
        string str = preClonePlayer.ModelName + "_" + PlayerAnimClip.attack1.ToString();
        AnimationClip clip = preClonePlayer.GetComponent<Animation>().GetClip(str);
        if (clip == null)
        {
            Debug.LogError("没有这个动画!!!!!!");
            return;
        }
        // Effect data is keyed by curHeroID, so only models loaded by ID get the delayed
        // projectile; without a row the clip just plays.
        DataGeneraleffects effect = DataGeneraleffects.getData (curHeroID);
        if (effect != null) 
		{
			// Schedules the projectile relative to the end of the clip: a 1.5 second clip with a
			// 0.5 delay fires Attack1 after 1.0 second.
			Invoke ("Attack1", clip.length - effect.getDelay ());
			preClonePlayer.PlayCrossFade (PlayerAnimClip.attack1, 0);         
		}
		else
		{
			preClonePlayer.PlayCrossFade (PlayerAnimClip.attack1, 0);
		}
		// Returns the model to idle when the attack clip ends, whether or not an effect was
		// scheduled.
		Invoke ("Idle", clip.length);
    }

	/// <summary>
	/// Fires the effect projectile from the model toward the first target at the speed given in the
	/// effects row.
	/// </summary>
	private void Attack1()
	{
		DataGeneraleffects effect = DataGeneraleffects.getData (curHeroID);
		HeroPoint selfPoint = preClonePlayer.GetComponent<HeroPoint> ();
		// Expects at least one spawned enemy carrying a HeroPoint with a spine point; with an
		// empty targets list the index throws.
		HeroPoint tempH = targets [0].GetComponent<HeroPoint> ();
		// Launches from the model's spine point when it has one, otherwise from the model's root
		// position.
		if (selfPoint.null_Spine != null) {
			XSingleton<ArtsEffectManager>.Singleton.PlayAttack1Fire (effect.getEffect (), selfPoint.null_Spine.position, tempH.null_Spine.position, preClonePlayer.transform.eulerAngles, effect.getSpeed (), null); 
		} else {
			XSingleton<ArtsEffectManager>.Singleton.PlayAttack1Fire (effect.getEffect (), preClonePlayer.transform.position, tempH.null_Spine.position, preClonePlayer.transform.eulerAngles, effect.getSpeed (), null);
		}
		// Clears any other pending Attack1 calls, so repeated clicks during one clip do not queue
		// extra projectiles.
		CancelInvoke ("Attack1");
	}

    /// <summary>
    /// An empty skill field ends the handler here, so no animation plays; a valid ID starts the
    /// skill, plays the clip and schedules a return to idle.
    /// </summary>
    private void Attack2Btn()
    {
        if (attack2Input.text == string.Empty)
        {
            return;
        }
        int skillID = int.Parse(attack2Input.text);
        DataHeroskill skill = DataHeroskill.getData(skillID);
        if (skill == null)
        {
            Debug.LogError("表里获取不到相关技能!!!!!!");
            return;
        }
        XSingleton<SkillManager>.Singleton.InitSkill(skillID, preClonePlayer.gameObject, targets);
        string str = preClonePlayer.ModelName + "_" + PlayerAnimClip.attack2.ToString();
        AnimationClip clip = preClonePlayer.GetComponent<Animation>().GetClip(str);
        if (clip == null)
        {
            Debug.LogError("没有这个动画!!!!!!");
            return;
        }
        preClonePlayer.PlayCrossFade(PlayerAnimClip.attack2, 0);
        Invoke("Idle", clip.length);
    }

    /// <summary>
    /// Same flow as Attack2Btn with the third skill field and attack3 clip.
    /// </summary>
    private void Attack3Btn()
    {
        if (attack3Input.text == string.Empty)
        {
            return;
        }
        int skillID = int.Parse(attack3Input.text);
        DataHeroskill skill = DataHeroskill.getData(skillID);
        if (skill == null)
        {
            Debug.LogError("表里获取不到相关技能!!!!!!");
            return;
        }
        XSingleton<SkillManager>.Singleton.InitSkill(skillID, preClonePlayer.gameObject, targets);
        string str = preClonePlayer.ModelName + "_" + PlayerAnimClip.attack3.ToString();
        AnimationClip clip = preClonePlayer.GetComponent<Animation>().GetClip(str);
        if (clip == null)
        {
            Debug.LogError("没有这个动画!!!!!!");
            return;
        }
        preClonePlayer.PlayCrossFade(PlayerAnimClip.attack3, 0);
        Invoke("Idle", clip.length);
    }

    /// <summary>
    /// Same flow as Attack2Btn with the fourth skill field and attack4 clip.
    /// </summary>
    private void Attack4Btn()
    {
        if (attack4Input.text == string.Empty)
        {
            return;
        }
        int skillID = int.Parse(attack4Input.text);
        DataHeroskill skill = DataHeroskill.getData(skillID);
        if (skill == null)
        {
            Debug.LogError("表里获取不到相关技能!!!!!!");
            return;
        }
        XSingleton<SkillManager>.Singleton.InitSkill(skillID, preClonePlayer.gameObject, targets);
        string str = preClonePlayer.ModelName + "_" + PlayerAnimClip.attack4.ToString();
        AnimationClip clip = preClonePlayer.GetComponent<Animation>().GetClip(str);
        if (clip == null)
        {
            Debug.LogError("没有这个动画!!!!!!");
            return;
        }
        preClonePlayer.PlayCrossFade(PlayerAnimClip.attack4, 0);
        Invoke("Idle", clip.length);
    }

    /// <summary>
    /// Invoke target shared by the attack handlers; cancelling afterwards drops other queued Idle
    /// calls, so only the first one due takes effect.
    /// </summary>
    private void Idle()
    {
        IdleBtn();
        CancelInvoke("Idle");
    }
    /// <summary>
    /// Clears the listed fields, destroys the model and every enemy clone, and empties targets, so
    /// attacks need a new model and new enemies afterwards.
    /// </summary>
    private void ResetBtn()
    {
        heroInputName.text = string.Empty;
        soilderInputName.text = string.Empty;
        heroInputID.text = string.Empty;
        soilderInputID.text = string.Empty;
		attack2Input.text = string.Empty;
		attack3Input.text = string.Empty;
		attack4Input.text = string.Empty;
		deadInput.text = string.Empty;
		enemyNumInput.text = string.Empty;
        if (preClonePlayer != null)
        {
            Destroy(preClonePlayer.gameObject);
        }

		foreach (KeyValuePair<int,GameObject> item in enemys) 
		{
			Destroy (item.Value);
		}

		targets.Clear ();

    }

	/// <summary>
	/// Needs a loaded model because each clone is turned to face it; the typed count must be digits
	/// or int.Parse throws.
	/// </summary>
	private void EnemyNumBtn()
	{
		if (preClonePlayer == null) {
			Debug.LogError ("没有创建英雄！！！！！！！！！");
			return;
		}

		if (enemyNumInput.text == string.Empty) {
			return;
		}

		int enemyNum = int.Parse (enemyNumInput.text);

		// Previous clones are destroyed and both collections emptied, so each call replaces the
		// enemy set rather than adding to it.
		foreach (KeyValuePair<int,GameObject> item in enemys) 
		{
			Destroy (item.Value);
		}

		enemys.Clear ();

		targets.Clear ();

		// The template is loaded only on the first call; later calls skip straight to cloning.
		if (enemy == null) {

			string str = CodeHelper.pHeroPath + "Hercules";
			Util.LoadOneResource(str + ".prefab", (file) =>
				{
					enemy = Instantiate(file._Data as GameObject);
					// Parks the template far to the left so it stays out of view while serving as
					// the clone source.
					enemy.transform.position = Vector3.zero + Vector3.left * 100000;
					enemy.transform.localScale = Vector3.one;
					enemy.transform.localEulerAngles = Vector3.zero;
					// The count is capped by the number of spawn points: entering 5 with 3 points
					// spawns 3 enemies, at points 0, 1 and 2.
					for (int i = 0; i < enemyNum && i < enemyPoints.Count; i++) {
						if (enemys.ContainsKey (i)) {
							continue;
						}
						GameObject temp = Instantiate (enemy);
						temp.transform.position = enemyPoints [i].position;
						temp.transform.LookAt (preClonePlayer.transform);
						enemys.Add (i, temp);
						targets.Add (temp);
					}

					// Only on the first load is the model turned toward the clone at point 0;
					// later calls leave its facing as it was.
					if (preClonePlayer != null && enemys.Count > 0) {
						preClonePlayer.transform.LookAt (enemys [0].transform.position);
					}
				});

			
		} 
		else 
		{
			// Reuses the loaded template; the loop matches the callback above, including the cap
			// by spawn-point count.
			for (int i = 0; i < enemyNum && i < enemyPoints.Count; i++) {
				if (enemys.ContainsKey (i)) {
					continue;
				}
				GameObject temp = Instantiate (enemy);
				temp.transform.position = enemyPoints [i].position;
				temp.transform.LookAt (preClonePlayer.transform);
				enemys.Add (i, temp);
				targets.Add (temp);
			}
		}
	}

	/// <summary>
	/// Copies the tween settings of the DOTweenAnimation on the main camera onto a new object named
	/// after the shake field, then hands it to CreatePrefabObj; the camera needs that component for
	/// the copy to work.
	/// </summary>
	private void ShakeBtn()
	{
		string str = shakeInput.text;
		GameObject go = new GameObject (str);
		DOTweenAnimation temp = InterfaceHelper.GetComponent<DOTweenAnimation> (Camera.main.gameObject);
		DOTweenAnimation tempAnim = go.AddComponent<DOTweenAnimation> ();
		tempAnim.animationType = temp.animationType;
		tempAnim.duration = temp.duration;
		tempAnim.delay = temp.delay;
		tempAnim.easeType = temp.easeType;
		tempAnim.endValueV3 = temp.endValueV3;
		tempAnim.optionalInt0 = temp.optionalInt0;
		tempAnim.optionalFloat0 = temp.optionalFloat0;
		// With autoPlay and autoKill off, the copied tween neither starts on its own nor is
		// discarded after one run, so it can be played again.
		tempAnim.autoPlay = false;
		tempAnim.autoKill = false;

		CreatePrefabObj (go, str);
	}

	void CreatePrefabObj(GameObject obj, string prefabName){
    }
}




/// <summary>
/// Adds no members to Player; attaching it to each loaded model lets the manager reach Player
/// members such as ModelName and PlayCrossFade through this type.
/// </summary>
public class C_Player:Player
{

}

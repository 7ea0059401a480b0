/*
 * Shows a team of up to nine slots, each with a soldier image, a name label and a parent object
 * that holds a loaded 3D model. Init collects the widgets for slots 1 to 9 into three parallel
 * lists indexed 0 to 8. A caller fills the slots either from a monster definition through
 * SetMosterTeam or from a player's slot-to-unit map through SetPlayerTeam. Both paths end in
 * SetModel, which instantiates the model prefab in a load callback. Enter switches DayNightEffect
 * to its temporary day state and Hiding switches it back.
 */
using System;
using System.Collections.Generic;
using SyvaTro;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;
using PrineLia.Effect;

public class UI_OtherTeam : BaseDialog
{
    static private UI_OtherTeam _instance = null;

    private GameObject close;
    /// <summary>
    /// These three lists run in parallel: index i holds the widgets of slot i + 1, as filled by
    /// Init.
    /// </summary>
    private List<Image> solider;
    private List<TMPro.TextMeshProUGUI> hname;
    private List<GameObject> hPatent; 


    public UI_OtherTeam()
    {
        solider = new List<Image>();
        hname = new List<TMPro.TextMeshProUGUI>();
        hPatent = new List<GameObject>();
    }

    static public UI_OtherTeam Instance()
    {
        return _instance;
    }

    public override void Init()
    {
        base.Init();
        _instance = this;

        close = root.Find("bg/close").gameObject;
        // i runs from 1 to 9, so each list ends with nine entries.
        for(int i = 1; i < 10; i++)
        {
            var s = root.FindComponent<Image>("bg/solider" + i);
            solider.Add(s);
            var n = root.FindComponent<TMPro.TextMeshProUGUI>("bg/name" + i);
            hname.Add(n);
            var p = root.Find("bg/hero" + i).gameObject;
            hPatent.Add(p);
        }
    }

    public override void Enter()
    {
        base.Enter();
        // Paired with BackTempDayState in Hiding.
        DayNightEffect.SetTempDayState();
        close.AddClickEvent(closeHandler);
    }

    public override void Hiding()
    {
        DayNightEffect.BackTempDayState();
    }

    public void SetMosterTeam(int monsterId)
    {
        var data = BRIRINIA.DataMonster.getData(monsterId);
        // pos starts at -1 and is incremented before the -1 skip, so every position entry, empty
        // or not, keeps its own slot index. Example: positions [-1, 12] put unit 12 at index 1.
        var pos = -1;
        foreach(var id in data.getPosition())
        {
            pos++;

            if(id == -1)
                continue;

            var dh = BRIRINIA.DataMonsterhero.getData(id);

            // Avatype 1 and 3 show a soldier image. Type 2 gets only a name and a model, and only
            // types 1 to 3 load a model.
            if(dh.getAvatype() == 1|| dh.getAvatype() == 3)
            {
                solider[pos].gameObject.SetActive(true);
                AtlasHelper.SetSoldierTexture(solider[pos], dh.getType());
            }
                
            hname[pos].gameObject.SetActive(true);
            hname[pos].text = CodeHelper.GetWord(dh.getName());

            if(dh.getAvatype() == 1)
                SetModel(CodeHelper.pHeroPath, dh.getAvatar(),pos);
            else if(dh.getAvatype() == 2)
                SetModel(CodeHelper.pMachinePath, dh.getAvatar(), pos);
            else if(dh.getAvatype() == 3)
                SetModel(CodeHelper.pSoldierPath, dh.getAvatar(), pos);

        }

    }

    /// <summary>
    /// Both overloads pass each entry to InitPlayerTeam. The key is a 1-based slot number and the
    /// value is a unit id.
    /// </summary>
    public void SetPlayerTeam(MapField<int,int> team)
    {
        foreach(var pair in team)
        {
            InitPlayerTeam(pair.Key, pair.Value);
        }

    }

    public void SetPlayerTeam(Dictionary<int,int> team)
    {
        foreach (var pair in team)
        {
            InitPlayerTeam(pair.Key, pair.Value);
        }

    }

    private void InitPlayerTeam(int key, int value)
    {
        // Ids of 70000 and above are read as hero rows and ids from 50000 to 69999 as machine
        // rows; lower ids leave the slot untouched. Example: {2: 70010} fills index 1 with a hero.
        // The machine branch sets the soldier texture but does not activate that image.
        if(value >= 70000)
        {
            var temp = BRIRINIA.DataHerobasic.getData(value);
            solider[key - 1].gameObject.SetActive(true);
            hname[key - 1].gameObject.SetActive(true);
            AtlasHelper.SetSoldierTexture(solider[key - 1], temp.getSoldier());
            hname[key - 1].text = CodeHelper.GetWord(temp.getName());
            SetModel(CodeHelper.pHeroPath, temp.getAvatar(), key - 1);  
        }
        else if(value >= 50000)
        {
            var temp = BRIRINIA.DataMachine.getData(value);
            hname[key - 1].gameObject.SetActive(true);
            AtlasHelper.SetSoldierTexture(solider[key - 1], temp.getSoldier());
            hname[key - 1].text = CodeHelper.GetWord(temp.getName());
            SetModel(CodeHelper.pMachinePath, temp.getAvatar(), key - 1);

        }

    }

    /// <summary>
    /// Loads path + model + ".prefab". The callback then instantiates the prefab under
    /// hPatent[index], scales it by 70, centres it, turns it 90 degrees about Y and puts it on the
    /// "UI" layer.
    /// </summary>
    private void SetModel(string path, string model, int index)
    {
        Util.LoadOneResource(path + model + ".prefab", delegate (LoadFile file)
        {
            var obj = UnityEngine.Object.Instantiate<GameObject>(file._Data as GameObject);
            obj.transform.parent = hPatent[index].transform;
            obj.transform.localScale = new Vector3(70, 70, 70);
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localEulerAngles = new Vector3(0, 90, 0);
            CodeHelper.ChangeLayer(obj.transform, "UI");
            
        });
    }

    public override void Tick(float deltaTime)
    {
    }

    public override void Disable()
    {
        //将界面恢复最初状态
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();

        // Clearing the field makes Instance return null once the dialog is gone.
        _instance = null;

        // close is set only in Init. Unity's object truth test skips the removal if Init never ran
        // or the object is already destroyed.
        if (close)
        {
            close.RemoveClickEvent(closeHandler);
        }

    }

    void closeHandler()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }


}

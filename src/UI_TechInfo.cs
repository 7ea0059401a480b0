/*
 * Draws one technology node in the tech tree. UpdateData takes a TechRow and the furthest unlocked
 * column, then does several things in order. It hides empty slots, fills the title, icon and
 * level, and starts a countdown if this technology is the one being upgraded. It then sets the
 * connector pieces and checks prerequisites. If every check passes, UnlockedState removes the
 * gray, raises the page's lit column in TechManager, and may publish "RefreshAllShownItem".
 * Clicking the node opens either the speed-up dialog or the level-up dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using BRIRINIA;
using TMPro;
using DG.Tweening;
using Gameplay;

//科技点
public class UI_TechInfo : MonoBehaviour
{
    int id = -1;
    TechRow row;

    [SerializeField]
    GameObject left;
    [SerializeField]
    GameObject right;
    [SerializeField]
    GameObject leftc;
    [SerializeField]
    GameObject rightc;
    [SerializeField]
    Text title;
    [SerializeField]
    Image icon;
    [SerializeField]
    Image iconbg;
    [SerializeField]
    TextMeshProUGUI level;
    [SerializeField]
    GameObject time;
    [SerializeField]
    Image fill;
    [SerializeField]
    TextMeshProUGUI timeshow;

    /// <summary>
    /// Full width of the countdown bar, the value the bar reaches when no time remains.
    /// </summary>
    float fillMax = 130;
    /// <summary>
    /// Duration of the upgrade to the next level, set when the countdown starts and used as the
    /// divisor in UpdateTime.
    /// </summary>
    float timeMax = 0;

    DataNormaltech info;
    int curLv;
    /// <summary>
    /// Furthest unlocked column, compared with row.column to choose which connector pieces show.
    /// </summary>
    int unlockMaxColumn;

    int preTechBuildLv;
    List<int> preTech1ids;
    List<int> preTech1Lvs;
    Build prebuild;

    /// <summary>
    /// Runs once per second. The width is fillMax minus (remaining / timeMax) * fillMax, so with 30
    /// of 120 seconds left the width is 130 - 32.5 = 97.5. The bar therefore grows from empty to
    /// full. At zero it asks shown items to refresh and stops.
    /// </summary>
    void UpdateTime()
    {
        float ss = XSingleton<TechManager>.Singleton.techLevelUpTime / timeMax;
        timeshow.text = CodeHelper.ConvertTimeToHours(XSingleton<TechManager>.Singleton.techLevelUpTime);
        fill.rectTransform.sizeDelta = new Vector2(fillMax - ss * fillMax, 20);
        if (XSingleton<TechManager>.Singleton.techLevelUpTime <= 0)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("RefreshAllShownItem"));
            CancelInv();
        }
    }

    void CancelInv()
    {
        time.SetActive(false);
        CancelInvoke("UpdateTime");
    }

    /// <summary>
    /// Stops the countdown so a hidden node does not keep ticking.
    /// </summary>
    private void OnDisable()
    {
        CancelInv();
    }

    public void UpdateData(TechRow tr, int maxcolumn)
    {
        row = tr;
        info = null;
        unlockMaxColumn = maxcolumn;

        // An id of 0 or less marks an empty slot, and the node is hidden.
        if (tr.id > 0)
        {
            info = tr.info;
            LeftOrRightShow();
            gameObject.SetActive(true);
            title.text = row.name;
            AtlasHelper.SetTexture(icon, row.icon);
            time.SetActive(false);
            // Grays the node first. Only UnlockedState removes the gray, so every early return
            // below leaves the node locked.
            LockedState();

            curLv = XSingleton<TechManager>.Singleton.GetLevelByTechid(tr.id);
            level.text = curLv + "/" + row.maxlv;
            // Only the technology being upgraded shows the timer. The bar starts at zero width,
            // and the duration comes from the next level's row.
            if (XSingleton<TechManager>.Singleton.techLevelUpId == row.id)
            {
                time.SetActive(true);
                fill.rectTransform.sizeDelta = new Vector2(0, 24);
                timeMax = DataTechgrow.getData(row.id, curLv + 1).getTime();
                // A delay of 0 makes the first UpdateTime call run at once, then every second
                // after that.
                InvokeRepeating("UpdateTime", 0, 1);
            }
            else
            {
                CancelInv();
            }

            if (curLv >= 0)
            {
                // Prerequisites are checked in order: the building level against getOpen, each
                // needed technology, then the needed building. Any failure returns early.
                preTechBuildLv = XSingleton<BuildManager>.Singleton.GetBuildMaxLevel(row.info.getBuild());
                preTech1ids = info.getNeedtech();
                preTech1Lvs = info.getTechlevel();
                prebuild = XSingleton<BuildManager>.Singleton.GetMaxLevelBuild(info.getNeedbuild());

                if (info.getOpen() > preTechBuildLv)
                {
                    return;
                }

                // Pairs preTech1ids[i] with preTech1Lvs[i] by index, and -1 marks an unused slot.
                // For example, ids [101, -1] with levels [3, 0] and technology 101 at level 2 give
                // 3 > 2, so the node stays locked.
                for (int i = 0; i < preTech1ids.Count; i++)
                {
                    if (preTech1ids[i] == -1)
                    {
                        continue;
                    }

                    int lv = XSingleton<TechManager>.Singleton.GetLevelByTechid(preTech1ids[i]);
                    if (preTech1Lvs[i] > lv)
                    {
                        return;
                    }
                }

                // A needed building that does not exist yet (prebuild null) keeps the node
                // locked.
                if (info.getNeedbuild() != -1 && (prebuild == null ||
                    prebuild.level < info.getBuildlevel()))
                {
                    return;
                }
                UnlockedState();
                             
            }
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Columns before unlockMaxColumn show leftc, plus rightc when getLinetype is above 0, and the
    /// column equal to it shows leftc only. The first column hides both left pieces. A column at or
    /// past TotalTechPageCount hides both right pieces.
    /// </summary>
    void LeftOrRightShow()
    {
        leftc.gameObject.SetActive(false);
        rightc.gameObject.SetActive(false);
        if (row.column < unlockMaxColumn)
        {
            leftc.gameObject.SetActive(true);

            if (info.getLinetype() > 0)
            {
                rightc.gameObject.SetActive(true);
            }
        }
        if (row.column == unlockMaxColumn)
        {
            leftc.gameObject.SetActive(true);
        }

        left.gameObject.SetActive(true);
        right.gameObject.SetActive(true);
        if (info.getLinetype() <= 0)
        {
            right.gameObject.SetActive(false);
        }

        if (row.column <= 1)
        {
            left.gameObject.SetActive(false);
            leftc.gameObject.SetActive(false);
        }
        else if (row.column >= XSingleton<TechManager>.Singleton.TotalTechPageCount)
        {
            right.gameObject.SetActive(false);
            rightc.gameObject.SetActive(false);
        }


    }

    void UnlockedState()
    {
        CodeHelper.SetShader(icon, eBtnEffectTpye.None);
        CodeHelper.SetShader(iconbg, eBtnEffectTpye.None);
        //set page max unlock level
        if (row.page == 1)
        {
            if (row.column > XSingleton<TechManager>.Singleton.techPage1LightUpMaxColumn)
            {
                XSingleton<TechManager>.Singleton.techPage1LightUpMaxColumn = row.column;
            }
        }
        else if (row.page == 2)
        {
            if (row.column > XSingleton<TechManager>.Singleton.techPage2LightUpMaxColumn)
            {
                XSingleton<TechManager>.Singleton.techPage2LightUpMaxColumn = row.column;
            }
        }
        else if (row.page == 3)
        {
            if (row.column > XSingleton<TechManager>.Singleton.techPage3LightUpMaxColumn)
            {
                XSingleton<TechManager>.Singleton.techPage3LightUpMaxColumn = row.column;
            }
        }
        else if (row.page == 4)
        {
            if (row.column > XSingleton<TechManager>.Singleton.techPage4LightUpMaxColumn)
            {
                XSingleton<TechManager>.Singleton.techPage4LightUpMaxColumn = row.column;
            }
        }
        else if(row.page == 11)
        {
            if (row.column > XSingleton<TechManager>.Singleton.techPage11LightUpMaxColumn)
            {
                XSingleton<TechManager>.Singleton.techPage11LightUpMaxColumn = row.column;
            }
        }
        else if (row.page == 12)
        {
            if (row.column > XSingleton<TechManager>.Singleton.techPage12LightUpMaxColumn)
            {
                XSingleton<TechManager>.Singleton.techPage12LightUpMaxColumn = row.column;
            }
        }
        else if (row.page == 13)
        {
            if (row.column > XSingleton<TechManager>.Singleton.techPage13LightUpMaxColumn)
            {
                XSingleton<TechManager>.Singleton.techPage13LightUpMaxColumn = row.column;
            }
        }


        // When this node lies past the known furthest column, it redraws its own connectors and
        // asks all shown items to refresh with the new limit.
        if (row.column > unlockMaxColumn)
        {
            unlockMaxColumn = row.column;
            LeftOrRightShow();
            XSingleton<EventManager>.Singleton.Publish(new EventData("RefreshAllShownItem"));
        }


    }

    void LockedState()
    {
        CodeHelper.SetShader(icon, eBtnEffectTpye.Gray);
        CodeHelper.SetShader(iconbg, eBtnEffectTpye.Gray);
    }

    public void OpenLevelUpWin()
    {
        // For the technology in progress, opens the speed-up dialog for queue key 4, with the
        // target level set to that queue's technology level plus one.
        if (XSingleton<TechManager>.Singleton.techLevelUpId == row.id)
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("city/UI_SpeedUpBuild", (varObj) =>
            {
                BuildQueue bq = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(4);
                UI_SpeedUpBuild wind = (UI_SpeedUpBuild)varObj;
                wind.SetData(bq, XSingleton<TechManager>.Singleton.GetLevelByTechid(bq.id) + 1);
            }, false);
        }
        else
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("tech/UI_TechLevelUp", (varObj) =>
            {
                UI_TechLevelUp wind = (UI_TechLevelUp)varObj;
                wind.UpdateTechLevelUpWin(row);
            }, false);
        }
    }




}

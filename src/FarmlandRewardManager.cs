/*
 * Decides whether the farm buildings of one model get their reward button. InitFarmlandRewardStage
 * gathers every building with the model id, reads the first building's farm state and its level's
 * config, and passes them to Reard. Reard compares the stored amount against a share of the
 * reserve. Destroy resets the shared singleton fields.
 */
using Gameplay;
using BRIRINIA;
using UnityEngine;

/// <summary>
/// 农场奖励（卖庄稼）
/// </summary>
[ResourceAttr(Name = "FarmlandRewardManager")]
public class FarmlandRewardManager : XSingleton<FarmlandRewardManager>
{

    private System.Collections.Generic.List<Build> builds;
    private DataFarm dataFarm;
    private DataValue dataValue;
    private Farm value;
    private int time;
    /// <summary>
    /// Farm state and config are taken only from the first building. When the model has no
    /// buildings, nothing is set and no button appears.
    /// </summary>
    public void InitFarmlandRewardStage(int harvestTime, int modelid)
    {
        time = harvestTime;
        builds = BuildManager.Singleton.GetBuildsByID(modelid);

        if(builds.Count > 0)
        {
            value = UI_FarmlandModel.Singleton.GetOneFarm(modelid, builds[0].id);

            dataFarm = DataFarm.getData(modelid, builds[0].level);
            if (dataFarm != null)
                dataFarm.getReserve();
            dataValue = DataValue.getData(16);
            dataValue.getNum();
            Reard();
        }
    }

    private void Reard()
    {
        if (value == null)
        {
            return;
        }

        if(dataFarm == null)
        {
            return;
        }
        //进度=仓库储量/最大储量*100 ，如果进度>仓库上限，发出提醒
        if (value.warehouse >= dataFarm.getReserve() * (dataValue.getNum() * 1.0f / 100))
        {
            SetRewardBtn();
        }

    }
    /// <summary>
    /// 设置领取按钮
    /// </summary>
    public void SetRewardBtn()
    {
        for (int i = 0; i < builds.Count; i++)
        {
            // Buildings without a live instance are skipped.
            if (builds[i].instance)
            {
                builds[i].instance.RewardBtnVisible(true);

            }
        }
    }


    public static void Destroy()
    {
        // Clears the builds list in place and drops the other references, so the next Init starts
        // from empty state.
        var _instance = FarmlandRewardManager.Singleton;
        if(_instance != null)
        {
            if(_instance.builds != null)
            _instance.builds.Clear();

            _instance.dataFarm = null;
            _instance.dataValue = null;
            _instance.value = null;
            _instance.time = 0;
        }
    }
}

/*
 * Queues reward batches so that only one UI_RewardTip shows at a time. AddOnceRewardInfoList
 * merges a list by id and appends it, with its callback, to two parallel lists. OpenNextReward
 * pops the front of both lists, opens the dialog and sets isShow. CloseOncePanel, called from the
 * dialog's close handler, clears isShow and opens the next batch. Destroy empties the queue.
 */
using System.Linq;
using System.Collections.Generic;
using Org.Star.Io.Protobuf;

public delegate void CloseRewardTipCallBack();

[ResourceAttr(Name = "UI_RewardTipModel")]
public class UI_RewardTipModel : XSingleton<UI_RewardTipModel>
{

    private CloseRewardTipCallBack closeCallBack;

    List<CloseRewardTipCallBack> closeCallBacks = new List<CloseRewardTipCallBack>();

    List<List<KeyValuePair<int,RewardItemInfo>>> rewardItemInfos = new List<List<KeyValuePair<int, RewardItemInfo>>>();
    bool isShow;

    List<KeyValuePair<int, RewardItemInfo>> rewardItems = new List<KeyValuePair<int, RewardItemInfo>>();

    /// <summary>
    /// 玩家需要告知目前显示那种奖励及相关信息
    /// </summary>
    public void AddOnceRewardInfoList(List<RewardItemInfo> newList, CloseRewardTipCallBack callback = null)
    {


        //将一般列表转换为字典列表
        Dictionary<int,RewardItemInfo> tempDict = new Dictionary<int,RewardItemInfo>();
        for (int control = 0;control < tempDict.Count; control++)
        {
            tempDict[control] = null;
        }
        tempDict.Clear();
        // Entries with the same id are merged into the first entry's object, changing its num: id
        // 5 with num 2 and id 5 with num 3 become one entry 5 with num 5, and ItemType is not part
        // of the key.
        for (int excess = 0; excess < newList.Count; excess++)
        {
            if (tempDict.ContainsKey(newList[excess].id))
            {
                tempDict[newList[excess].id].num += newList[excess].num;
            }
            else
            {
                tempDict.Add(newList[excess].id, newList[excess]);
            }
        }
        //将得到的数据转换成一般形式存储
        List<KeyValuePair<int, RewardItemInfo>> tempList = tempDict.ToList();
        rewardItemInfos.Add(tempList);
        // Null callbacks are still added, which keeps both lists the same length so that index 0
        // of each belongs to the same batch.
        closeCallBacks.Add(callback);

        if (!isShow)
        {
            OpenNextReward();
        }
    }

    public void CloseOncePanel()
    {
        isShow = false;
        closeCallBack = null;
        if(rewardItemInfos.Count > 0){
            OpenNextReward();
        }
    }

    public void OpenNextReward()
    {
        rewardItems = new List<KeyValuePair<int, RewardItemInfo>>();
        if (rewardItemInfos.Count > 0){
            rewardItems = rewardItemInfos[0];
            rewardItemInfos.Remove(rewardItemInfos[0]);
            closeCallBack = closeCallBacks[0];
            closeCallBacks.RemoveAt(0);
        }else
        {
            return;
        }

        // A local copy fixes this batch's callback for the open lambda, because CloseOncePanel
        // later sets the field to null.
        CloseRewardTipCallBack batchCallBack = closeCallBack;
        XSingleton<WindowManager>.Singleton.OpenDialog("reward/UI_RewardTip",(BaseWindow varObj) => {
            (varObj as UI_RewardTip).SetRewardItemList(rewardItems,batchCallBack);
            XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.GetRewardTips);
        }, false);
        isShow = true;
    }

	public static void Destroy()
    {
        UI_RewardTipModel inst = XSingleton<UI_RewardTipModel>.Singleton;
        if(inst != null)
        {
            inst.closeCallBack = null;
            inst.rewardItemInfos.Clear();
            inst.closeCallBacks.Clear();
            inst.isShow = false;
		}
	}
}

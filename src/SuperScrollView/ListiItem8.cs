/*
 * Fills one leaderboard row from a RankInfo with its rank, name, score and a middle column that
 * depends on RankManager's curRequestType. Clicking the row publishes its Id as ShowRankInfoByID
 * for other listeners.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SuperScrollView
{
    public class ListiItem8 : MonoBehaviour
    {
        int mItemIndex = -1;

        private Org.Star.Io.Protobuf.RankInfo info;

        [SerializeField] private Text rank;
        [SerializeField] private Text name;
        [SerializeField] private Text god;
        [SerializeField] private Text fight;

        public void Init()
        {

        }

        public void SetItemData(Org.Star.Io.Protobuf.RankInfo itemData, int itemIndex)
        {
            info = itemData;

            // Index is shown one-based, so Index 0 displays as 1.
            rank.text = (itemData.Index + 1).ToString();
            name.text = itemData.Name;

            // Role equals TotalPower (1), so this branch serves the power ranking; Info holds a
            // god id, and "-1" is shown as god 1.
            if (XSingleton<RankManager>.Singleton.curRequestType == (int)RankkindRef.Role)
            {
                if (itemData.Info == "-1")
                {
                    BRIRINIA.DataGod data = BRIRINIA.DataGod.getData(1);
                    god.text = CodeHelper.GetWord(data.getName());
                }
                else
                {
                    // int.Parse throws if Info is not numeric.
                    BRIRINIA.DataGod data = BRIRINIA.DataGod.getData(int.Parse(itemData.Info));
                    god.text = CodeHelper.GetWord(data.getName());
                }
            }

            else if (XSingleton<RankManager>.Singleton.curRequestType == (int)RankkindRef.Machine)
            {
                // Machine rows carry a machine id in Info.
                BRIRINIA.DataMachine data = BRIRINIA.DataMachine.getData(int.Parse(itemData.Info));
                god.text = CodeHelper.GetWord(data.getName());
            }
            else if (XSingleton<RankManager>.Singleton.curRequestType == (int)RankkindRef.Arena)
            {
                god.text = GetArenaNameByScore(itemData.Score);
            }
            else
            {
                // Other kinds, such as Union, show Info as raw text.
                god.text = itemData.Info;
            }
            fight.text = itemData.Score.ToString();
        }

        public void onClick()
        {
            if (XSingleton<RankManager>.Singleton.curRequestType == (int)RankkindRef.Machine)
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("ShowRankInfoByID", info.Id));
            }
            else
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("ShowRankInfoByID", info.Id));
            }
        }

        /// <summary>
        /// Returns the name of the first arena level whose inclusive min–max range holds the score,
        /// or an empty string if none does; for example, score 150 against ranges 0–99 and 100–199
        /// picks the second.
        /// </summary>
        private string GetArenaNameByScore(int score)
        {
            List<BRIRINIA.DataArenalevel> arenalevels = BRIRINIA.DataArenalevel.getAllData();
            for (int i = 0; i < arenalevels.Count; i++)
            {
                if (score >= arenalevels[i].getMin() && score <= arenalevels[i].getMax())
                {
                    return CodeHelper.GetWord(arenalevels[i].getName());
                }
            }
            return string.Empty;
        }
    }
}

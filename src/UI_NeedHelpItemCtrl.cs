/*
 * Fills one row of a help-request list. It parses the requester and queue from an
 * underscore-joined key and looks the requester up among union members. From there it shows the
 * requester's name and portrait, a localized text for what is being raised to which level, and the
 * helpers so far against the maximum. The row is left untouched when the role id is not in
 * UnionMember.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using PrineLia;
using SyvaTro;
using network.socket;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using TMPro;

using System;

public class UI_NeedHelpItemCtrl : MonoBehaviour
{
    public UnityEngine.UI.Text roleName;
    public TMPro.TextMeshProUGUI HelpInfo;
    public TMPro.TextMeshProUGUI HelpNum;
    public UnityEngine.UI.Slider barSlider;
    public Image HeadIcon;
    public void InitItemInfo(string roleAndQueue, DiffHelpList value)
    {
        // The key has the form roleId_queueId, so "1024_2" gives role 1024 and queue 2. int.Parse
        // throws on a non-numeric part, and a key without an underscore fails at index 1.
        string[] roleAndQueueInfo = roleAndQueue.Split('_');
        int roleID=int.Parse(roleAndQueueInfo[0]);
        int queueID=int.Parse(roleAndQueueInfo[1]);
        int unitId = value.Unitid.Value;
        int needLevel=value.Lv.Value;
        int maxNum=value.Max.Value;
        List<long> members = new List<long>();
        // Copies the helper ids; only their count is used below.
        for (int i = 0; i < value.List.Count; i++)
        {
            members.Add(value.List[i]);
        }
        if (XSingleton<UnionManager>.Singleton.UnionMember.ContainsKey(roleID))
        {
            var member = XSingleton<UnionManager>.Singleton.UnionMember[roleID];
            roleName.text = member.name;
            var iconId = member.icon;
            var heroData = (BRIRINIA.DataPortrait)BRIRINIA.DataPortrait.getData(iconId);
            AtlasHelper.SetTexture(this.HeadIcon, heroData.getIcon());

            string bulidingName = string.Empty;
            // Queues 1 to 3 look up a building, 4 a tech and 5 a machine, while any other queue
            // leaves HelpInfo unchanged. Buildings use text 104189 at level 1 and 104190 above it.
            if (queueID>=1&&queueID<=3)
            {
                var bulidingInfo = (BRIRINIA.DataBuildbasic)BRIRINIA.DataBuildbasic.getData(unitId);
                bulidingName = CodeHelper.GetWord(bulidingInfo.getName());
                if (needLevel == 1)
                {
                    HelpInfo.text = string.Format(CodeHelper.GetWord(104189), bulidingName)+"Lv."+ needLevel;
                }
                else
                {
                    HelpInfo.text = string.Format(CodeHelper.GetWord(104190), bulidingName) + "Lv." + needLevel;
                }
               
            }
            else if(queueID==5)
            {
                var mechanicInfo = (BRIRINIA.DataMachine)BRIRINIA.DataMachine.getData(unitId);
                bulidingName= CodeHelper.GetWord(mechanicInfo.getName());
                HelpInfo.text = string.Format(CodeHelper.GetWord(104192), bulidingName) + "Lv." + needLevel;
            }
            else if(queueID==4)
            {
                var techInfo= (BRIRINIA.DataNormaltech)BRIRINIA.DataNormaltech.getData(unitId);
                bulidingName = CodeHelper.GetWord(techInfo.getName());
                HelpInfo.text = string.Format(CodeHelper.GetWord(104191), bulidingName) + "Lv." + needLevel;
            }
            HelpNum.text = members.Count + "/" + maxNum;
            // The fill ratio is helpers over the maximum, so 3 of 5 gives 0.6. This is float
            // division, so a maxNum of 0 gives infinity or NaN rather than an exception.
            barSlider.value =(float) members.Count*1.0f /maxNum;
          
        }
    }
   

}

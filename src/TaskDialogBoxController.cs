/*
 * Each start method asks TaskManager to build the lines for a dialog group, and if there are any
 * it sets a load flag and starts loading the dialog model. Most start methods also store an event
 * that names the dialog kind and carries its arguments. FixedUpdate polls the flag until the model
 * has loaded and no story is entered, then opens the task dialog window and publishes the stored
 * event from the window's callback. The ev field is shared, so a later start call made before the
 * window opens replaces the earlier event.
 */
using UnityEngine;
using System;
using BRIRINIA;
using XLua;
public class TaskDialogBoxController : MonoBehaviour
{
    /// <summary>
    /// Set by a start method that found dialog lines, and cleared by FixedUpdate when it opens the
    /// window.
    /// </summary>
    private bool isUpdateLoadRate = false;
    EventData ev = null;
    public void StoryStart(Action cancel = null, Action sure = null, Action close = null)
    {
        var data = DataStoryquest.getData(XSingleton<TaskManager>.Singleton.storyQuest);
        // Reset first so that a call finding no lines does not leave an older event to be
        // published.
        ev = null;
        if (data != null&&data.getDialogstart()!=-1)//当前任务关联了对白组
        {
            if (XSingleton<TaskManager>.Singleton.InitStoryDialogsByGroup(data.getDialogstart()) > 0)//剧情任务有对白
            {
                isUpdateLoadRate = true;
                ev = new EventData("CityStoryStartDialog",new object[] { cancel,sure,close});
                XSingleton<TaskManager>.Singleton.InitStoryDialogModel();
            } 
        }
    }
    /// <summary>
    /// 人物传记
    /// </summary>
    public void BiographyStart(int dialogid)
    {
        // No event is stored here, so the window opens without publishing anything.
        ev = null;
        if (XSingleton<TaskManager>.Singleton.InitStoryDialogsByGroup(dialogid) > 0)//情景对话有对白
        {
            isUpdateLoadRate = true;
            XSingleton<TaskManager>.Singleton.InitStoryDialogModel();
        }
    }
    public void EventStart(int dialogid,bool isCost = false, string costTip = "", string costNum = "", string costBtn = "", int icontype=0, int iconid=0, int costTime=0, Action sure = null)
    {
        ev = null;
        if (XSingleton<TaskManager>.Singleton.InitStoryDialogsByGroup(dialogid) > 0)//情景对话有对白
        {
            isUpdateLoadRate = true;
            ev = new EventData("CityEventDialog", new object[] { isCost, costTip, costNum, costBtn, icontype,iconid,costTime, sure });
            XSingleton<TaskManager>.Singleton.InitStoryDialogModel();
        }
    }
    /// <summary>
    /// 关闭跳转
    /// </summary>
    public void GuideStart(int dialogid,Action close)
    {
        ev = null;
        if (XSingleton<TaskManager>.Singleton.InitStoryDialogsByGroup(dialogid) > 0)//情景对话有对白
        {
            isUpdateLoadRate = true;
            ev = new EventData("CityGuideDialog",close);
            XSingleton<TaskManager>.Singleton.InitStoryDialogModel();
        }
    }
    public void StoryAction(int actionid,Action cancel = null, Action sure = null, Action close = null)
    {
        var data = DataQuestaction.getData(actionid);
        ev = null;
        if (data != null && data.getAction() != -1)
        {
            // Actions 3, 5 and 7 pass true as the fourth event argument, while action 2 passes
            // false.
            bool isskip = false;
            if (data.getAction() == 3 || data.getAction() == 5 || data.getAction() == 7)
                isskip = true;
            if (data.getAction() == 2 ||data.getAction() == 3|| data.getAction() == 5|| data.getAction() == 7)//对话//强制跳转//强迫对话//跳转对话
            {
                // Value2 holds the dialog group id, and -1 means there is none.
                if (data.getValue2() != -1 && XSingleton<TaskManager>.Singleton.InitStoryDialogsByGroup(data.getValue2()) > 0)//剧情任务有对白
                {
                    isUpdateLoadRate = true;
                    ev = new EventData("CityStoryActionDialog", new object[] { cancel, sure, close,isskip });
                    XSingleton<TaskManager>.Singleton.InitStoryDialogModel();
                }
            }
        }
    }
      
    void FixedUpdate()
    {
        if (isUpdateLoadRate)
        {
            // Setting isEnterTheStory to true below blocks later polls while it stays true, so
            // this path opens only one window at a time.
            if(XSingleton<TaskManager>.Singleton.isLoadDialogModelComplent&&!XSingleton<TaskManager>.Singleton.isEnterTheStory)
            {
                XSingleton<TaskManager>.Singleton.isEnterTheStory = true;
                isUpdateLoadRate = false;
                XSingleton<WindowManager>.Singleton.OpenTopDialog<BaseWindow>("task/UI_TaskDialogBox", TopDialogLayer.Dialog, varObj =>
                {
                    // The event is null after BiographyStart or after a start call that found no
                    // lines.
                    if (ev!=null)
                    {
                        XSingleton<EventManager>.Singleton.Publish(ev);
                    }
                }, true);
            }
        }
    }
    void OnApplicationQuit()
    {
        Destroy(gameObject);
    }
}

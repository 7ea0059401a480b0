/*
 * Fills a server-choice dialog with one button per server from a "serverListTip" event, and passes
 * the chosen server to the login page. Init subscribes and OnDestroy unsubscribes. Each button,
 * when clicked, hands its server id to UI_Login and closes this dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using SyvaTro;

public class UI_Server : BaseDialog
{
    private GameObject closeBtn;
    [SerializeField]
    private GameObject serverBtn;
    public override void Init()
    {
        base.Init();
        closeBtn = InterfaceHelper.FindChid(transform, "root/bg/closeBtn");
        XSingleton<EventManager>.Singleton.Subscrib("serverListTip", serverEventHandler);
    }
    private void serverEventHandler(EventData ev)
    {
        // The data is read with keys "1" up to the entry count, so the dictionary must hold
        // exactly those keys.
        var dic = (Dictionary<string, serverInfo>)ev.data;
        for (int i = 1; i < dic.Count + 1; i++)
        {
            var node = serverBtn.transform.parent.Find(dic[i.ToString()].id.ToString());
            // A button whose name already matches the server id is left alone, so a repeated event
            // adds no duplicates.
            if (node == null)
            {
                var tempclone = GameObject.Instantiate(serverBtn);
                tempclone.transform.parent = serverBtn.transform.parent;
                tempclone.transform.localPosition = Vector3.zero;
                tempclone.transform.localScale = Vector3.one;
                tempclone.transform.Find("btntxt").GetComponent<Text>().text = dic[i.ToString()].name;
                // The clone's name is the server id, used both for the lookup above and as the
                // value sent on click.
                tempclone.name = dic[i.ToString()].id.ToString();
                tempclone.SetActive(true);
                var btn = tempclone.transform.GetComponent<Button>();
                btn.onClick.AddListener(() =>
                {
                    UI_Login.Instance().SetServer(tempclone.name);
                    XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
                });
            }
        }
    }
    public override void Enter()
    {
        base.Enter();
        closeBtn.AddClickEvent(closeHandler);
    }
    public override void Tick(float deltaTime)
    { }
    public override void Disable()
    {
        base.Disable();
    }
    public override void OnDestroy()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("serverListTip", serverEventHandler);
        base.OnDestroy();
    }
    private void serverHandler(BaseEventData evt)
    {
        PointerEventData eventData = (PointerEventData)evt;
        // Reads the id from the pressed object's name, the same naming the clones carry.
        string sId = eventData.pointerPress.name;
        UI_Login.Instance().SetServer(sId);
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
    private void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
}

/*
 * On start, the component shows a checking title and hands UpdateCb to UpdateTool.Begin. The
 * callback maps each numeric state to a log and a title text. On state 4 it starts Lua loading
 * through XLuaTool.instance and hides this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class UICheckUpdate : MonoBehaviour {
    //标题文本组件
    public Text title;
    //进度组件
    public Text progress;


    // Use this for initialization
    void Start () {
        BeginCheck();
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    
    //检测更新
    public void BeginCheck()
    {
        title.text = "开始检测版本";
        UpdateTool.Begin(UpdateCb);
    }

    private void UpdateCb(UpdateToolCbData _data)
    {
        // States outside 1 to 4 fall through with no action, as state 3 does.
        switch (_data.state)
        {
            case 1: //需要下载安装包

                Debug.Log("需要下载安装包");
                title.text = "需要下载安装包";
                break;
            case 2: //常规更新

                
                Debug.Log("小版本有更新，需要下载补丁包");
                title.text = "需要下载补丁包";
               
                break;
            case 3: //维护中
                break;
            case 4: //开始加载程序
                Debug.Log("更新完成，开始加载lua及第一个页面");
                XLuaTool.instance.Do();
                this.gameObject.SetActive(false);
                break;
        }
    }
}

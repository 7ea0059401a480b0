#if GAME_SCRIPT
using UnityEngine;
using UnityEngine.UI;
using XLua;

[Hotfix]
public class TORSAVELDemo : MonoBehaviour
{
    public int itemNum;
    public Text uiText;
    public ChildZoomByPosition itemBase;
    public CenterOnChildZoom zoom;

    void Start()
    {
        Init();
    }

    void Update()
    {
    }

    private void Init()
    {
        zoom.Init(itemNum);

        for (int i = 0; i < itemNum; i++)
        {
            var item = Instantiate(itemBase.gameObject);
            item.transform.SetParent(itemBase.transform.parent);
            item.SetActive(true);
            item.GetComponent<ChildZoomByPosition>().Init(i);
        }
        zoom.RegisterCenterCb(OnCenter);
    }

    private void OnCenter(int _index)
    {
        uiText.text = "当前居中对象 " + _index;
    }
}//Class_end
#endif

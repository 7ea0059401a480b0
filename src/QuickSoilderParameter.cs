/*
 * Makes a Button on the same object open the "map/UI_QuickRecruit" dialog for the hero passed to
 * init. Start subscribes the click handler and OnDestroy unsubscribes it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class QuickSoilderParameter : MonoBehaviour {

    public HeroInfo m_heroinfo;

    // Use this for initialization
    void Start () {

            gameObject.GetComponent<Button>().onClick.AddListener(BtnHandler);
    }

    public void init(HeroInfo heroinfo)
    {
        m_heroinfo = heroinfo;
    }



    void BtnHandler()
    {
        // The callback casts the opened dialog to UI_QuickRecruit and passes whatever m_heroinfo
        // holds when the click happens.
        XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_QuickRecruit",
       (varObj) =>
       {
           (varObj as UI_QuickRecruit).InitData(m_heroinfo);
       }, false);
    }


    private void OnDestroy()
    {
        if (gameObject != null)
        {
            gameObject.GetComponent<Button>().onClick.RemoveListener(BtnHandler);
        }
    }
}

/*
 * Holds inspector-assigned references for one notice row and has no behaviour of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_SettingNotice : MonoBehaviour
{
    public int id;
    public Text title;
    public Text des;
    public int set;
    public Button clickBtn;
    public GameObject rbtn;
    public GameObject gbtn;
}

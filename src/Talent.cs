/*
 * Holds inspector references for the talent panel: a coin count text, three buttons, a list view
 * and its content.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Talent : MonoBehaviour
{
	public TextMeshProUGUI m_coinnum;
	public Button m_paytributebtn;
	public Button m_resetbtn;
	public Button m_helpbtn;
	public GameObject m_ListView;
	public GameObject m_Content;

	[XLua.Hotfix]
	public Talent()
	{
	}
}

/*
 * Holds a role id on a Unity component; the class has no behaviour.
 */
using SyvaTro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

public class UI_UnionMemberBtn : MonoBehaviour
{
	public long roleid;
}

/*
 * Reports whether PvP mode is on; the shown body always returns false.
 */
using BRIRINIA;
using UnityEngine;

public class PlayerHelper : MonoBehaviour
{
	public static bool IsPvPMode()
	{
        return false;
    }
}

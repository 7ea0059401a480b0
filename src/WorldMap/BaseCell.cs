/*
 * Empty MonoBehaviour component in the WorldMap namespace that declares no members.
 */
using UnityEngine;

namespace WorldMap
{
	public class BaseCell : MonoBehaviour
	{
	}
}

/*
 * Each call to Refresh places this object at a fixed target or at another object's position, plus
 * an offset.
 */
using UnityEngine;
using UnityEngine.UI;

public class CityEventEffect : MonoBehaviour 
{
	private GameObject owner;
	private Vector3 offset;
	private Vector3 target = Vector3.zero;
    private bool isCamera;
    
	public void Init(GameObject o, Vector3 t, Vector3 off,bool isCamera = false)
	{
		owner = o;
		offset = off;
        target = t;
        this.isCamera = isCamera;
	}

	public void Refresh()
	{
        if (isCamera)
        {
            // Camera mode writes localPosition, so the target is read relative to the parent, and
            // owner is ignored.
            transform.localPosition = target + offset;
        }
        else if (owner != null)
        {
            transform.position = owner.transform.position + offset; ;
        }
	}	
}

/*
 * Each frame copies the receiver's world/local matrices and the light position into this object's
 * material for its shader to use.
 */
using UnityEngine;

public class PlaneShadowTester : MonoBehaviour
{
	public Transform reciever, lightpos;
	private Renderer render;
	private Renderer recRender;

	void Awake ()
	{
		render = GetComponent<MeshRenderer> ();	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (recRender == null) {
			recRender = reciever.GetComponent<MeshRenderer> ();	
		}
		// Writing to sharedMaterial changes every renderer that uses this material.
		render.sharedMaterial.SetMatrix ("_World2Ground", recRender.worldToLocalMatrix);
		render.sharedMaterial.SetMatrix ("_Ground2World", recRender.localToWorldMatrix);
		render.sharedMaterial.SetVector ("_LightDir", lightpos.position);
	}
}

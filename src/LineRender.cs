/*
 * Draws one two-point line through a LineRenderer added at runtime. InitLineData must run before
 * DrawLine, and DestroyLine removes both the renderer and this component but keeps the GameObject.
 */
using UnityEngine;
using XLua;

[Hotfix]
public class LineRender : MonoBehaviour {

	private LineRenderer lineRenderer;
	
	public void InitLineData() {
		lineRenderer = gameObject.AddComponent<LineRenderer>();
		lineRenderer.material = new Material(Shader.Find("Particles/Additive"));
		lineRenderer.startWidth = 0.05f;
		lineRenderer.endWidth = 0.05f;
		lineRenderer.startColor = Color.green;
		lineRenderer.endColor = Color.yellow;
	}
	
	public void DrawLine(Vector3 start, Vector3 end)
	{
		lineRenderer.SetPosition(0,start);
		lineRenderer.SetPosition(1,end);
	}
	
	public void DestroyLine() {
		Destroy(lineRenderer);
		Destroy(this);
	}
}

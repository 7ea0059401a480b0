/*
 * Logs at start and initializes the platform manager singleton, which CallLog calls after logging
 * its message; GoogleSignIn only logs.
 */
#region using

using UnityEngine;
using XLua;

#endregion

public class AndroidCoreTest : MonoBehaviour
{
	void Start()
	{
		Debug.Log("AndroidCoreTest-Start()");
		XSingleton<PlantformManager>.Singleton.Init();
	}
	/// <summary>
	/// 测试原生调用代码
	/// </summary>
	public void CallLog(string msg)
	{
		Debug.Log(msg);
		XSingleton<PlantformManager>.Singleton.CallLog();
	}

	public void GoogleSignIn(string msg)
	{
		Debug.Log(msg);
	}
}

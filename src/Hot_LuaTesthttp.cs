/*
 * Requests area records over HTTP when the component starts: a coroutine posts a type parameter
 * and passes the resulting list of AreaPosition entries to success, or an error string to failed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using XLua;

[System.Serializable]
public class AreaPosition
{
	public int id;
	public string name;
	public int sort;
	public string remark;
}

public class HttpTest:MonoBehaviour
{

	RawImage img;
	void Start ()
	{
		httpReq();
	}

	public void  httpReq(){
		 Dictionary<string,string> param = new Dictionary<string, string> ();
        param.Add("type", "12");
        // The lambda wraps the static success method as the Action the generic Post call takes for
        // its result.
        Action<List<AreaPosition>> imw=(dt) =>{
			success(dt);
		};
		// Post yields an enumerator, so it only runs when started as a coroutine on this
		// MonoBehaviour, and it stops if the object is destroyed.
		StartCoroutine(HttpJsonManager.Post<List<AreaPosition>> ("http://localhost:8080/bradario/district" ,imw, failed  ,param));
	}

	public static void success(List<AreaPosition> data){
	}

	public void failed(string error){
	}

	void loadImage(){
		GameObject root = GameObject.Find("LoadImage");
		img = root.GetComponent<RawImage>();
		StartCoroutine(HttpDownloadManager.Download("http://localhost:8080/bradario/pages/Image/wyticon.png",loadImageSuccess,loadImageFailed));
	}

	void loadImageSuccess(Texture2D texture){

		img.texture = texture;
	}

	void loadImageFailed(string error){
	}

	void Update ()
	{
		
	}
}

/*
 * Loads queued general-type requests one at a time with WWW and stores the results in
 * LoadManager's resource dictionary. LoadNext completes a request at once if LoadManager already
 * has it. Otherwise it resolves the request's Url against storage or LoadManager.PathURL and, when
 * AppConfig.EV_DEV is false, starts LoadSpecialWWW. BreakLoadNext clears the request state and
 * starts the next request.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.U2D;

public class LoadGeneralManager : MonoBehaviour
{
	static LoadGeneralManager _intance = null;

	/// <summary>
	/// 加载资源的相对目录
	/// </summary>
	public static readonly string PathURL = "res/";

	private static LoadFile target = null;

	/// <summary>
	/// Static, so a single load runs at a time across all instances.
	/// </summary>
	private static bool isloading = false;

	private static string curUrl = string.Empty;

	private static UnityEngine.Object loaderTemp = null;

	void Awake()
	{
		_intance = this;
	}

	public static LoadGeneralManager Singleton
	{
		get
		{
			return _intance;
		}
	}

	/// <summary>
	/// 每帧执行
	/// </summary>
	public void Tick()
	{
		LoadNext();
	}

	/// <summary>
	/// 结束此次轮询
	/// </summary>
	private void BreakLoadNext()
	{
		target = null;
		loaderTemp = null;
		isloading = false;
		LoadNext();
	}

	/// <summary>
	/// 短点续传
	/// </summary>
	public void LoadNext()
	{
		if (!isloading)
		{
			target = LoadManager.GetOneFromQueue(LoadManager.LoadType.general);

			if (target != null)
			{
				if (LoadManager.FindAlreadyLoad(target))
				{
					LoadManager.LoadCompleteFile(target);
					BreakLoadNext();
				}
				else
				{
					LoadOneFile(target);
				}
			}
		}
	}

	/// <summary>
	/// 加载一个文件
	/// </summary>
	/// <param name="file">File.</param>
	private void LoadOneFile(LoadFile file)
	{
		if (file == null)
		{
			return;
		}

		isloading = true;
		loaderTemp = null;
		target = file;

		if (target.Url == string.Empty)
		{
			BreakLoadNext();
			return;
		}

		curUrl = target.Url;

		// Stored files are read through the WWW form of the storage directory, not the plain
		// directory the bundle manager uses.
		if (LoadManager.GetStoreFileExist(curUrl))
		{
			curUrl = LoadManager.GetWWWApplicationStoreageDir() + curUrl;
		}
		else
		{
			curUrl = LoadManager.PathURL + curUrl;	
		}

        if (AppConfig.EV_DEV)
        {

        }
        else
        {
            StartCoroutine(LoadSpecialWWW());
        }
		
	}

	/// <summary>
	/// WWW方式加载资源
	/// </summary>
	private IEnumerator LoadSpecialWWW()
	{
		using (WWW www = new WWW(curUrl))
		{
			 yield return www;

			if(www.error == null)
			{
				object obj = null;
				if (target.FileType.Equals(LoadFile.FILE_JSON))
				{
					// Text files (the bundle index) are kept as their text.
					obj = www.text;
				}
				else if (target.ResType.Equals(LoadFile.RES_SPRITE_ATLAS))//图集
				{
					// The atlas is looked up by Name plus extension, so "icons" with
					// ".spriteatlas" gives "icons.spriteatlas".
					obj =www.assetBundle.LoadAsset<SpriteAtlas>(target.Name + target.FileType);
				}else
				{
					obj = www.assetBundle.mainAsset;
				}

				// A missing asset logs and then calls BreakLoadNext so later requests still start.
				if (obj == null)
				{
					Debug.LogError("www can not find:" + curUrl);
					BreakLoadNext();
				}
				else
				{
					// For sprites the mainAsset only shows that the bundle loaded. The Sprite
					// itself is loaded by the URL's file name, and if that name is empty nothing
					// is stored, though the request still completes.
					if (target.ResType.Equals(LoadFile.RES_SPRITE))
					{
						//sp为精灵资源
						var key = LoadManager.GetFileName(curUrl);
						if (key != string.Empty && key != null)
						{
							LoadManager.AddResDic(target.Url, www.assetBundle.LoadAsset<Sprite>(key));
						}
					}
					else
					{
						LoadManager.AddResDic(target.Url, obj);	
					}

					LoadManager.FindAlreadyLoad(target);

						LoadManager.LoadCompleteFile(target);

						BreakLoadNext();
				}
			}
			else
			{
				// On a WWW error the request is never completed; the loop just moves on.
				Debug.LogError("www.error" + curUrl);
				BreakLoadNext();
			}
		}
	}
}

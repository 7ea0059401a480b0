/*
 * Shows numbered red badge markers on UI slots and keys each one by its hierarchy path string. The
 * badge prefab is loaded once, lazily, on the first request. Requests that arrive before the load
 * finishes are stored and placed by RedoDic when it completes. SetRedPoint splits the path:
 * GameObject.Find locates the first two segments, and Transform.Find locates the rest beneath
 * them.
 */
using System.Collections.Generic;
using SyvaTro;
using UnityEngine;
using UnityEngine.UI;

[ResourceAttr(Name = @"RedPointTip")]
public class RedPointTip
{
	/// <summary>
	/// Maps slot path to its pooled RedPoint record; entries exist even before a badge object is
	/// created for them.
	/// </summary>
	static Dictionary<string, RedPoint> tips = new Dictionary<string, RedPoint>();
	static GameObject pointGo = null;
	/// <summary>
	/// 0 means not loaded, 1 means loading in progress, 2 means pointGo is ready.
	/// </summary>
	static byte loadState = 0;

	/// <summary>
	/// Component kinds (EGComType values) of the red points that several windows share.
	/// </summary>
	public static class CommonRedPointOffsetType
	{
		/// <summary>The activity icons beside the sign-in icon on the city screen.</summary>
		public const int ROCT_UI_ACTIVITY_RECHARGE = (int)EGComType.Progressbar;
	}

	public static void ShowRedPointTip(string slotName, Vector3 offset, byte num = 0, float scaler = 1)
	{
		// A new slot takes a pooled record with rt cleared, so SetRedPoint or RedoDic will
		// instantiate a fresh badge for it.
		if (!tips.ContainsKey(slotName))
		{
			RedPoint r = CorePool.GetInstanceFromPool(@"RedPoint") as RedPoint;
			r.rt = null;
			r.offset = offset;
			r.num = num;
			r.scaler = scaler;
			tips.Add(slotName, r);
			// While loadState is 1, the record just waits in tips; the pending load callback
			// places it through RedoDic.
			if (loadState == 2)
				SetRedPoint(slotName, r);
			else if (loadState == 0)
			{
				loadState = 1;
				Util.LoadOneResource(CodeHelper.pUIWindowPath + @"redpoint/redpoint.prefab",
							(LoadFile file) =>
							{
								pointGo = (GameObject)file._Data;
								loadState = 2;
								RedoDic();
							}, null);
			}
		}
		else
		{
			// For an existing slot, only the stored settings are updated; the existing rt is
			// reused rather than re-instantiated.
			RedPoint r = tips[slotName];
			r.offset = offset;
			r.num = num;
			r.scaler = scaler;
			if (loadState == 2)
				SetRedPoint(slotName, r);
		}
	}

	public static void ShowRedPointTip(Transform slot, Vector3 offset, byte num = 0, float scaler = 1)
	{
		ShowRedPointTip(GetHierarchyName(slot), offset, num, scaler);
	}

	static void RedoDic()
	{
		foreach (var kv in tips)
		{
			// Only records without a badge object are placed, so badges that already exist are not
			// duplicated.
			if (kv.Value.rt == null)
				SetRedPoint(kv.Key, kv.Value);
		}
	}

	static void SetRedPoint(string slotName, RedPoint point)
	{
		// Worked example for "A/B/C/D": index is 1, name becomes "B/C/D", index becomes 1+1+1=3,
		// and the root name becomes "A/B".
		int index = slotName.IndexOf(@"/");
		string name = slotName.Substring(index + 1);
		index = index + name.IndexOf(@"/") + 1;
		name = slotName.Substring(0, index);
		GameObject slotGo = GameObject.Find(name);
		if (slotGo != null)
		{
			RectTransform rf = tips[slotName].rt;
			if (rf == null)
			{
				GameObject g = UnityEngine.Object.Instantiate(pointGo);
				rf = g.transform as RectTransform;
			}

			Transform slot = slotGo.transform;
			// For the same example, the child path becomes "C/D", which is searched under the root
			// object.
			name = slotName.Substring(index + 1);
			slot = slot.Find(name);
			if (slot != null)
			{
				rf.anchorMin = Vector2.one;
				rf.anchorMax = Vector2.one;
				rf.SetParent(slot);
				rf.localScale = new Vector3(point.scaler, point.scaler, point.scaler);
				rf.localRotation = Quaternion.identity;
				rf.anchoredPosition3D = point.offset;

				// The count text starts hidden and is shown only for num above zero, so 0 means a
				// plain dot.
				Text t = rf.FindComponent<Text>("num");
				t.gameObject.SetActive(false);
				if (point.num > 0)
				{
					t.text = point.num.ToString();
					t.gameObject.SetActive(true);
				}
			}
			else
				Debug.LogError("找不到红点的父级Transform");
			// The badge is stored even when the child slot lookup failed, so a later call reuses
			// it instead of creating another.
			tips[slotName].rt = rf;
		}
	}

	public static void RemoveRedPointTip(string slotName)
	{
		if (tips.ContainsKey(slotName))
		{
			tips[slotName].Destroy();
			tips.Remove(slotName);
		}
	}

	public static void RemoveRedPointTip(Transform slot)
	{
		if (slot == null)
			return;
		string slotName = GetHierarchyName(slot);
		if (tips.ContainsKey(slotName))
		{
			tips[slotName].Destroy();
			tips.Remove(slotName);
		}
	}

	public static string GetHierarchyName(Transform rf)
	{
		var slotName = string.Empty;
		// The path is built relative to Engine.Stage2D, which gives the same keys that
		// ShowRedPointTip and RemoveRedPointTip use.
		rf.GetHierarchyName(Engine.Stage2D.transform, ref slotName);
		return slotName;
	}

	public static void GetCommonOffset(int uitype, ref Vector3 offset)
	{
		// Kinds not listed here leave the caller's offset unchanged.
		switch ((EGComType)uitype)
		{
			case EGComType.List:
				offset.x = -68;
				offset.y = -18;
				offset.z = 0;
				break;
			case EGComType.Image:
				offset.x = -20;
				offset.y = -20;
				offset.z = 0;
				break;
			case EGComType.Button:
				offset.x = -35;
				offset.y = -35;
				offset.z = 0;
				break;
			case EGComType.Text:
				offset.x = -70;
				offset.y = -20;
				offset.z = 0;
				break;
			case EGComType.Toggle:
				offset.x = -15;
				offset.y = -15;
				offset.z = 0;
				break;
			case EGComType.Slider:
				offset.x = -110;
				offset.y = -15;
				offset.z = 0;
				break;
			case EGComType.Progressbar:
				offset.x = -12;
				offset.y = -12;
				offset.z = 0;
				break;
		}
	}

	public static void Destroy()
	{
		tips.Clear();
		pointGo = null;
		loadState = 0;
	}
}

public class RedPoint : PoolObject
{
	public RectTransform rt;
	public Vector3 offset;
	public float scaler = 1;
	public byte num;

	public override void Destroy()
	{
		if (rt)
		{
			GameObject.DestroyImmediate(rt.gameObject);
		}

		rt = null;
		base.Destroy();
	}
}

/*
 * Keeps a cache of hurt counts keyed by id, fed from server diffs. Init reads the role part of an
 * SDiff: it upserts HurtCount entries through InitHurt, then drops HurtCountRm keys through
 * hurtRm. Each non-empty map publishes a SetMedicalIconState event. Every method first checks its
 * static XLua.DelegateBridge field and, when one is set, hands the call to it instead of running
 * the C# body. Destroy empties the cache on the shared singleton.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;
using Org.Star.Io.Protobuf;

[ResourceAttr(Name = "BattalionModel")]
public class BattalionModel : XSingleton<BattalionModel>
{
	public class Hurt
	{
		public Hurt()
		{
			XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
			if (hotfix != null)
			{
				hotfix.__Gen_Delegate_Imp26(this);
			}
		}

		public int id;

		public int num;

		public int soldierid;

		private static XLua.DelegateBridge _c__Hotfix0_ctor;
	}

	public Dictionary<int, Hurt> hurtInfoCaches = new Dictionary<int, Hurt>();

	public BattalionModel()
	{
		XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp26(this);
		}
	}

	public void Init(SDiff sdiff)
	{
		XLua.DelegateBridge hotfix = __Hotfix0_Init;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp21(this, sdiff);
			return;
		}
		if (sdiff.Role.HurtCount != null && sdiff.Role.HurtCount.Count > 0)
		{
			InitHurt(sdiff.Role.HurtCount);
			XSingleton<EventManager>.Singleton.Publish(new EventData("SetMedicalIconState"));
		}
		// Removals run after additions, so an id present in both maps of one diff ends up absent
		// from the cache.
		if (sdiff.Role.HurtCountRm != null && sdiff.Role.HurtCountRm.Count > 0)
		{
			hurtRm(sdiff.Role.HurtCountRm);
			XSingleton<EventManager>.Singleton.Publish(new EventData("SetMedicalIconState"));
		}
	}

	public void InitHurt(MapField<int, int> hurtData)
	{
		XLua.DelegateBridge hotfix = __Hotfix0_InitHurt;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp21(this, hurtData);
			return;
		}
		// Upsert: an existing entry keeps its object and only num is overwritten. For example,
		// cache {5: num 3} and data {5: 7, 9: 2} gives 5 with num 7 and a new entry 9 with num 2.
		foreach (KeyValuePair<int, int> hurtDatum in hurtData)
		{
			if (hurtInfoCaches.ContainsKey(hurtDatum.Key))
			{
				hurtInfoCaches[hurtDatum.Key].num = hurtDatum.Value;
			}
			else
			{
				Hurt hurt = new Hurt();
				hurt.id = hurtDatum.Key;
				hurt.num = hurtDatum.Value;
				hurtInfoCaches.Add(hurtDatum.Key, hurt);
			}
		}
	}

	public void hurtRm(MapField<int, int> hurtData)
	{
		XLua.DelegateBridge hotfix = __Hotfix0_hurtRm;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp21(this, hurtData);
			return;
		}
		// Only the keys matter here: map values are ignored, and ids not in the cache are skipped.
		foreach (KeyValuePair<int, int> hurtDatum in hurtData)
		{
			if (hurtInfoCaches.ContainsKey(hurtDatum.Key))
			{
				hurtInfoCaches.Remove(hurtDatum.Key);
			}
		}
	}

	public static void Destroy()
	{
		XLua.DelegateBridge hotfix = __Hotfix0_Destroy;
		if (hotfix != null)
		{
			hotfix.__Gen_Delegate_Imp0();
			return;
		}
		BattalionModel singleton = XSingleton<BattalionModel>.Singleton;
		if (singleton != null)
		{
			singleton.hurtInfoCaches.Clear();
		}
	}

	private static XLua.DelegateBridge _c__Hotfix0_ctor;

	private static XLua.DelegateBridge __Hotfix0_Init;

	private static XLua.DelegateBridge __Hotfix0_InitHurt;

	private static XLua.DelegateBridge __Hotfix0_hurtRm;

	private static XLua.DelegateBridge __Hotfix0_Destroy;
}

/*
 * A singleton holding the role's prayer list, a prayer times count and a prayOverTime value. Init
 * applies an SDiff field by field and changes only what the diff carries. It publishes
 * UpdateGodPrayer whenever the diff has a times value. Destroy resets all three to empty or zero.
 */
using System.Collections.Generic;
using Org.Star.Io.Protobuf;
using Google.Protobuf.Collections;

[ResourceAttr(Name = "UI_TempleModel")]
public class UI_TempleModel : XSingleton<UI_TempleModel>
{ 
    private int praytimes;
    private int prayovertime;
    private List<int> pray=new List<int>();
    
	public int prayTimes
	{
		get 
		{ 
			return praytimes;
		}
		set 
		{
			praytimes = value;
		}
	}
	
	public int prayOverTime
	{
		get 
		{ 
			return prayovertime;
		}
		set 
		{
			prayovertime = value;
		}
	}

	/// <summary>
	/// Refills the existing list in place, so references from GetPray see the new values.
	/// </summary>
	public void SetPray(RepeatedField<int> data)
    {
        pray.Clear();
        foreach (var item in data)
        {
            pray.Add(item);
        }
    }

    /// <summary>
    /// Returns the stored list itself, so changes made by callers change the model.
    /// </summary>
    public List<int> GetPray()
    {
        return pray;
    }

    public void Init(SDiff sdiff)
    {
        // An empty Pray field leaves the old list as it was, so a diff cannot clear it.
        if (sdiff.Role.Pray.Count > 0)
        {
            XSingleton<UI_TempleModel>.Singleton.SetPray(sdiff.Role.Pray);
        }

        if (sdiff.Role.Praytimes != null)
        {
            XSingleton<UI_TempleModel>.Singleton.prayTimes = sdiff.Role.Praytimes.Value;

            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateGodPrayer", null, null));
        }

        if (sdiff.Role.Prayovertime != null)
        {
            XSingleton<UI_TempleModel>.Singleton.prayOverTime = sdiff.Role.Prayovertime.Value;
        }
    }

    public static void Destroy()
    {
        UI_TempleModel model = XSingleton<UI_TempleModel>.Singleton;
        if (model != null)
        {
            model.pray.Clear();
            model.prayTimes = 0;
            model.prayOverTime = 0;
        }
    }
}

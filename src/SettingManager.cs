/*
 * Keeps the user's sound, effect, power-save and picture-quality switches, plus the device IMEI
 * and brand, in one SettingData cached in cdata. cdata is loaded lazily from the single-row SQLite
 * table "setting_tb". Switches are stored inverted: 0 means on and 1 means off. SaveSettingOpen
 * rewrites the whole table. The IMEI and brand setters only change the cached object, which is
 * written by the next SaveSettingOpen.
 */
using UnityEngine;
using Org.Star.Io.Protobuf;
public class SettingManager : XSingleton<SettingManager>
{
    SettingData cdata;
    public int setpush = 1;

    public void InitData(SDiff sdiff)
    {
        if (sdiff.Role.Push != null)
        {
            // Push is nullable. When it is absent, setpush keeps its current value, which starts
            // at 1.
            setpush = sdiff.Role.Push.Value;
        }
    }

    public void Init()
    {
        // The IMEI arrives later through a callback, while the brand is read and stored at once.
        XSingleton<PlantformManager>.Singleton.GetDeviceIMEI(GetIMEICallback);
        SaveDevBrand(XSingleton<PlantformManager>.Singleton.GetDeviceBrand());
    }

    /// <summary>
    /// 获取IMEIcallback
    /// </summary>
    /// <param name="imei">Imei.</param>
    private void GetIMEICallback(string imei)
    {
        // The IMEI callback is unregistered before the value is stored.
        XSingleton<PlantformManager>.Singleton.RemoveGetDeviceIMEI();

        SaveDevIMEI(imei);
    }
    public void SaveDevIMEI(string devimei)
    {
        // This only changes memory; the table holds the new IMEI after the next SaveSettingOpen.
        GetReadSettingData();
        cdata.devimei = devimei;
    }
    public void SaveDevBrand(string devbrand)
    {
        GetReadSettingData();
        cdata.devbrand = devbrand;
    }

    public string GetDevIMEI()
    {
        GetReadSettingData();
        return cdata.devimei;
    }

    public string GetDevBrand()
    {
        GetReadSettingData();
        return cdata.devbrand;
    }

    public bool GetBattery()
    {
        return SettingOpenByType(Enum_SettingType.PowerSave);
    }
    public bool GetRenderQuality()
    {
        return SettingOpenByType(Enum_SettingType.PicQuality);
    }

    public void SaveSettingOpen(Enum_SettingType _enum, bool openOrOff)
    {
        // The encoding is inverted. SaveSettingOpen(SoundBG, false) stores sound = 1, and
        // SettingOpenByType(SoundBG) then returns false.
        int value = 0;
        if (openOrOff)
        {
            value = 0;
        }
        else
        {
            value = 1;
        }
        GetReadSettingData();

        // An enum value not listed here changes nothing, but the table is still rewritten below.
        switch (_enum)
        {
            case Enum_SettingType.SoundBG:
                cdata.sound = value;
                break;
            case Enum_SettingType.Effect:
                cdata.effect = value;
                break;
            case Enum_SettingType.PowerSave:
                cdata.powersave = value;
                break;
            case Enum_SettingType.PicQuality:
                cdata.picquality = value;
                break;
        }

        SaveSettingToLocal(new SettingData[] { cdata });
    }

    private SettingData GetReadSettingData()
    {
        if (cdata == null)
        {
            var dataArr = ReadLocalSetting();
            // With an empty table, a fresh SettingData is used: all switches are 0 (on) and the
            // device strings are "default". It is not written until a save.
            if (dataArr.Length == 0)
            {
                cdata = new SettingData();
            }
            else
            {
                // Only the first row is read.
                this.cdata = dataArr[0];
            }
        }
        return cdata;
    }

    public bool SettingOpenByType(Enum_SettingType _enum)
    {
        GetReadSettingData();

        switch (_enum)
        {
            case Enum_SettingType.SoundBG:
                return cdata.sound == 0;
            case Enum_SettingType.Effect:
                return cdata.effect == 0;
            case Enum_SettingType.PowerSave:
                return cdata.powersave == 0;
            case Enum_SettingType.PicQuality:
                return cdata.picquality == 0;
            default:
                // Any type without a stored column reports as on.
                return true;
        }
    }

    private void CreateMusicTable()
    {
        SQLiteHelper.CreateTableA("setting_tb",
            new[] { "sound", "effect", "powersave", "picquality", "devimei", "devbrand" },
            new[] { "INTEGER", "INTEGER", "INTEGER", "INTEGER", "TEXT", "TEXT" });
    }

    private void SaveSettingToLocal(SettingData[] datas)
    {
        CreateMusicTable();
        // Deleting every row before the insert keeps the table at a single row.
        SQLiteHelper.DeleteAllValues("setting_tb");
        SQLiteHelper.BatchInsert<SettingData>("setting_tb", datas);
    }

    private SettingData[] ReadLocalSetting()
    {
        CreateMusicTable();
        return SQLiteHelper.ReadFullTable<SettingData>("setting_tb");
    }
}

public class SettingData
{
    public int sound;
    public int effect;
    public int powersave;
    public int picquality;
    public string devimei = "default";
    public string devbrand = "default";
}

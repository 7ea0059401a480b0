using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Settings of the client, read at the start from the resource cfg/appconfig: one key=value line
/// each, the key being the name of a field below.
/// </summary>
public class AppConfig
{
    // Development mode: no hot update, and the loaders load nothing from packages.
    public static bool EV_DEV;
    // Hot update of the resources from RES_R_PATH at the start.
    public static bool RES_HOT;
    // LogManager writes the log file.
    public static bool IS_LOG;
    // Util.Log and its kin print to the console.
    public static bool IS_C_LOG;
    public static bool OPEN_GUIDE;
    // The login scene opens the account login window instead of the start page.
    public static bool SWITCH_ACCOUNT;

    // Interval of the log file writer, in milliseconds.
    public static int logSec;
    public static int frameRate;
    public static int netFrameRate;

    public static string SERVER_IP;
    public static int SERVER_PORT;

    // Address the hot update downloads from.
    public static string RES_R_PATH;
    // Page opened when a new package must be installed.
    public static string DOWNLOADPACKAGE_PATH;
    // Address of the notice requests.
    public static string NOCTICE_PATH;

    // Screen size, and the scale and left offset from a touch to the stage.
    public static int APPW;
    public static int APPH;
    public static float APPSCALERATE;
    public static float APPLEFT;

    public static void Init()
    {
        TextAsset asset = Resources.Load<TextAsset>("cfg/appconfig");
        string[] lines = asset.text.Split('\n');
        for (int i = 0; i < lines.Length; i++)
        {
            int index = lines[i].IndexOf('=');
            if (index <= 0)
            {
                continue;
            }
            FieldInfo field = typeof(AppConfig).GetField(lines[i].Substring(0, index).Trim());
            field.SetValue(null, Convert.ChangeType(lines[i].Substring(index + 1).Trim(), field.FieldType, CultureInfo.InvariantCulture));
        }
    }
}

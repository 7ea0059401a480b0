/*
 * Static formatting helpers that turn epoch timestamps, second counts and large numbers into
 * display strings, using CodeHelper.GetWord for localized words. Nothing is cached or shared
 * between calls.
 */
using UnityEngine;
using XLua;

[Hotfix]
public class FormatHelper
{
    /// <summary>
    /// Converts a seconds timestamp to local time by appending seven zeros, which multiplies it by
    /// the 10,000,000 ticks in a second, and then adding that span to the local-time epoch. Type 2
    /// gives the date and minutes, 3 the date only, and 4 each field followed by a looked-up word;
    /// any other type gives the full date and time with slashes.
    /// </summary>
    public static string getTime(int type, int timeStamp)
    {
        var time = System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        long lTime = long.Parse(timeStamp + "0000000");
        var toNow = new System.TimeSpan(lTime);
        var dt = time.Add(toNow);
        if (type == 2)
        {
            return dt.ToString("yyyy-MM-dd HH:mm");
        }
        else if (type == 3)
        {
            return dt.ToString("yyyy-MM-dd");
        }
        else if (type == 4)
        {
            return dt.Year + CodeHelper.GetWord(50031) + dt.Month + CodeHelper.GetWord(50032) + dt.Day + CodeHelper.GetWord(50033) + dt.Hour + CodeHelper.GetWord(57) + dt.Minute + CodeHelper.GetWord(50035) + dt.Second + CodeHelper.GetWord(50036);
        }
        else
        {
            return dt.ToString("yyyy/MM/dd HH:mm:ss");
        }
    }

    /// <summary>
    /// Same conversion as getTime, but returns the DateTime itself.
    /// </summary>
    public static System.DateTime getTimeForDateTime(int timeStamp)
    {
        var time = System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        long lTime = long.Parse(timeStamp + "0000000");
        var toNow = new System.TimeSpan(lTime);
        var dt = time.Add(toNow);
        return dt;
    }

    /// <summary>
    /// Hours are not wrapped at 24: 90061 seconds gives 25:01:01, and 3725 gives 01:02:05.
    /// </summary>
    public static string ConvertTimeToHours(int secondTime)
    {
        return string.Format("{0:D2}:{1:D2}:{2:D2}", (secondTime / 3600), (secondTime % 3600 / 60), (secondTime % 3600 % 60));
    }

    /// <summary>
    /// Splits off whole days first and formats the rest as time: 90061 seconds gives 1d 01:01:01.
    /// </summary>
    public static string ConvertTimeToDays(int secondTime)
    {
        return string.Format("{0:D1}d {1:D2}:{2:D2}:{3:D2}", (secondTime / 86400), (secondTime / 3600 % 24), (secondTime / 60 % 60), (secondTime % 60));
    }

    /// <summary>
    /// Negative input gives ----, and 11 to 3600 seconds uses the word for id 104134 with 1. Up to
    /// a day it shows whole hours (7200 gives 2), and beyond that whole days. 0 to 10 seconds
    /// returns an empty string.
    /// </summary>
    public static string ConvertTimeToOffline(int secondTime)
    {
        var seconds = secondTime;
        if(seconds < 0)
        {
            return "----";
        }

        if (seconds <= 3600 && seconds > 10)
        {
            return string.Format(CodeHelper.GetWord(104134), 1);
        }else if (seconds <= 86400 && seconds > 3600)
        {
            var hours = seconds / 3600;
            return string.Format(CodeHelper.GetWord(104056), hours);//离线~小时
        }else if (seconds > 86400)
        {
            var days = seconds / 86400;
            return string.Format(CodeHelper.GetWord(104057), days);//离线~天
        }
        return string.Empty;
    }

    /// <summary>
    /// Subtracts a fixed tick offset from the current UTC ticks and divides by the ticks per
    /// second, returning whole seconds.
    /// </summary>
    public static long formatTime()
    {
        System.DateTime now = System.DateTime.Now;
        System.DateTime dtUTC = now.ToUniversalTime();
        long tickTime = (dtUTC.Ticks - 621355968000000000) / 10000000;
        return tickTime;
    }

    /// <summary>
    /// Builds hours, minutes and seconds, each followed by a looked-up word, and omits zero parts:
    /// 3725 gives 1, 2 and 5 with their words, and 0 gives an empty string.
    /// </summary>
    public static string TimeToHours(int secondTime)
    {
        string str = string.Empty;
        int hours = secondTime / 3600;
        if (hours > 0)
        {
            str = str + hours + CodeHelper.GetWord(52);
        }
        int minute = (secondTime - hours * 3600) / 60;
        if (minute > 0)
        {
            str = str + minute + CodeHelper.GetWord(53);
        }
        int second = secondTime - hours * 3600 - minute * 60;
        if (second > 0)
        {
            str = str + second + CodeHelper.GetWord(54);
        }
        return str;
    }

    /// <summary>
    /// Like TimeToHours but without seconds, so any input under 60 yields an empty string.
    /// </summary>
    public static string TimeToHours2(int secondTime)
    {
        string str = string.Empty;
        int hours = secondTime / 3600;
        if (hours > 0)
        {
            str = str + hours + CodeHelper.GetWord(52);
        }
        int minute = (secondTime - hours * 3600) / 60;
        if (minute > 0)
        {
            str = str + minute + CodeHelper.GetWord(53);
        }
        return str;
    }

    /// <summary>
    /// Formats with N2 or N1 and then trims trailing zeros: for l = 2, 1.50 becomes 1.5 and 2.00
    /// becomes 2. Any other l leaves res null, so only the postfix is returned.
    /// </summary>
    public static string FormatNumber0(float t, int l, string postfix)
    {
        string res = null;
        if (l == 2)
        {
            res = string.Format("{0:N2}", t);
            if (res.Substring(res.Length - 3) == ".00")
            {
                res = res.Substring(0, res.Length - 3);
            }
            else if (res.Substring(res.Length - 1) == "0")
            {
                res = res.Substring(0, res.Length - 1);
            }
        }
        else if (l == 1)
        {
            res = string.Format("{0:N1}", t);
            if (res.Substring(res.Length - 2) == ".0")
            {
                res = res.Substring(0, res.Length - 2);
            }
        }
        return res + postfix;
    }

    /// <summary>
    /// Abbreviates counts. Values below 10000 are unchanged, and values below a million become
    /// whole thousands (12345 gives 12K). Above that it uses M with two, one or no decimals as
    /// magnitude grows (1234567 gives 1.23M). Then it uses B with two decimals below ten billion
    /// and one decimal up to a trillion; from a trillion on it returns 999B.
    /// </summary>
    public static string SetTextNumberPub(long v)
    {
        string tS = v.ToString();
        if (v < 10000)
        {
        }
        else if (v < 1000000)
        {
            tS = string.Format("{0:D1}K", (v / 1000));
        }
        else if (v < 10000000)
        {
            tS = FormatNumber0(float.Parse(tS) / float.Parse("1000000"), 2, "M");
        }
        else if (v < 100000000)
        {
            tS = FormatNumber0(float.Parse(tS) / float.Parse("1000000"), 1, "M");
        }
        else if (v < 1000000000)
        {
            tS = string.Format("{0:D1}M", (v / 1000000));
        }
        else if (v < 10000000000)
        {
            tS = FormatNumber0(float.Parse(tS) / float.Parse("1000000000"), 2, "B");
        }
        else if (v < 100000000000)
        {
            tS = FormatNumber0(float.Parse(tS) / float.Parse("1000000000"), 1, "B");
        }
        else if (v < 1000000000000)
        {
            tS = FormatNumber0(float.Parse(tS) / float.Parse("1000000000"), 1, "B");
        }
        //max
        else if (v >= 1000000000000)
        {
            tS = "999B";
        }
        return tS;
    }
}

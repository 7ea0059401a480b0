/*
 * Static helpers used across the client: gated logging, network checks, random numbers, 2D
 * geometry, color unpacking, pooled timers, resource loading and destruction, JSON and binary file
 * reading, UI layout sizing, and conversion between world and canvas coordinates. Most methods
 * stand alone; the shared pieces are AppConfig (log switch, touch scaling), CorePool (TimeTrigger
 * instances), LoadManager (queued loads) and Engine.Camera2D. CaculateArcPoint produces the
 * coefficients that GetArcPositionY evaluates. The one mutable field, tempLen, is a static scratch
 * value shared by every caller of GetNearValueInVec.
 */
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;
using DG.Tweening;
using Facebook.Unity;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using Random = UnityEngine.Random;

public class Util
{
    /// <summary>
    /// Direction codes; D, L, U and R are powers of two, each a single bit.
    /// </summary>
    public const byte DEFAULT = 0;
    public const byte D = 1;
    public const byte L = 2;
    public const byte U = 4;
    public const byte R = 8;

    /// <summary>
    /// Marked for XLua so a Lua function can be bound to this delegate type and called from C#.
    /// </summary>
    [CSharpCallLua]
    public delegate void Callback<T>(T t);

    public Util()
    {
    }
    /// <summary>
    /// Goes through the LogManager singleton and is not gated by AppConfig.IS_C_LOG, unlike the
    /// three methods below.
    /// </summary>
    public static void OutLog(string log)
    {
        XSingleton<LogManager>.Singleton.OutLog(log);
    }
    public static void Log(String log)
    {
        // When the flag is false the message is dropped entirely.
        if (AppConfig.IS_C_LOG)
        {
            Debug.Log(log);
        }
    }
    public static void LogWarning(String log)
    {
        if (AppConfig.IS_C_LOG)
        {
            Debug.LogWarning(log);
        }
    }

    public static void LogError(String log)
    {
        if (AppConfig.IS_C_LOG)
        {
            Debug.LogError(log);
        }
    }
    public static byte GetDir(int fx, int fy, int tox, int toy)
    {
        if (tox < fx) { 
            //ta在左边
        }
        return 1;
    }
    
    /// <summary>
    /// Returns R only when the target is strictly to the right; equal positions and a target on the
    /// left both give L.
    /// </summary>
    public static byte GetDirLine(float fx, float tox)
    {
        if (fx == tox)
        {
            return L;
        }
        else if(fx < tox)
        {
            return R;
        }
        
        return L;
    }
    public static bool NetworkAble()
    {
        return Application.internetReachability != NetworkReachability.NotReachable;
    }

    public static bool IsCarrierNetWork()
    {
        return Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork;
    }

    public static bool IsWifiNetWork()
    {
        return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
    }
    public static NetworkReachability GetNetworkState()
    {
        return Application.internetReachability;
    }
    /// <summary>
    /// Unity's integer Range excludes the upper bound, so this yields 0 to seed-1;
    /// GetRandomValue(4) gives 0..3.
    /// </summary>
    public static int GetRandomValue(int seed)
    {
        return Random.Range(0, seed);
    }
    public static int GetRandomValue(int min, int max)
    {
        return Random.Range(min, max);
    }
    /// <summary>
    /// The float overload of Random.Range includes both bounds.
    /// </summary>
    public static float GetRandomValue(float min, float max)
    {
        return Random.Range(min, max);
    }
    //随机一个列表
    public static void RandList<T>(List<T> ve) where T : UnityEngine.Object
    {
        // Shuffles in place. num2 counts the items still at the front of the list; each pass takes
        // one of them at random and moves it to the end. The front shrinks until every item has
        // been moved once. With [a,b,c], picking 1 then 0 then 0 gives [a,c,b], then [c,b,a], then
        // [b,a,c].
        int num = 0;
        int num2 = ve.Count;
        int num3 = num2;
        for (int i = 0; i < num3; i++)
        {
            num = GetRandomValue(num2);
            T value = ve[num];
            ve.RemoveAt(num);
            ve.Add(value);
            num2--;
        }
    }
    /// <summary>
    /// Returns radians in -π..π. Math.Atan2 takes the y difference first, so a target straight
    /// above gives π/2.
    /// </summary>
    public static float GetDirectAngle(float curpx, float curpy, float targetpx, float targetpy)
    {
        return (float)Math.Atan2(targetpy - curpy, targetpx - curpx);
    }
    /// <summary>
    /// Same angle as GetDirectAngle, converted to degrees: a target straight above gives 90.
    /// </summary>
    public static float GetRadiansDirectAngle(float curpx, float curpy, float targetpx, float targetpy)
    {
        return (float)(Math.Atan2(targetpy - curpy, targetpx - curpx) * 180 / Math.PI);
    }
    //判断两点间距离
    public static float GetDistanceTowPoint(float curpx,float curpy, float targetpx, float targetpy)
    {
        float dx = targetpx - curpx;
        float dy = targetpy - curpy;
        return (float)Math.Sqrt(dx * dx + dy * dy);
    }

    public static float GetDistanceTowPosx(float curpx, float targetpx)
    {
        return Math.Abs(targetpx - curpx);
    }

    /// <summary>
    /// Squared distance, for comparing distances without a square root; points (0,0) and (3,4) give
    /// 25.
    /// </summary>
    public static float GetDistanceTowPointNoSq(float curpx, float curpy, float targetpx, float targetpy)
    {
        float dx = targetpx - curpx;
        float dy = targetpy - curpy;
        return (dx * dx + dy * dy);
    }

    /// <summary>
    /// Multiplies by 180/π: an input of π returns 180.
    /// </summary>
    public static double GetRadiansByDegrees(double radians)
    {
        return radians * 180 / Math.PI;
    }
    /// <summary>
    /// Multiplies by π/180: an input of 180 returns π.
    /// </summary>
    public static double GetDegreesByRadians(double degrees)
    {
        return degrees * Math.PI / 180;
    }
    /// <summary>
    /// Evaluates y = a·x² + b·x + c, reading a, b and c from para.x, para.y and para.z as
    /// CaculateArcPoint stores them.
    /// </summary>
    public static float GetArcPositionY(Vector3 para, float x)
    {
        return para.x * (x * x) + para.y * x + para.z;
    }
    /// <summary>
    /// Solves for the parabola through three points: the start fp, the end tp, and a peak at the
    /// midpoint x raised h above the start's y. The result is (a, b, c) for GetArcPositionY. With
    /// fp=(0,0), tp=(2,0), h=1 it gives (-1, 2, 0), so y=-x²+2x and x=1 gives 1. When fp.x equals
    /// tp.x the denominators are zero and the float results are not finite.
    /// </summary>
    public static Vector3 CaculateArcPoint(Vector2 fp, Vector2 tp, int h)
    {
        float ax = fp.x;
        float ay = fp.y;
        float bx = tp.x;
        float by = tp.y;
        float adis = bx - ax;
        // fy holds the midpoint x and fx holds the peak y; the names are swapped relative to their
        // use in the formulas.
        float fy = ax + adis / 2.0f;
        float fx = ay + h;
        Vector3 abc = new Vector3();
        abc.y = ((ay - by) * (ax * ax - fy * fy) - (ay - fx) * (ax * ax - bx * bx)) / ((ax - bx) * (ax * ax - fy * fy) - (ax - fy) * (ax * ax - bx * bx));
        abc.x = (ay - fx - abc.y * (ax - fy)) / (ax * ax - fy * fy);
        abc.z = ay - abc.x * ax * ax - abc.y * ax;
        return abc;
    }

    private static int tempLen = 0;
    /// <summary>
    /// Expects vec sorted ascending. Returns the index of an exact match, or of the element just
    /// below mvalue. With [10,20,30], 25 gives 1, 35 gives 2, and 5 gives 0 because nothing matches
    /// and the loop falls through.
    /// </summary>
    public static int GetNearValueInVec(List<int> vec, int mvalue)
    {
        // An empty list throws here, since index -1 is read before any count check.
        if (mvalue > vec[vec.Count - 1]) return vec.Count - 1;
        tempLen = vec.Count;
        for (int i = 0; i < tempLen; ++i)
        {
            if (vec[i] == mvalue)
            {
                return i;
            }
            else if (i + 1 < tempLen && vec[i] < mvalue && vec[i + 1] > mvalue)
            {
                return i;
            }
        }
        return 0;
    }
    //颜色转换
    public static Color ConvertIntToColor32(uint color)
    {
        // Reads color as 0xAARRGGBB; 0x80FF0000 gives red 1, green 0, blue 0 and alpha 128/255.
        uint r, g, b, a;
        r = (color & 0xff0000);//Convert hex to int
        r = r >> 16;//Move to right 
        g = (color & 0xff00);//Convert hex to int
        g = g >> 8;//Move to right 
        b = color & 0xff;//Convert hex to int
        a = color >> 24;//Move to right
        return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
    }

    /// <summary>
    /// Reads the low three bytes as 0xRRGGBB and ignores the top byte; the three-argument Color
    /// constructor sets alpha to 1.
    /// </summary>
    public static Color ConvertIntToColor24(int color)
    {
        int r, g, b;
        r = (color & 0xff0000);//Convert hex to int
        r = r >> 16;//Move to right 
        g = (color & 0xff00);//Convert hex to int
        g = g >> 8;//Move to right 
        b = color & 0xff;//Convert hex to int
        return new Color(r / 255f, g / 255f, b / 255f);
    }

    /// <summary>
    /// bound is (minX, minY, maxX, maxY) and all comparisons are strict, so a point on an edge is
    /// outside.
    /// </summary>
    public static bool IsInBound(Vector4 bound,Vector2 pos)
    {
        if (pos.x > bound.x && pos.y > bound.y && pos.x < bound.z && pos.y < bound.w)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Scales the mouse position by AppConfig.APPSCALERATE first, then adds AppConfig.APPLEFT only
    /// to x.
    /// </summary>
    public static Vector3 GetTouchStagePosition()
    {
        Vector3 touchPosition = Input.mousePosition * AppConfig.APPSCALERATE;
        touchPosition.x += AppConfig.APPLEFT;
        return touchPosition;
    }

    /// <summary>
    /// Takes a TimeTrigger from the pool and starts it for one run; keep the return value to stop
    /// it with ClearTimeout.
    /// </summary>
    public static TimeTrigger SetTimeout(Action function, float time)
    {
        var timeout = CorePool.GetInstanceFromPool("TimeTrigger") as TimeTrigger;
        timeout.Start(time, function);
        return timeout;

    }
    public static void ClearTimeout(TimeTrigger t)
    {
        if (t != null)
        {
            t.Stop();
        }
    }
    public static void ClearInterval(TimeTrigger t)
    {
        if (t != null)
        {
            t.Stop();
        }
    }

    public static TimeTrigger SetInterval(Action function, int repeateTime)
    {
        var timeout = CorePool.GetInstanceFromPool("TimeTrigger") as TimeTrigger;
        // int.MaxValue as the repeat count keeps the trigger firing until ClearInterval stops it.
        timeout.Start(repeateTime, function, int.MaxValue);
        return timeout;
    }
    /// <summary>
    /// Uses Unity's JsonUtility, so T must be a type JsonUtility can serialize.
    /// </summary>
    public static T parseJson<T>(string str)
    {
        return JsonUtility.FromJson<T>(str);
    }
    public static string toJson<T>(T obj)
    {
        return JsonUtility.ToJson(obj);
    }
    //加载一个资源文件
    public static void LoadOneResource(string url, LoadFile.LoadComplete complete, string restype = null)
    {
        // Builds a single LoadFile and queues it with LoadManager; restype is set only when given,
        // otherwise the LoadFile keeps its own default.
        LoadFile loadfile = new LoadFile();
        loadfile.Url = url;
        if (restype != null)
        {
            loadfile.ResType = restype;
        }
        // The result is passed to Util.Destroy right after complete returns, so complete must take
        // whatever it needs from the result before returning.
        loadfile.LoadCompHandler = (result) =>
        {
            if (complete != null)
            {
                complete(result);
            }
            Util.Destroy(result);
        };
        LoadManager.AddLoadFile(loadfile);
    }
    /// <summary>
    /// Destroys each element and then empties the list, so the list no longer refers to the
    /// destroyed objects.
    /// </summary>
    public static void DestroyList<T>(List<T> objs) where T : IBObject
    {
        for (int i = 0; i < objs.Count; ++i)
        {
            Util.Destroy(objs[i]);
        }
        objs.Clear();
    }
    //销毁列表
    public static void DestroyUnityList<T>(List<T> objs) where T : UnityEngine.Object
    {
        for (int i = 0; i < objs.Count; ++i)
        {
            Util.Destroy(objs[i]);
        }
        objs.Clear();
    }

    /// <summary>
    /// Destroys at once rather than at the end of the frame as Destroy does; the null check makes a
    /// null argument a no-op.
    /// </summary>
    public static void DestroyImmediate(UnityEngine.Object obj)
    {
        if (obj != null)
        {
            UnityEngine.Object.DestroyImmediate(obj);
            obj = null;
        }
    }

    /// <summary>
    /// Unity defers the actual destruction until after the current update loop.
    /// </summary>
    public static void Destroy(UnityEngine.Object obj)
    {
        if (obj != null)
        {
            UnityEngine.Object.Destroy(obj);
            obj = null;
        }
    }

    /// <summary>
    /// Calls the object's own Destroy method instead of Unity's.
    /// </summary>
    public static void Destroy(IBObject obj)
    {
        if (obj != null)
        {
            obj.Destroy();
        }
    }

    /// <summary>
    /// Returns default(T) when the file does not exist; otherwise parses the whole file text with
    /// JsonUtility.
    /// </summary>
    public static T ReadJsonBundle<T>(string bundle_json)
    {
        if (!File.Exists(bundle_json))
        {
            return default(T);
        }

        TextReader tr = new StreamReader(bundle_json);
        if (tr == null)
        {
            Util.Log("DontRead");
            return default(T);
        }
        T config = Util.parseJson<T>(tr.ReadToEnd());
        return config;
    }

    /// <summary>
    /// Resets local position, rotation and scale after reparenting, so the child sits at the
    /// parent's origin with no rotation and unit scale.
    /// </summary>
    public static void AddParent(Transform parent, Transform child)
    {
        child.parent = parent;
        child.localPosition = Vector3.zero;
        child.localRotation = Quaternion.identity;
        child.localScale = Vector3.one;
    }

    /// <summary>
    /// "hello" becomes "Hello"; an empty string throws from Substring(0, 1).
    /// </summary>
    public static string FirstCaseStr(string str)
    {
        string tempStr = str.Substring(0, 1);
        tempStr = tempStr.ToUpper();
        return tempStr + str.Substring(1);
    }

    public static Vector2 GetPreferredSize(GameObject obj)
    {
        // Forces a layout rebuild first so the sizes read below reflect the current content. obj
        // must have a RectTransform and a ContentSizeFitter.
        LayoutRebuilder.ForceRebuildLayoutImmediate(obj.GetComponent<RectTransform>());
        return new Vector2(HandleSelfFittingAlongAxis(0, obj), HandleSelfFittingAlongAxis(1, obj));
    }

    /// <summary>
    /// Axis 0 is horizontal and 1 is vertical. MinSize fitting reports the minimum size; any other
    /// fit mode reports the preferred size.
    /// </summary>
    private static float HandleSelfFittingAlongAxis(int axis, GameObject obj)
    {
        ContentSizeFitter.FitMode fitting = axis == 0 ? obj.GetComponent<ContentSizeFitter>().horizontalFit : obj.GetComponent<ContentSizeFitter>().verticalFit;
        if (fitting == ContentSizeFitter.FitMode.MinSize)
            return LayoutUtility.GetMinSize(obj.GetComponent<RectTransform>(), axis);
        else
            return LayoutUtility.GetPreferredSize(obj.GetComponent<RectTransform>(), axis);
    }

    public static void CalculateParticleSize(Transform parent, Vector3 oriScale)
    {
        float standerWidth = 1920;
        float standerHeight = 1080;
        float standerRatio = standerWidth / standerHeight;
        // Only screens narrower than 16:9 are rescaled. At 1440×1080 the ratio is 1.333 against
        // 1.778, so ratioRate is 0.75 and each particle gets oriScale·0.75. Wider screens leave
        // scales unchanged.
        float curRatio = (float)Screen.width / (float)Screen.height;
        float ratioRate = curRatio / standerRatio;
        // The true argument also collects particle systems on inactive children.
        ParticleSystem[] particals = parent.GetComponentsInChildren<ParticleSystem>(true);

        foreach (var particle in particals)
        {
            if (curRatio < standerRatio)
            {
                particle.transform.localScale = oriScale * ratioRate;
            }
        }

    }
    /// <summary>
    /// Same rule as the overload above, but scales from Vector3.one instead of a given base scale.
    /// </summary>
    public static void CalculateParticleSize(Transform parent)
    {
        float standerWidth = 1920;
        float standerHeight = 1080;
        float standerRatio = standerWidth / standerHeight;
        float curRatio = (float)Screen.width / (float)Screen.height;
        float ratioRate = curRatio / standerRatio;
        ParticleSystem[] particals = parent.GetComponentsInChildren<ParticleSystem>(true);

        foreach (var particle in particals)
        {
            if (curRatio < standerRatio)
            {
                particle.transform.localScale = Vector3.one * ratioRate;
            }
        }
    }

    /// <summary>
    /// Projects the world point to the screen with camera, then into canvasRectTransform's local
    /// space; z in the result is 0.
    /// </summary>
    public static Vector3 WorldToUGUIPosition(RectTransform canvasRectTransform, Camera camera, Vector3 worldPosition)
    {
        Vector2 postion;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(canvasRectTransform, camera.WorldToScreenPoint(worldPosition), camera, out postion);
        return new Vector3(postion.x, postion.y);
    }
    public static Vector3 UGUIPositionToWorld(Vector3 position)
    {
        Vector3 tCameraToPos;
        tCameraToPos = RectTransformUtility.WorldToScreenPoint(Engine.Camera2D, position);
        tCameraToPos.z = 0;
        Vector3 pos = Engine.Camera2D.transform.position;
        // Sets z to the depth gap between Camera2D and the point, so ScreenToWorldPoint returns a
        // point on the same depth plane as the input.
        tCameraToPos.z = Mathf.Abs(pos.z - position.z);
        return Engine.Camera2D.ScreenToWorldPoint(tCameraToPos);
    }

    public static byte[] ReadBinaryFromAssets(string npath)
    {
        // Joins the paths by plain concatenation, so npath must begin with a path separator.
        return ReadBinaryFile(Application.dataPath + npath);
    }

    /// <summary>
    /// Returns null when the file is missing or any read fails; failures are logged by message and
    /// not rethrown.
    /// </summary>
    public static byte[] ReadBinaryFile(string npath)
    {
        byte[] buffer = null;
        FileStream fs = null;
        BinaryReader br = null;
        try
        {
            if (!File.Exists(npath))
            {
                Debug.Log("read file no find");
                return null;
            }
            fs = new FileStream(npath, FileMode.Open, FileAccess.Read);
            br = new BinaryReader(fs);
            buffer = br.ReadBytes((int)fs.Length);
            br.Close();
            fs.Close();
            // Clearing both references after a successful close keeps the finally block from
            // closing them a second time.
            br = null;
            fs = null;
        }
        catch (Exception e)
        {
            Debug.Log(e.Message);
        }
        finally
        {
            // Reached with non-null streams only when an exception occurred after they were
            // opened; each close is wrapped so a failing close cannot escape.
            if (br != null)
            {
                try
                {
                    br.Close();
                }
                catch
                {

                }
            }
            if (fs != null)
            {
                try
                {
                    fs.Close();
                }
                catch
                {

                }
            }
        }

        return buffer;
    }
}

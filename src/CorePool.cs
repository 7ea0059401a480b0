/*
 * Pools PoolObject instances by type name in static state shared by all callers: objects are
 * reused when Get() accepts them, and are otherwise created by reflection. Tick periodically calls
 * Doback on objects marked WAIT_DESTROY, and disposePool drops objects marked NO_ACTIVED.
 */
using System.Collections.Generic;
using System;

public class CorePool
{   
    static Dictionary<string, List<PoolObject>> pool = new Dictionary<string, List<PoolObject>>();
    static short index = 0;

    public static PoolObject GetInstanceFromPool(string className)
    {
        if (!pool.ContainsKey(className)) 
        {
            pool[className] = new List<PoolObject>();
        }
        List<PoolObject> objs = pool[className];
        for (int i = 0; i < objs.Count; i++)
        {
            // The first object whose Get() returns true is handed out, so list order decides which
            // instance is reused.
            if (objs[i].Get())
            {
                return objs[i];
            }
        }
        // className must resolve through Type.GetType to a type with a public parameterless
        // constructor; the new object is added to the pool before Get() is called on it.
        PoolObject t = (PoolObject)Activator.CreateInstance(Type.GetType(className));

        pool[className].Add(t);
        t.Get();
        return t;
    }

    public static void Tick()
    {
        // The sweep runs once in every 1001 calls, because after a sweep index is 1 and must climb
        // back past 1000.
        if (index > 1000)
        {
            index = 0;
            int i = 0;
            foreach(KeyValuePair<string, List<PoolObject>> kvp in pool)
            {
                i = 0;
                for (; i<kvp.Value.Count; i++)
                {
                    if (kvp.Value[i].Actived == PoolObject.WAIT_DESTROY)
                    {
                        kvp.Value[i].Doback();
                    }
                }
            }
        }
        index++;
    }

    public static void disposePool()
    {
        foreach (KeyValuePair<string, List<PoolObject>> kvp in pool)
        {
            for (int i = 0; i < kvp.Value.Count; i++)
            {
                if (kvp.Value[i].Actived == PoolObject.NO_ACTIVED)
                {
                    // Decrementing i keeps the loop on the element that shifted into the removed
                    // slot.
                    kvp.Value.RemoveAt(i);
                    i--;
                }
            }
        }
    }
}

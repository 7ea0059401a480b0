/*
 * Singleton helpers for int-to-int dictionaries that the caller passes in: add overwrites an
 * existing key, and remove reports whether the key was there.
 */
using System.Collections.Generic;

public class CacheMapHelper : XSingleton<CacheMapHelper>
{
    public void add(Dictionary<int, int> caches, int k, int v)
    {
        if (caches.ContainsKey(k))
        {
            caches[k] = v;
        }
        else
        {
            caches.Add(k, v);
        }
    }

    /// <summary>
    /// A missing key returns 0, which looks the same as a stored 0.
    /// </summary>
    public int get(Dictionary<int, int> caches, int k)
    {
        if (caches.ContainsKey(k))
        {
            return caches[k];
        }
        return 0;
    }

    public bool remove(Dictionary<int, int> caches, int key)
    {
        if (caches.ContainsKey(key))
        {
            caches.Remove(key);
            return true;
        }
        return false;
    }
}

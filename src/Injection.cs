/*
 * A serializable pair that binds a name string to a Unity GameObject.
 */
using System;


[Serializable]
public class Injection
{
    public string name;
    public UnityEngine.GameObject value;
}

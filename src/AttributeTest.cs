/*
 * Finds AttributeTest's methods marked with MyAttribute by reflection and invokes each on a single
 * shared instance, passing the attribute's Name as the only argument.
 */
using System;
using System.Reflection;

public class AttributeTest
{
    [My(Name = "AttributeTest")]
    public void OnTest(string n)
    {
        DebugUtils.Log("AttributeTest OnTest" + n);
    }

    [My(Name = "AttributeTest2")]
    public void OnTest2(string n)
    {
        DebugUtils.Log("AttributeTest OnTest2" + n);
    }

    public static void InvokeAttribute()
    {
        AttributeTest attributeTest = new AttributeTest();
        Type t = typeof(AttributeTest);
        // GetMethods returns only public methods, including those inherited from object, none of
        // which carry MyAttribute.
        var methods = t.GetMethods();
        foreach (var method in methods)
        {
            // Passing false ignores attributes inherited from base declarations.
            object[] attrs = method.GetCustomAttributes(false);
            foreach(var attr in attrs)
            {
                MyAttribute myAttribute = attr as MyAttribute;
                if(myAttribute != null)
                {                    
                    // The argument array has one element, so each marked method must take exactly
                    // one string; for example, OnTest logs "AttributeTest OnTestAttributeTest".
                    method.Invoke(attributeTest, new object[] { myAttribute.Name });
                }
            }
        }
    }
}

/// <summary>
/// AttributeTargets.All lets the attribute sit on any target, but only methods are scanned.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class MyAttribute : Attribute
{
    private string name;

    public string Name { get => name; set => name = value; }
}

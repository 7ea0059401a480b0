/*
 * Creates an AOPTest through TransparentProxy.Create and calls InvokeTest on it, which logs one
 * message.
 */
using System;

public class AOPTest:MarshalByRefObject
{
    public static void TestRealProxy()
    {        
        AOPTest test = TransparentProxy.Create<AOPTest>();
        test.InvokeTest();
    }

    public void InvokeTest()
    {
        DebugUtils.Log("test transparentproxy dispatch invoke");
    }
}

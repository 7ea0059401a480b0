/*
 * An xLua-exposed struct whose constructor stores p2 in b and c, and p1's low byte in e.c.
 */
using XLua;


namespace XLuaTest
{
    [GCOptimize]
    [LuaCallCSharp(XLua.GenFlag.No)]
    public struct MyStruct
    {
        public int a;
        public int b;
        public decimal c;
        public Pedding e;

        public MyStruct(int p1, int p2)
        {
            this.a = p1;
            this.b = p2;
            c = p2;
            e.c = (byte)p1;
        }
    }
}

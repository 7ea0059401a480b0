namespace XLuaTest
{
    /// <summary>
    /// A single byte carried inside MyStruct by value; MyStruct keeps the low byte of its first
    /// constructor argument here.
    /// </summary>
    public struct Pedding
    {
        public byte c;
    }
}

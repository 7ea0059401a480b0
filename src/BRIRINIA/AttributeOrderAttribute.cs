using System;

namespace BRIRINIA
{
    /// <summary>
    /// Marks a table field with its column position, counting from 1.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class AttributeOrderAttribute : Attribute
    {
        public AttributeOrderAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; private set; }
    }
}

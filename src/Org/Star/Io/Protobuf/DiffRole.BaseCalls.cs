/*
 * Gives the partial DiffRole class private access to System.Object's Equals, GetHashCode and
 * ToString, bypassing any overrides in the class.
 */
namespace Org.Star.Io.Protobuf
{
    using Google.Protobuf;
    using Google.Protobuf.Collections;
    using Google.Protobuf.Reflection;
    using System;
    using System.Runtime.CompilerServices;
    using XLua;

    public sealed partial class DiffRole : IMessage<DiffRole>, IMessage, IEquatable<DiffRole>, IDeepCloneable<DiffRole>
    {
		// Methods: 

		private bool BaseEquals(object other)
		{
			// Reference equality, not field comparison.
			return base.Equals(other);
		}

		private int BaseGetHashCode()
		{
			return base.GetHashCode();
		}

		private string BaseToString()
		{
			return base.ToString();
		}
	}
}

/*
 * Supplies DiffTech's constructors, Clone, its shared parser and its descriptor, which is entry 23
 * of DiffReflection's message types.
 */
namespace Org.Star.Io.Protobuf
{
    using System.Diagnostics;
    using pb = global::Google.Protobuf;
    using pbr = global::Google.Protobuf.Reflection;

    public sealed partial class DiffTech : pb::IMessage<DiffTech>
    {
        [DebuggerNonUserCode]
        public DiffTech() {
        }

        [DebuggerNonUserCode]
        public DiffTech(DiffTech other) : this() {
            // Lv and Exp are nullable ints, so they copy by value, including the unset state.
            // Unknown fields are cloned so that the copy does not share them with other.
            Lv = other.Lv;
            Exp = other.Exp;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public static pb::MessageParser<DiffTech> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[23]; }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public DiffTech Clone() {
            return new DiffTech(this);
        }

        /// <summary>
        /// The parser creates each message from a fresh empty instance and then fills it from the
        /// input.
        /// </summary>
        private static readonly pb::MessageParser<DiffTech> _parser = new pb::MessageParser<DiffTech>(() => new DiffTech());

    }
}

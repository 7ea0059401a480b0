/*
 * Supplies DiffHelpList's constructors, Clone, its shared parser and its descriptor, which is
 * entry 22 of DiffReflection's message types.
 */
namespace Org.Star.Io.Protobuf
{
    using System.Diagnostics;
    using pb = global::Google.Protobuf;
    using pbc = global::Google.Protobuf.Collections;
    using pbr = global::Google.Protobuf.Reflection;

    public sealed partial class DiffHelpList : pb::IMessage<DiffHelpList>
    {
        /// <summary>
        /// Both lists are created here so that List and ListRm are never null. The copy constructor
        /// runs this first and then replaces both lists.
        /// </summary>
        [DebuggerNonUserCode]
        public DiffHelpList() {
            list_ = new pbc::RepeatedField<long>();
            listRm_ = new pbc::RepeatedField<long>();
        }

        [DebuggerNonUserCode]
        public DiffHelpList(DiffHelpList other) : this() {
            Unitid = other.Unitid;
            Lv = other.Lv;
            Max = other.Max;
            // The lists are cloned rather than shared, so adding to the copy's List leaves the
            // original unchanged.
            list_ = other.list_.Clone();
            listRm_ = other.listRm_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public static pb::MessageParser<DiffHelpList> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[22]; }
        }

        [DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public DiffHelpList Clone() {
            return new DiffHelpList(this);
        }

        /// <summary>
        /// Each parse starts from a new instance made by this factory, which already has empty
        /// lists.
        /// </summary>
        private static readonly pb::MessageParser<DiffHelpList> _parser = new pb::MessageParser<DiffHelpList>(() => new DiffHelpList());

    }
}

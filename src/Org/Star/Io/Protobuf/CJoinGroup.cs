/*
 * Holds a message with a 32-bit type (field 1), a 32-bit group (field 2) and a 64-bit roleid
 * (field 3), and converts it to and from the protocol buffer wire format. The static Parser
 * creates an empty instance and MergeFrom(CodedInputStream) fills it field by field. Output runs
 * through CalculateSize and WriteTo, which skip every zero field and then append any unknown
 * fields kept from parsing. A parse followed by a write therefore keeps unrecognised tags, while
 * known zero fields drop out.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class CJoinGroup : pb::IMessage<CJoinGroup> {
        /// <summary>
        /// The factory returns a fresh message per parse, so one static parser can serve every
        /// caller.
        /// </summary>
        private static readonly pb::MessageParser<CJoinGroup> _parser = new pb::MessageParser<CJoinGroup>(() => new CJoinGroup());
        /// <summary>
        /// Collects tags without a case in MergeFrom so WriteTo can emit them again after the known
        /// fields.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CJoinGroup() {
            OnConstruction();
        }
        
        partial void OnConstruction();
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CJoinGroup(CJoinGroup other) : this() {
            type_ = other.type_;
            group_ = other.group_;
            roleid_ = other.roleid_;
            // Clone copies the unknown set rather than sharing it, so both messages can be changed
            // independently.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<CJoinGroup> Parser { get { return _parser; } }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 6 selects this message from the chat descriptor's message list.
            get { return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[6]; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CJoinGroup Clone() {
            return new CJoinGroup(this);
        }
        
        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        private int type_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Type {
            get { return type_; }
            set {
                type_ = value;
            }
        }
        
        /// <summary>Field number for the "group" field.</summary>
        public const int GroupFieldNumber = 2;
        private int group_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Group {
            get { return group_; }
            set {
                group_ = value;
            }
        }
        
        /// <summary>Field number for the "roleid" field.</summary>
        public const int RoleidFieldNumber = 3;
        private long roleid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long Roleid {
            get { return roleid_; }
            set {
                roleid_ = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as CJoinGroup);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(CJoinGroup other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Type != other.Type) return false;
            if (Group != other.Group) return false;
            // Roleid is compared as a full 64-bit value; messages that differ only above bit 31
            // are still unequal.
            if (Roleid != other.Roleid) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            if (Type != 0) hash ^= Type.GetHashCode();
            if (Group != 0) hash ^= Group.GetHashCode();
            // For a long, GetHashCode folds the high 32 bits into the low 32 bits, so the whole id
            // affects the hash.
            if (Roleid != 0L) hash ^= Roleid.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            if (Type != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Type);
            }
            if (Group != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(Group);
            }
            if (Roleid != 0L) {
                // Tag 24 is field 3 with varint wire type; WriteInt64 encodes the value as a plain
                // varint, so a negative Roleid always takes 10 bytes.
                output.WriteRawTag(24);
                output.WriteInt64(Roleid);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Type != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
            }
            if (Group != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
            }
            if (Roleid != 0L) {
                // Roleid = 10000000000 needs 34 bits, so ComputeInt64Size gives 5 and this adds 1
                // + 5 = 6 bytes.
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
            }
            if (_unknownFields != null) {
                // The unknown fields add their own full size, tags included, so the total matches
                // what WriteTo emits.
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(CJoinGroup other) {
            if (other == null) {
                return;
            }
            if (other.Type != 0) {
                Type = other.Type;
            }
            if (other.Group != 0) {
                Group = other.Group;
            }
            // A Roleid of 0 in other is treated as unset and leaves this message's Roleid
            // unchanged.
            if (other.Roleid != 0L) {
                Roleid = other.Roleid;
            }
            // UnknownFieldSet.MergeFrom returns the merged set, which can differ from the current
            // one, so the result is assigned back.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Reads and keeps the whole field behind an unhandled tag, so the stream
                        // stays aligned on the next tag.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        Type = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Group = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        // Reads the varint as a signed 64-bit value; a field sent twice keeps the
                        // value read last.
                        Roleid = input.ReadInt64();
                        break;
                    }
                }
            }
        }
        
    }
    
}

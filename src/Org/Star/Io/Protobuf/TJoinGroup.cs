/*
 * Holds a message with a 32-bit group (field 1) and a 64-bit roleid (field 2), and converts it to
 * and from the protocol buffer wire format. The static Parser builds an empty instance that
 * MergeFrom(CodedInputStream) fills from tags 8 and 16. CalculateSize and WriteTo share the same
 * rule for skipping zero fields, and unknown tags survive a parse and a write.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class TJoinGroup : pb::IMessage<TJoinGroup> {
        /// <summary>
        /// Each parse through this shared parser starts from a new empty TJoinGroup.
        /// </summary>
        private static readonly pb::MessageParser<TJoinGroup> _parser = new pb::MessageParser<TJoinGroup>(() => new TJoinGroup());
        /// <summary>
        /// Kept null until an unhandled tag is read or merged in; the null checks let an ordinary
        /// message carry no unknown set.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TJoinGroup() {
            OnConstruction();
        }
        
        partial void OnConstruction();
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TJoinGroup(TJoinGroup other) : this() {
            group_ = other.group_;
            roleid_ = other.roleid_;
            // The cloned unknown set is separate from the source's, so a merge into either one
            // leaves the other as it was.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<TJoinGroup> Parser { get { return _parser; } }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 7 is this message's entry in the chat descriptor's message list.
            get { return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[7]; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TJoinGroup Clone() {
            return new TJoinGroup(this);
        }
        
        /// <summary>Field number for the "group" field.</summary>
        public const int GroupFieldNumber = 1;
        private int group_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Group {
            get { return group_; }
            set {
                group_ = value;
            }
        }
        
        /// <summary>Field number for the "roleid" field.</summary>
        public const int RoleidFieldNumber = 2;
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
            return Equals(other as TJoinGroup);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(TJoinGroup other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Group != other.Group) return false;
            if (Roleid != other.Roleid) return false;
            // A message that carried extra unrecognised fields when parsed is not equal to one
            // built with the same Group and Roleid.
            return Equals(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // XOR of the non-zero fields over a start of 1; with Group and Roleid both 0 and no
            // unknown fields the hash is 1.
            int hash = 1;
            if (Group != 0) hash ^= Group.GetHashCode();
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
            if (Group != 0) {
                // Here tag 8 carries group as field 1, so bytes written by another message whose
                // field 1 is not group would be read into Group.
                output.WriteRawTag(8);
                output.WriteInt32(Group);
            }
            if (Roleid != 0L) {
                output.WriteRawTag(16);
                // Tag 16 is field 2 as a varint holding the 64-bit Roleid; Roleid = 1 costs 1 tag
                // byte plus 1 value byte.
                output.WriteInt64(Roleid);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Group != 0) {
                // A negative Group is sign-extended, so it costs 1 + 10 = 11 bytes, while Group =
                // 5 costs 1 + 1 = 2.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
            }
            if (Roleid != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
            }
            if (_unknownFields != null) {
                // The unknown set adds its own bytes so the total matches what WriteTo writes.
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(TJoinGroup other) {
            if (other == null) {
                return;
            }
            // A zero in other counts as unset and keeps the current value; only non-zero values
            // replace it.
            if (other.Group != 0) {
                Group = other.Group;
            }
            if (other.Roleid != 0L) {
                Roleid = other.Roleid;
            }
            // Unknown fields from both messages are combined rather than replaced, and the
            // returned set is stored back.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // The loop ends when ReadTag returns 0, at the end of the input or the current length
            // limit.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Tags such as 24, or field 1 sent with a non-varint wire type, are kept
                        // whole in the unknown set instead of being dropped.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        Group = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        // A Roleid that appears twice in the input keeps the value read last.
                        Roleid = input.ReadInt64();
                        break;
                    }
                }
            }
        }
        
    }
    
}

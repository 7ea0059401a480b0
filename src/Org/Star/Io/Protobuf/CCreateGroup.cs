/*
 * Holds a message with two 32-bit integer fields, type (field 1) and group (field 2), and converts
 * it to and from the protocol buffer wire format. Parsing goes through the static Parser, which
 * makes an empty instance and fills it with MergeFrom(CodedInputStream). Writing uses
 * CalculateSize for the length and then WriteTo, and the two must test the same conditions. Zero
 * is the unset value: it is skipped on output, in hashing and when merging.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class CCreateGroup : pb::IMessage<CCreateGroup> {
        /// <summary>
        /// One parser shared by all callers; its factory yields a new empty message for each parse,
        /// so parsed instances share no state.
        /// </summary>
        private static readonly pb::MessageParser<CCreateGroup> _parser = new pb::MessageParser<CCreateGroup>(() => new CCreateGroup());
        /// <summary>
        /// Stays null until MergeFrom meets a tag it has no case for, or a merge brings unknown
        /// fields in; every use here checks for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CCreateGroup() {
            OnConstruction();
        }
        
        partial void OnConstruction();
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CCreateGroup(CCreateGroup other) : this() {
            type_ = other.type_;
            group_ = other.group_;
            // The unknown set is cloned rather than assigned, so a later merge into the copy
            // leaves the original's set as it was.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<CCreateGroup> Parser { get { return _parser; } }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 5 is this message's position in the chat descriptor's message list; JSON
            // formatting reads field names through it.
            get { return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[5]; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CCreateGroup Clone() {
            return new CCreateGroup(this);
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as CCreateGroup);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(CCreateGroup other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Equality also needs equal unknown field sets, so two messages with the same Type and
            // Group differ if only one carries an unrecognised tag.
            if (Type != other.Type) return false;
            if (Group != other.Group) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // Starts at 1 and XORs in each non-zero field, so equal messages hash alike and an
            // empty message hashes to 1.
            int hash = 1;
            if (Type != 0) hash ^= Type.GetHashCode();
            if (Group != 0) hash ^= Group.GetHashCode();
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
            // Tag 8 is field 1 shifted left three bits with wire type 0 (varint); a zero Type
            // writes nothing and a reader sees the default 0.
            if (Type != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Type);
            }
            if (Group != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(Group);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Type != 0) {
                // One tag byte plus the varint length: Type = 300 gives 1 + 2 = 3 bytes, and a
                // negative value takes 10 varint bytes because it is sign-extended to 64 bits.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
            }
            if (Group != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(CCreateGroup other) {
            if (other == null) {
                return;
            }
            // Only non-zero values overwrite, so a merge can never reset a field to 0; a null
            // other changes nothing.
            if (other.Type != 0) {
                Type = other.Type;
            }
            if (other.Group != 0) {
                Group = other.Group;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input or the current length limit; a field sent
            // twice keeps its last value.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Any other tag, including field 1 or 2 sent with a non-varint wire type
                        // such as tag 10, goes into the unknown set rather than into Type or
                        // Group.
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
                }
            }
        }
        
    }
    
}

/*
 * Defines the MassTeam protobuf message, which holds a text Nick, an integer Fight and a repeated
 * list of DiffTeam entries. WriteTo and CalculateSize must agree field for field, since the size
 * is used as the length prefix when the message is nested. Parsing runs through
 * MergeFrom(CodedInputStream), which reads tags until the input ends. Any tag it does not
 * recognise is kept in _unknownFields, so it is written back out unchanged. Empty strings and zero
 * values are never written, and merging does not copy them over existing values.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class MassTeam : pb::IMessage<MassTeam> {
        #region Constructors
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MassTeam() {
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MassTeam(MassTeam other) : this() {
            // Strings and ints are immutable, so they are assigned directly. The list and the
            // unknown fields are cloned so the copy does not share them with the source.
            nick_ = other.nick_;
            fight_ = other.fight_;
            team_ = other.team_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        #endregion
        
        #region Static Messages
        private static readonly pb::MessageParser<MassTeam> _parser = new pb::MessageParser<MassTeam>(() => new MassTeam());
        /// <summary>
        /// Stays null until an unrecognised tag is read or merged in, which is why every use first
        /// checks for null.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<MassTeam> Parser { get { return _parser; } }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Looks up entry 10 of the MarchReflection file descriptor's message list, so this
            // index depends on the message order in that descriptor.
            get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[10]; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MassTeam Clone() {
            return new MassTeam(this);
        }
        #endregion
        
        /// <summary>Field number for the "nick" field.</summary>
        public const int NickFieldNumber = 1;
        private string nick_ = "";
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Nick {
            get { return nick_; }
            set {
                // Rejects null by throwing, so nick_ is never null and the Length checks elsewhere
                // cannot fail.
                nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        
        /// <summary>Field number for the "fight" field.</summary>
        public const int FightFieldNumber = 2;
        private int fight_;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Fight {
            get { return fight_; }
            set {
                fight_ = value;
            }
        }
        
        /// <summary>Field number for the "team" field.</summary>
        public const int TeamFieldNumber = 3;
        /// <summary>
        /// Tag 26 is field 3 shifted left by 3 with wire type 2 (length-delimited), so each element
        /// is written as its own tagged, length-prefixed record.
        /// </summary>
        private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffTeam> _repeated_team_codec
            = pb::FieldCodec.ForMessage(26, global::Org.Star.Io.Protobuf.DiffTeam.Parser);
        /// <summary>
        /// The field is readonly and Team has no setter, so callers change the list in place.
        /// </summary>
        private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffTeam> team_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffTeam>();
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffTeam> Team {
            get { return team_; }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as MassTeam);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(MassTeam other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Nick != other.Nick) return false;
            if (Fight != other.Fight) return false;
            // Compares the elements pairwise and in order.
            if(!team_.Equals(other.team_)) return false;
            // The static object.Equals treats two null sets as equal.
            return Equals(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            if (Nick.Length != 0) hash ^= Nick.GetHashCode();
            if (Fight != 0) hash ^= Fight.GetHashCode();
            hash ^= team_.GetHashCode();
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
            // Tag 10 is field 1 with wire type 2; an empty Nick is skipped, matching the proto3
            // default.
            if (Nick.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(Nick);
            }
            if (Fight != 0) {
                // Tag 16 is field 2 with wire type 0 (varint). A negative Fight is encoded as a
                // 10-byte varint.
                output.WriteRawTag(16);
                output.WriteInt32(Fight);
            }
            // An empty list writes nothing.
            team_.WriteTo(output, _repeated_team_codec);
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Nick.Length != 0) {
                // One byte for the tag plus the length prefix and the UTF-8 bytes; for "ab" that
                // is 1 + 1 + 2 = 4.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
            }
            if (Fight != 0) {
                // For Fight = 300 the varint takes 2 bytes, giving 3 including the tag.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fight);
            }
            size += team_.CalculateSize(_repeated_team_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(MassTeam other) {
            // Merging from null leaves this message unchanged.
            if (other == null) {
                return;
            }
            // Only non-default values overwrite, so a merge can never reset Nick to empty or Fight
            // to zero.
            if (other.Nick.Length != 0) {
                Nick = other.Nick;
            }
            if (other.Fight != 0) {
                Fight = other.Fight;
            }
            // Appends the other message's entries after the existing ones rather than replacing
            // them.
            team_.Add(other.team_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unknown tags are saved together with their data so that WriteTo emits
                        // them again.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        // If the field appears more than once, the last value read wins.
                        Nick = input.ReadString();
                        break;
                    }
                    case 16: {
                        Fight = input.ReadInt32();
                        break;
                    }
                    case 26: {
                        // Parses each DiffTeam with its parser and appends it, so repeated tag-26
                        // records add up.
                        team_.AddEntriesFrom(input, _repeated_team_codec);
                        break;
                    }
                }
            }
        }
    }
}

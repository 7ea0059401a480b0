/*
 * Holds one record of seven scalar fields (a long, four ints and two strings) and converts it to
 * and from the protobuf wire format. Parsing goes through Parser or MergeFrom(CodedInputStream),
 * which sends each tag to a property setter. Writing uses CalculateSize for the length and WriteTo
 * for the bytes, and both skip fields at their default value in the same field order. Tags the
 * reader does not know are kept in _unknownFields, so they are written back out unchanged.
 * Equality, hashing and merging all treat zero and empty values as unset.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {
	
	public sealed class HelpDef : pb::IMessage<HelpDef>, System.IEquatable<HelpDef>, pb::IDeepCloneable<HelpDef> {
		/// <summary>
		/// Stays null until an unrecognised tag is read or merged in. WriteTo, CalculateSize and
		/// GetHashCode check for null before using it.
		/// </summary>
		private pb::UnknownFieldSet _unknownFields;
		private static readonly pb::MessageParser<HelpDef> _parser = new pb::MessageParser<HelpDef>(() => new HelpDef());
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public HelpDef() {
			// The string fields start empty rather than null because the setters reject null, and
			// the serialization methods read Length with no null check.
			name_ = string.Empty;
			pos_ = string.Empty;
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public HelpDef(HelpDef other) : this() {
			// Strings are immutable, so copying the references is enough. Only the unknown-field
			// set is cloned rather than shared.
			roleid_ = other.roleid_;
			icon_ = other.icon_;
			name_ = other.name_;
			lv_ = other.lv_;
			time_ = other.time_;
			pos_ = other.pos_;
			defnum_ = other.defnum_;
			_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<HelpDef> Parser { get { return _parser; } }
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Picks this message's descriptor by its position in the file descriptor's message
			// list, so the index must match the order of messages there.
			get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[56]; }
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public HelpDef Clone() {
			return new HelpDef(this);
		}
		public const int RoleidFieldNumber = 1;
		private long roleid_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long Roleid {
			get { return roleid_; }
			set {
				roleid_ = value;
			}
		}

		public const int IconFieldNumber = 2;
		private int icon_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Icon {
			get { return icon_; }
			set {
				icon_ = value;
			}
		}

		public const int NameFieldNumber = 3;
		private string name_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Name {
			get { return name_; }
			set {
				// Throws on null instead of storing it, which keeps Name.Length safe in the
				// serialization methods.
				name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int LvFieldNumber = 4;
		private int lv_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Lv {
			get { return lv_; }
			set {
				lv_ = value;
			}
		}

		public const int TimeFieldNumber = 5;
		private int time_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Time {
			get { return time_; }
			set {
				time_ = value;
			}
		}

		public const int PosFieldNumber = 6;
		private string pos_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Pos {
			get { return pos_; }
			set {
				pos_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}
		public const int DefnumFieldNumber = 7;
		private int defnum_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Defnum {
			get { return defnum_; }
			set {
				defnum_ = value;
			}
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as HelpDef);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(HelpDef other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Strings compare with ordinal ==, so a difference in case makes two records unequal.
			if (Roleid != other.Roleid) return false;
			if (Icon != other.Icon) return false;
			if (Name != other.Name) return false;
			if (Lv != other.Lv) return false;
			if (Time != other.Time) return false;
			if (Pos != other.Pos) return false;
			if (Defnum != other.Defnum) return false;
			return Equals(_unknownFields, other._unknownFields);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			// Fields at their default are left out, so an unset field and one set to zero or empty
			// hash the same, as Equals requires.
			if (Roleid != 0L) hash ^= Roleid.GetHashCode();
			if (Icon != 0) hash ^= Icon.GetHashCode();
			if (Name.Length != 0) hash ^= Name.GetHashCode();
			if (Lv != 0) hash ^= Lv.GetHashCode();
			if (Time != 0) hash ^= Time.GetHashCode();
			if (Pos.Length != 0) hash ^= Pos.GetHashCode();
			if (Defnum != 0) hash ^= Defnum.GetHashCode();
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
			// Each raw tag is the field number shifted left three bits plus the wire type. For
			// example, Roleid is (1 << 3) | 0 = 8 and Name is (3 << 3) | 2 = 26. Zero-valued
			// fields are omitted, so a default HelpDef writes zero bytes.
			if (Roleid != 0L) {
				output.WriteRawTag(8);
				output.WriteInt64(Roleid);
			}
			if (Icon != 0) {
				output.WriteRawTag(16);
				output.WriteInt32(Icon);
			}
			if (Name.Length != 0) {
				output.WriteRawTag(26);
				output.WriteString(Name);
			}
			if (Lv != 0) {
				output.WriteRawTag(32);
				output.WriteInt32(Lv);
			}
			if (Time != 0) {
				output.WriteRawTag(40);
				output.WriteInt32(Time);
			}
			if (Pos.Length != 0) {
				output.WriteRawTag(50);
				output.WriteString(Pos);
			}
			if (Defnum != 0) {
				output.WriteRawTag(56);
				output.WriteInt32(Defnum);
			}
			if (_unknownFields != null) {
				_unknownFields.WriteTo(output);
			}
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			// Every tag here fits in one byte because the field numbers are below 16, hence the 1
			// +. For example, Icon = 300 takes 1 + 2 = 3 bytes, while Lv = -1 is sign-extended to
			// a 10-byte varint, giving 11.
			if (Roleid != 0L) {
				size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
			}
			if (Icon != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Icon);
			}
			if (Name.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
			}
			if (Lv != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
			}
			if (Time != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
			}
			if (Pos.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Pos);
			}
			if (Defnum != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Defnum);
			}
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(HelpDef other) {
			if (other == null) {
				return;
			}
			// Only non-default values overwrite, so merging can never reset a field to zero or
			// empty. A merged-in Name of "" leaves the current Name as it was.
			if (other.Roleid != 0L) {
				Roleid = other.Roleid;
			}
			if (other.Icon != 0) {
				Icon = other.Icon;
			}
			if (other.Name.Length != 0) {
				Name = other.Name;
			}
			if (other.Lv != 0) {
				Lv = other.Lv;
			}
			if (other.Time != 0) {
				Time = other.Time;
			}
			if (other.Pos.Length != 0) {
				Pos = other.Pos;
			}
			if (other.Defnum != 0) {
				Defnum = other.Defnum;
			}
			_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at the end of the input, which ends the loop. A field that appears
			// twice in the stream is simply overwritten, so the last occurrence wins.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						// Unrecognised tags are stored rather than dropped, so WriteTo can emit
						// them again. This includes a known field number that arrives with a
						// different wire type, such as tag 9 for field 1.
						_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
						break;
					case 8: {
						Roleid = input.ReadInt64();
						break;
					}
					case 16: {
						Icon = input.ReadInt32();
						break;
					}
					case 26: {
						Name = input.ReadString();
						break;
					}
					case 32: {
						Lv = input.ReadInt32();
						break;
					}
					case 40: {
						Time = input.ReadInt32();
						break;
					}
					case 50: {
						Pos = input.ReadString();
						break;
					}
					case 56: {
						Defnum = input.ReadInt32();
						break;
					}
				}
			}
		}
	}
	
}

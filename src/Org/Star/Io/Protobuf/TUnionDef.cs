/*
 * Holds an int id, a long id and an ordered list of strings, and converts them to and from the
 * protobuf wire format. The two scalars are skipped when zero. The list goes through one shared
 * static codec, so WriteTo, CalculateSize and MergeFrom(CodedInputStream) agree on how each entry
 * is tagged. Copying and merging treat the list differently from the scalars: Clone gives an
 * independent list, but merging appends to it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {
	
	public sealed class TUnionDef : pb::IMessage<TUnionDef>, System.IEquatable<TUnionDef>, pb::IDeepCloneable<TUnionDef> {
		private pb::UnknownFieldSet _unknownFields;
		private static readonly pb::MessageParser<TUnionDef> _parser = new pb::MessageParser<TUnionDef>(() => new TUnionDef());
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public TUnionDef() {
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public TUnionDef(TUnionDef other) : this() {
			unionid_ = other.unionid_;
			roleid_ = other.roleid_;
			// The list is cloned so that adding to the copy's Uniondef does not change the source.
			uniondef_ = other.uniondef_.Clone();
			_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<TUnionDef> Parser { get { return _parser; } }
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Uses the same lookup by position in the descriptor's message list, so this index
			// must also match that order.
			get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[57]; }
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public TUnionDef Clone() {
			return new TUnionDef(this);
		}
		public const int UnionidFieldNumber = 1;
		private int unionid_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Unionid {
			get { return unionid_; }
			set {
				unionid_ = value;
			}
		}

		public const int RoleidFieldNumber = 2;
		private long roleid_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long Roleid {
			get { return roleid_; }
			set {
				roleid_ = value;
			}
		}

		public const int UniondefFieldNumber = 3;
		/// <summary>
		/// Tag 26 is field 3 with wire type 2 (length-delimited). Each string element is written
		/// with its own copy of this tag.
		/// </summary>
		private static readonly pb::FieldCodec<string> _repeated_uniondef_codec
			= pb::FieldCodec.ForString(26);
		/// <summary>
		/// The list is readonly and has no setter, so callers change it in place and it is never
		/// null.
		/// </summary>
		private readonly pbc::RepeatedField<string> uniondef_ = new pbc::RepeatedField<string>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public pbc::RepeatedField<string> Uniondef {
			get { return uniondef_; }
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as TUnionDef);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(TUnionDef other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (Unionid != other.Unionid) return false;
			if (Roleid != other.Roleid) return false;
			// Compares the lists element by element in order, so the same strings in a different
			// order make the messages unequal.
			if(!uniondef_.Equals(other.uniondef_)) return false;
			return Equals(_unknownFields, other._unknownFields);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			if (Unionid != 0) hash ^= Unionid.GetHashCode();
			if (Roleid != 0L) hash ^= Roleid.GetHashCode();
			hash ^= uniondef_.GetHashCode();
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
			if (Unionid != 0) {
				output.WriteRawTag(8);
				output.WriteInt32(Unionid);
			}
			if (Roleid != 0L) {
				output.WriteRawTag(16);
				output.WriteInt64(Roleid);
			}
			// An empty list writes nothing. For example, the two entries "a" and "bc" write 26, 1,
			// 'a', 26, 2, 'b', 'c', which is seven bytes.
			uniondef_.WriteTo(output, _repeated_uniondef_codec);
			if (_unknownFields != null) {
				_unknownFields.WriteTo(output);
			}
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (Unionid != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
			}
			if (Roleid != 0L) {
				size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
			}
			// The same example adds 3 + 4 = 7 to the size, computed with the codec that WriteTo
			// uses.
			size += uniondef_.CalculateSize(_repeated_uniondef_codec);
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(TUnionDef other) {
			if (other == null) {
				return;
			}
			if (other.Unionid != 0) {
				Unionid = other.Unionid;
			}
			if (other.Roleid != 0L) {
				Roleid = other.Roleid;
			}
			// Appends the other list's entries instead of replacing them, so merging the same
			// message twice adds its strings twice.
			uniondef_.Add(other.uniondef_);
			_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
						break;
					case 8: {
						Unionid = input.ReadInt32();
						break;
					}
					case 16: {
						Roleid = input.ReadInt64();
						break;
					}
					case 26: {
						// Each occurrence of tag 26 carries one string, which is appended. Entries
						// keep their order from the stream, and earlier entries are never cleared.
						uniondef_.AddEntriesFrom(input, _repeated_uniondef_codec);
						break;
					}
				}
			}
		}
	}
	
}

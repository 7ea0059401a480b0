/*
 * Holds two int32 fields, Type and Unionid, as a protobuf message that the Google.Protobuf runtime
 * can parse, serialize, compare and clone. Parsing goes through Parser, which creates an empty
 * instance and fills it with MergeFrom(CodedInputStream). Serializing goes through CalculateSize
 * and WriteTo, which must skip the same fields so the declared size matches the bytes written. A
 * field equal to zero counts as unset: it is not written, adds nothing to the hash and never
 * overwrites a value on merge. Unrecognised tags are kept in _unknownFields and written back out,
 * so a round trip preserves them.
 */
namespace Org.Star.Io.Protobuf {
  public sealed class CUnionInfo : Google.Protobuf.IMessage<CUnionInfo> {
    private static readonly Google.Protobuf.MessageParser<CUnionInfo> _parser = new Google.Protobuf.MessageParser<CUnionInfo>(() => new CUnionInfo());
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<CUnionInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looked up by position 45 in UnionReflection's message list, so reordering that list would
      // make this return another message's descriptor.
      get { return UnionReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUnionInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUnionInfo(CUnionInfo other) : this() {
      type_ = other.type_;
      unionid_ = other.unionid_;
      // Unknown fields are cloned rather than shared, so merging into the copy later leaves the
      // source unchanged.
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUnionInfo Clone() {
      return new CUnionInfo(this);
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "Unionid" field.</summary>
    public const int UnionidFieldNumber = 2;
    private int unionid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CUnionInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CUnionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Unionid != other.Unionid) return false;
      // Unknown fields take part in equality, so two messages with equal Type and Unionid still
      // differ if only one carried an unrecognised tag.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-zero fields are XOR-ed into a base of 1, so a default field contributes nothing,
      // matching how Equals treats two zero values as equal.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Type != 0) {
        // Tag 8 is field 1 with varint wire type (1 << 3 | 0), and tag 16 below is field 2 (2 << 3
        // | 0).
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Unionid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Unionid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // One tag byte plus the varint length: Type = 5 gives 1 + 1 = 2 bytes, Type = 300 gives 1
        // + 2 = 3, and any negative value gives 1 + 10 = 11.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Unionid != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CUnionInfo other) {
      if (other == null) {
        return;
      }
      // A zero in other means unset, so it leaves the current value alone, and this overload can
      // never merge a field back to zero.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field seen twice keeps
      // its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, so WriteTo re-emits them.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Unionid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

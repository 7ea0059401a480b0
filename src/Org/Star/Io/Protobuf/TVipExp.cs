/*
 * Protobuf message carrying two int32 fields, Unionid as field 1 and Vipexp as field 2. The
 * Google.Protobuf runtime parses it through Parser and MergeFrom(CodedInputStream) and serializes
 * it through CalculateSize and WriteTo. Those two methods must skip the same fields, or the
 * declared size would not match the bytes written. A zero value counts as unset throughout: it is
 * not written, not hashed and not copied on merge. Unrecognised tags are stored in _unknownFields,
 * compared in Equals and written back out.
 */
namespace Org.Star.Io.Protobuf {
  public sealed class TVipExp : Google.Protobuf.IMessage<TVipExp> {
    private static readonly Google.Protobuf.MessageParser<TVipExp> _parser = new Google.Protobuf.MessageParser<TVipExp>(() => new TVipExp());
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<TVipExp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Position 47 in UnionReflection's message list, which must stay aligned with that list's
      // order.
      get { return UnionReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TVipExp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TVipExp(TVipExp other) : this() {
      unionid_ = other.unionid_;
      vipexp_ = other.vipexp_;
      // Unknown fields are cloned rather than shared, so the copy can be merged into
      // independently.
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TVipExp Clone() {
      return new TVipExp(this);
    }

    /// <summary>Field number for the "Unionid" field.</summary>
    public const int UnionidFieldNumber = 1;
    private int unionid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    /// <summary>Field number for the "Vipexp" field.</summary>
    public const int VipexpFieldNumber = 2;
    private int vipexp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Vipexp {
      get { return vipexp_; }
      set {
        vipexp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TVipExp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TVipExp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Unionid != other.Unionid) return false;
      if (Vipexp != other.Vipexp) return false;
      // Equality also covers unknown fields, so messages read from different inputs can compare
      // unequal even when Unionid and Vipexp match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Non-zero fields are XOR-ed into a base of 1. An all-default message hashes to 1, and
      // Unionid = 3 with Vipexp = 5 gives 1 ^ 3 ^ 5 = 7.
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      if (Vipexp != 0) hash ^= Vipexp.GetHashCode();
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
      if (Unionid != 0) {
        // Tag 8 is field 1 as a varint and tag 16 is field 2. A zero field writes nothing, so a
        // default message with no unknown fields serializes to zero bytes.
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (Vipexp != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Vipexp);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Unionid != 0) {
        // Each present field costs one tag byte plus its varint: Vipexp = 200 gives 1 + 2 = 3
        // bytes, and any negative value gives 1 + 10 = 11.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (Vipexp != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Vipexp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TVipExp other) {
      if (other == null) {
        return;
      }
      // A zero in other cannot be told apart from unset, so it never clears a value here.
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      if (other.Vipexp != 0) {
        Vipexp = other.Vipexp;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input; a later occurrence of a tag
      // overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Unionid = input.ReadInt32();
            break;
          }
          case 16: {
            Vipexp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

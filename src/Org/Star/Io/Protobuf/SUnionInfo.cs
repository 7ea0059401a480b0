/*
 * Protobuf message with an int32 Type, a string Leader and a nested DiffUnionBean message Diff,
 * driven by the Google.Protobuf runtime through Parser, WriteTo, CalculateSize and the two
 * MergeFrom overloads. Leader is never null: the constructor sets it to an empty string and the
 * setter rejects null, so WriteTo, CalculateSize and GetHashCode read Leader.Length without a
 * check. Diff may be null, meaning absent, and on both merge paths an existing Diff is merged into
 * rather than replaced. A zero Type and an empty Leader count as unset, and unrecognised tags are
 * kept in _unknownFields for re-serialization.
 */
namespace Org.Star.Io.Protobuf {
  public sealed class SUnionInfo : Google.Protobuf.IMessage<SUnionInfo> {
    private static readonly Google.Protobuf.MessageParser<SUnionInfo> _parser = new Google.Protobuf.MessageParser<SUnionInfo>(() => new SUnionInfo());
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<SUnionInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return UnionReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SUnionInfo() {
      // Establishes the non-null Leader that the Length checks in the other methods rely on.
      leader_ = string.Empty;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SUnionInfo(SUnionInfo other) : this() {
      type_ = other.type_;
      leader_ = other.leader_;
      // Diff is deep-copied through its own Clone, so the two messages never share a nested
      // instance; a null Diff stays null.
      Diff = other.diff_ != null ? other.Diff.Clone() : null;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SUnionInfo Clone() {
      return new SUnionInfo(this);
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

    /// <summary>Field number for the "Leader" field.</summary>
    public const int LeaderFieldNumber = 2;
    private string leader_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Leader {
      get { return leader_; }
      set {
        // Assigning null throws here instead of storing it; assign string.Empty to clear the
        // field.
        leader_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Diff" field.</summary>
    public const int DiffFieldNumber = 3;
    private DiffUnionBean diff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffUnionBean Diff {
      get { return diff_; }
      set {
        diff_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SUnionInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SUnionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Leader != other.Leader) return false;
      // object.Equals handles either Diff being null before it defers to DiffUnionBean's own
      // Equals.
      if (!object.Equals(Diff, other.Diff)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // An empty Leader counts as unset and leaves the hash unchanged, the same rule WriteTo uses
      // to skip it.
      if (Leader.Length != 0) hash ^= Leader.GetHashCode();
      if (diff_ != null) hash ^= Diff.GetHashCode();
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
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Leader.Length != 0) {
        // Tag 18 is field 2 with length-delimited wire type (2 << 3 | 2), and tag 26 below is
        // field 3 (3 << 3 | 2).
        output.WriteRawTag(18);
        output.WriteString(Leader);
      }
      if (diff_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Diff);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Leader.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix, so Leader "abc" costs
        // 1 + 1 + 3 = 5 bytes. ComputeMessageSize below likewise includes the length prefix for
        // Diff.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Leader);
      }
      if (diff_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Diff);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SUnionInfo other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Leader.Length != 0) {
        Leader = other.Leader;
      }
      if (other.diff_ != null) {
        // An empty Diff is created first so that the other Diff is merged into it. Fields already
        // set here and unset in the other Diff therefore survive.
        if (diff_ == null) {
          diff_ = new DiffUnionBean();
        }
        Diff.MergeFrom(other.Diff);
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            Leader = input.ReadString();
            break;
          }
          case 26: {
            // A repeated field 3 in the input merges into the same Diff instance rather than
            // replacing it, which is how protobuf combines embedded messages.
            if (diff_ == null) {
              diff_ = new DiffUnionBean();
            }
            input.ReadMessage(diff_);
            break;
          }
        }
      }
    }

  }
}

/*
 * Holds a nested Diff message of type DiffUnionBean and a Name string, and reads and writes them
 * in the protobuf binary format. Diff is a reference that may be null, meaning absent. Because of
 * that, copying, merging, parsing and hashing each check for null and build a new DiffUnionBean
 * only when one is needed. Name follows the same rules as any non-null proto3 string, where empty
 * means absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class ApplyUnionInfo : pb::IMessage<ApplyUnionInfo> {
    private static readonly pb::MessageParser<ApplyUnionInfo> _parser = new pb::MessageParser<ApplyUnionInfo>(() => new ApplyUnionInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ApplyUnionInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 8 in the UnionReflection message list must match the order in which that
      // descriptor declares its messages.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ApplyUnionInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ApplyUnionInfo(ApplyUnionInfo other) : this() {
      // Diff is cloned deeply, so changing the copy's Diff leaves the original untouched.
      diff_ = other.diff_ != null ? other.diff_.Clone() : null;
      name_ = other.name_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ApplyUnionInfo Clone() {
      return new ApplyUnionInfo(this);
    }

    /// <summary>Field number for the "diff" field.</summary>
    public const int DiffFieldNumber = 1;
    private global::Org.Star.Io.Protobuf.DiffUnionBean diff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffUnionBean Diff {
      get { return diff_; }
      set {
        // Unlike Name, this setter accepts null, which clears the field so it is not written.
        diff_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ApplyUnionInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ApplyUnionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The static object.Equals treats two nulls as equal and one null as unequal, and otherwise
      // defers to DiffUnionBean's Equals.
      if (!object.Equals(Diff, other.Diff)) return false;
      if (Name != other.Name) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (diff_ != null) hash ^= Diff.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (diff_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type, and WriteMessage puts the nested
        // message's size before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Diff);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (diff_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body, and
        // the 1 added here is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Diff);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ApplyUnionInfo other) {
      if (other == null) {
        return;
      }
      // When other carries a Diff, it is merged field by field into this one through
      // DiffUnionBean.MergeFrom rather than replacing it. An empty instance is created first if
      // this side has none.
      if (other.diff_ != null) {
        if (diff_ == null) {
          diff_ = new global::Org.Star.Io.Protobuf.DiffUnionBean();
        }
        Diff.MergeFrom(other.Diff);
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A Diff that appears twice in the input is merged into the same instance, not
            // replaced.
            if (diff_ == null) {
              diff_ = new global::Org.Star.Io.Protobuf.DiffUnionBean();
            }
            input.ReadMessage(diff_);
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

/*
 * Wraps one optional nested DiffChatGroup message under field 1 and converts it to and from the
 * protobuf wire format. Parsing goes through the shared Parser, which builds an empty instance and
 * passes the stream to MergeFrom(CodedInputStream). Writing depends on CalculateSize and WriteTo
 * agreeing on which parts are present. A null info_ means the field is absent: WriteTo,
 * CalculateSize, Equals and GetHashCode all skip it, and both MergeFrom overloads create an empty
 * DiffChatGroup only when data for it arrives. Fields this type does not declare are kept in
 * _unknownFields and written back out after the known field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class PGroupInfo : pb::IMessage<PGroupInfo> {
    /// <summary>
    /// Shared by every caller; its factory gives each parse a fresh empty instance, so parses never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<PGroupInfo> _parser = new pb::MessageParser<PGroupInfo>(() => new PGroupInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PGroupInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the reflection descriptor's message list, so it is correct only
      // while that list keeps its order.
      get { return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PGroupInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PGroupInfo(PGroupInfo other) : this() {
      // Clones the nested message so the copy and the source can change independently; a null
      // source field stays null.
      info_ = other.info_ != null ? other.info_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PGroupInfo Clone() {
      return new PGroupInfo(this);
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 1;
    private global::Org.Star.Io.Protobuf.DiffChatGroup info_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffChatGroup Info {
      get { return info_; }
      set {
        // Stores the reference as given, with no copy and no null check; assigning null clears the
        // field, and it is then no longer written.
        info_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PGroupInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PGroupInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Info, other.Info)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (info_ != null) hash ^= Info.GetHashCode();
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
      if (info_ != null) {
        // 10 is the field 1 tag with wire type 2 (length-delimited), that is (1 << 3) | 2;
        // WriteMessage then writes the length prefix and the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Info);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (info_ != null) {
        // The 1 is the single tag byte, and ComputeMessageSize covers the length prefix plus the
        // nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PGroupInfo other) {
      if (other == null) {
        return;
      }
      if (other.info_ != null) {
        // An existing nested message is merged into rather than replaced, so fields set only on
        // this side survive the merge.
        if (info_ == null) {
          info_ = new global::Org.Star.Io.Protobuf.DiffChatGroup();
        }
        Info.MergeFrom(other.Info);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If field 1 occurs more than once in the stream, later occurrences merge into the
            // same instance instead of replacing it.
            if (info_ == null) {
              info_ = new global::Org.Star.Io.Protobuf.DiffChatGroup();
            }
            input.ReadMessage(info_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

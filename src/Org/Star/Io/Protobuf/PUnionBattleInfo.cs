/*
 * Wraps one optional nested Information message under field 1 and converts it to and from the
 * protobuf wire format. A null infos_ marks the field as absent and is skipped by writing, sizing,
 * equality and hashing. Both merge paths create an empty Information only when incoming data
 * carries the field. Parsing starts at the shared Parser and flows into
 * MergeFrom(CodedInputStream), while serialization pairs CalculateSize with WriteTo. Fields not
 * declared here survive in _unknownFields and are appended after field 1 on output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class PUnionBattleInfo : pb::IMessage<PUnionBattleInfo> {
    private static readonly pb::MessageParser<PUnionBattleInfo> _parser = new pb::MessageParser<PUnionBattleInfo>(() => new PUnionBattleInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PUnionBattleInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the march descriptor's message list, so it stays correct only
      // while that list keeps its order.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleInfo(PUnionBattleInfo other) : this() {
      // Clones the nested message rather than sharing it, so later edits to either copy do not
      // reach the other.
      infos_ = other.infos_ != null ? other.infos_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleInfo Clone() {
      return new PUnionBattleInfo(this);
    }

    /// <summary>Field number for the "infos" field.</summary>
    public const int InfosFieldNumber = 1;
    private global::Org.Star.Io.Protobuf.Information infos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.Information Infos {
      get { return infos_; }
      set {
        // Keeps the caller's instance itself, so changes made through that reference also show up
        // here; null removes the field from the output.
        infos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PUnionBattleInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PUnionBattleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Uses object.Equals so that two nulls count as equal, while a null against a set message
      // does not; otherwise the nested message's own Equals decides.
      if (!object.Equals(Infos, other.Infos)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (infos_ != null) hash ^= Infos.GetHashCode();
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
      if (infos_ != null) {
        // Tag 10 means field 1 with wire type 2 (length-delimited); the nested message follows
        // behind its byte length.
        output.WriteRawTag(10);
        output.WriteMessage(Infos);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (infos_ != null) {
        // One tag byte plus the length prefix and nested body; a nested message that serializes to
        // 20 bytes adds 1 + 1 + 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Infos);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PUnionBattleInfo other) {
      if (other == null) {
        return;
      }
      if (other.infos_ != null) {
        // Creates an empty target first so the incoming fields can be merged in; an existing
        // nested message is updated in place, not replaced.
        if (infos_ == null) {
          infos_ = new global::Org.Star.Io.Protobuf.Information();
        }
        Infos.MergeFrom(other.Infos);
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
            // Repeated occurrences of field 1 in the stream merge into the same nested instance.
            if (infos_ == null) {
              infos_ = new global::Org.Star.Io.Protobuf.Information();
            }
            input.ReadMessage(infos_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

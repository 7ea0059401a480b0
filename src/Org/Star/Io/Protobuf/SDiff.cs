/*
 * Holds a protobuf message with an int Type (field 1), an optional wrapped int Reqid (field 2) and
 * a nested DiffRole (field 3), and converts it to and from the binary wire format. WriteTo emits
 * only fields that differ from their defaults, in field-number order, and then any unknown fields
 * kept from parsing; CalculateSize must count exactly those same bytes. The stream MergeFrom reads
 * until the input ends and sends unrecognized tags to _unknownFields, so a parse-then-write round
 * trip keeps data this class does not define.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SDiff : pb::IMessage<SDiff> {
    private static readonly pb::MessageParser<SDiff> _parser = new pb::MessageParser<SDiff>(() => new SDiff());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SDiff> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's position in the DiffReflection file descriptor's message
      // list.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SDiff() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SDiff(SDiff other) : this() {
      type_ = other.type_;
      Reqid = other.Reqid;
      // Deep-copies the nested role so edits to the copy never reach the source; a missing role
      // stays null.
      role_ = other.role_ != null ? other.role_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SDiff Clone() {
      return new SDiff(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "reqid" field.</summary>
    public const int ReqidFieldNumber = 2;
    /// <summary>
    /// Reqid uses a wrapper codec, so null means the field is absent and 0 is a real value that is
    /// still written; 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), one length-delimited
    /// wrapper record.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_reqid_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? reqid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Reqid {
      get { return reqid_; }
      set {
        reqid_ = value;
      }
    }

    /// <summary>Field number for the "role" field.</summary>
    public const int RoleFieldNumber = 3;
    private global::Org.Star.Io.Protobuf.DiffRole role_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffRole Role {
      get { return role_; }
      set {
        role_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SDiff);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SDiff other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // Nullable comparison: null and 0 count as different, matching the wire, where a present 0
      // is written and null is not.
      if (Reqid != other.Reqid) return false;
      if (!object.Equals(Role, other.Role)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (reqid_ != null) hash ^= Reqid.GetHashCode();
      if (role_ != null) hash ^= Role.GetHashCode();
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
      if (Type != 0) {
        // Tag 8 is field 1 with varint wire type (1 << 3 | 0).
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (reqid_ != null) {
        _single_reqid_codec.WriteTagAndValue(output, Reqid);
      }
      if (role_ != null) {
        // Tag 26 is field 3, length-delimited (3 << 3 | 2); WriteMessage puts the role's size
        // before its bytes.
        output.WriteRawTag(26);
        output.WriteMessage(Role);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // One tag byte plus the varint: Type 5 costs 1 + 1 = 2 bytes, while a negative Type costs
        // 1 + 10 = 11, because int32 negatives are sign-extended to ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (reqid_ != null) {
        size += _single_reqid_codec.CalculateSizeWithTag(Reqid);
      }
      if (role_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Role);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SDiff other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.reqid_ != null) {
        // An incoming 0 only fills an absent Reqid: current 7 merged with 0 stays 7, while current
        // null merged with 0 becomes 0.
        if (reqid_ == null || other.Reqid != 0) {
          Reqid = other.Reqid;
        }
      }
      if (other.role_ != null) {
        if (role_ == null) {
          // A missing role is created empty and then merged into, so this message does not take
          // over the other message's role object.
          role_ = new global::Org.Star.Io.Protobuf.DiffRole();
        }
        Role.MergeFrom(other.Role);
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
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            int? value = _single_reqid_codec.Read(input);
            // Same rule as the message merge: a 0 read from the stream does not replace a value
            // that is already present.
            if (reqid_ == null || value != 0) {
              Reqid = value;
            }
            break;
          }
          case 26: {
            if (role_ == null) {
              role_ = new global::Org.Star.Io.Protobuf.DiffRole();
            }
            // ReadMessage merges into the existing role, so several field-3 records in one stream
            // combine instead of replacing each other.
            input.ReadMessage(role_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

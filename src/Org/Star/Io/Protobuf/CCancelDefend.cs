/*
 * Holds one protobuf message with three scalar fields, Type, Emroleid (a 64-bit value) and
 * Emarmyid, and converts it to and from the protobuf binary wire format. Each field is written
 * only when it is non-zero, under a one-byte tag: 8, 16 or 24. CalculateSize applies the same zero
 * checks as WriteTo, so the byte count it reports matches what WriteTo emits.
 * MergeFrom(CodedInputStream) keeps tags it does not recognise in _unknownFields, and both WriteTo
 * and CalculateSize include them. Equality and hashing also take these unknown fields into
 * account.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CCancelDefend : pb::IMessage<CCancelDefend> {
    /// <summary>
    /// One parser is shared by every caller, and its factory builds a new empty message for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<CCancelDefend> _parser = new pb::MessageParser<CCancelDefend>(() => new CCancelDefend());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CCancelDefend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The message is looked up by position in ArmyReflection's type list, so index 2 must match
      // where it is declared in that schema.
      get { return global::Org.Star.Io.Protobuf.ArmyReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCancelDefend() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCancelDefend(CCancelDefend other) : this() {
      type_ = other.type_;
      // All three fields are value types, so plain assignment gives the copy its own values. Only
      // the unknown-field set needs an explicit Clone.
      emroleid_ = other.emroleid_;
      emarmyid_ = other.emarmyid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCancelDefend Clone() {
      return new CCancelDefend(this);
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

    /// <summary>Field number for the "emroleid" field.</summary>
    public const int EmroleidFieldNumber = 2;
    /// <summary>
    /// Stored as long, so the value is written with WriteInt64 and tag 16, which is field 2 with
    /// wire type 0, the varint.
    /// </summary>
    private long emroleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Emroleid {
      get { return emroleid_; }
      set {
        emroleid_ = value;
      }
    }

    /// <summary>Field number for the "emarmyid" field.</summary>
    public const int EmarmyidFieldNumber = 3;
    private int emarmyid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Emarmyid {
      get { return emarmyid_; }
      set {
        emarmyid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CCancelDefend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CCancelDefend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Emroleid != other.Emroleid) return false;
      if (Emarmyid != other.Emarmyid) return false;
      // The unknown-field sets are compared too, so two messages with the same three fields are
      // unequal if one of them carried an extra, unrecognised field.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // The long hash folds the high and low 32 bits together, and a value of zero is skipped
      // entirely, the same as an unset field.
      if (Emroleid != 0L) hash ^= Emroleid.GetHashCode();
      if (Emarmyid != 0) hash ^= Emarmyid.GetHashCode();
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
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Emroleid != 0L) {
        // Tag 16 is computed as 2 << 3 | 0. It must stay in step with case 16 in
        // MergeFrom(CodedInputStream) and with EmroleidFieldNumber.
        output.WriteRawTag(16);
        output.WriteInt64(Emroleid);
      }
      if (Emarmyid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Emarmyid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // A negative int32 is sign-extended to 64 bits before varint encoding, so for example Type
        // = -1 costs 1 + 10 = 11 bytes, while Type = 1 costs 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Emroleid != 0L) {
        // For example, Emroleid = 1L << 40 takes 1 tag byte plus 6 varint bytes, since each varint
        // byte carries 7 bits and 41 bits need 6 of them.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Emroleid);
      }
      if (Emarmyid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Emarmyid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CCancelDefend other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot reset a field back to 0. To reset one,
      // set the property directly.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Emroleid != 0L) {
        Emroleid = other.Emroleid;
      }
      if (other.Emarmyid != 0) {
        Emarmyid = other.Emarmyid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8, 16 and 24 are not dropped. They are stored and written back out
            // by WriteTo, so a newer sender's extra fields survive the round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            // If the same tag appears more than once, the last value read wins.
            Emroleid = input.ReadInt64();
            break;
          }
          case 24: {
            Emarmyid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

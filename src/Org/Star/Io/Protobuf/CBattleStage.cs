/*
 * Holds a protobuf message with four integer fields, Type, Stageid, Monster and Sweep, and
 * converts it to and from the protobuf binary wire format. The static Parser hands out empty
 * messages that MergeFrom(CodedInputStream) fills by matching each tag to a field. WriteTo writes
 * the non-zero fields in field-number order and then the unknown fields. CalculateSize must count
 * exactly what WriteTo writes, so a field added to one needs the same change in the other, and in
 * Equals, GetHashCode, both MergeFrom overloads and the copy constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CBattleStage : pb::IMessage<CBattleStage> {
    /// <summary>
    /// Shared parser whose factory yields a new blank message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CBattleStage> _parser = new pb::MessageParser<CBattleStage>(() => new CBattleStage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CBattleStage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is chosen by index from the schema's message list, so the index depends on
      // the order of messages there.
      get { return global::Org.Star.Io.Protobuf.StageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CBattleStage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CBattleStage(CBattleStage other) : this() {
      // All four ints are copied by value and the unknown fields are cloned, so the copy shares no
      // mutable state with the source. The this() call runs OnConstruction first.
      type_ = other.type_;
      stageid_ = other.stageid_;
      monster_ = other.monster_;
      sweep_ = other.sweep_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CBattleStage Clone() {
      return new CBattleStage(this);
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

    /// <summary>Field number for the "stageid" field.</summary>
    public const int StageidFieldNumber = 2;
    private int stageid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Stageid {
      get { return stageid_; }
      set {
        stageid_ = value;
      }
    }

    /// <summary>Field number for the "monster" field.</summary>
    public const int MonsterFieldNumber = 3;
    private int monster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Monster {
      get { return monster_; }
      set {
        monster_ = value;
      }
    }

    /// <summary>Field number for the "sweep" field.</summary>
    public const int SweepFieldNumber = 4;
    private int sweep_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sweep {
      get { return sweep_; }
      set {
        sweep_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CBattleStage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CBattleStage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Stageid != other.Stageid) return false;
      if (Monster != other.Monster) return false;
      if (Sweep != other.Sweep) return false;
      // Fields are compared in order and the first mismatch returns false. The unknown fields
      // decide last, with two nulls counting as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field, where an int hashes to itself. Type 1,
      // Stageid 2, Monster 4 and Sweep 8 give 1 ^ 1 ^ 2 ^ 4 ^ 8 = 14. Because XOR is order-free,
      // swapped values can collide.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Stageid != 0) hash ^= Stageid.GetHashCode();
      if (Monster != 0) hash ^= Monster.GetHashCode();
      if (Sweep != 0) hash ^= Sweep.GetHashCode();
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
        // Tag values are the field number shifted left by 3 with varint wire type 0. Field 1 gives
        // 8, and fields 2, 3 and 4 give 16, 24 and 32 below.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Stageid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Stageid);
      }
      if (Monster != 0) {
        // Tag 24 is field 3, written only when Monster is non-zero.
        output.WriteRawTag(24);
        output.WriteInt32(Monster);
      }
      if (Sweep != 0) {
        // Tag 32 is field 4, written only when Sweep is non-zero.
        output.WriteRawTag(32);
        output.WriteInt32(Sweep);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Each present field costs 1 tag byte plus its varint. Stageid 150 needs 2 varint bytes
        // and adds 3, while a negative value adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Stageid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stageid);
      }
      if (Monster != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Monster);
      }
      if (Sweep != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sweep);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CBattleStage other) {
      if (other == null) {
        return;
      }
      // Only non-zero values are taken from the other message, so merging can never reset a field
      // to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Stageid != 0) {
        Stageid = other.Stageid;
      }
      if (other.Monster != 0) {
        Monster = other.Monster;
      }
      if (other.Sweep != 0) {
        Sweep = other.Sweep;
      }
      // Unknown fields from the other message are merged into this one's set rather than replacing
      // it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. A field repeated on the wire keeps
      // the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8, 16, 24 and 32 are stored as unknown fields. This includes a known
            // field number sent with another wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Stageid = input.ReadInt32();
            break;
          }
          case 24: {
            // A 0 read from the wire sets the field, unlike the message merge above, which skips
            // zeros.
            Monster = input.ReadInt32();
            break;
          }
          case 32: {
            Sweep = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

/*
 * Holds a protobuf message with four numeric fields: a 64-bit Roleid as field 1, and the 32-bit
 * EventType, Value1 and Value2 as fields 2 to 4. Any fields it does not recognise are kept
 * alongside them. The static Parser creates an empty instance and fills it with
 * MergeFrom(CodedInputStream), and CalculateSize and WriteTo produce the bytes. Every field equal
 * to zero is left out of the output, the size and the hash, and a zero in a merge source counts as
 * unset. The same fields in the same order drive the copy constructor, Equals, hashing, writing
 * and both merges, so a new field must be added to all of them.
 */
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
namespace Org.Star.Io.Protobuf {
  public sealed class TQuestCount : pb::IMessage<TQuestCount> {
    /// <summary>
    /// Null until a parse or merge meets an unfamiliar tag. Every use either checks for null or
    /// goes through a static UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TQuestCount() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TQuestCount(TQuestCount other) : this() {
      roleid_ = other.roleid_;
      eventType_ = other.eventType_;
      value1_ = other.value1_;
      value2_ = other.value2_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly pb::MessageParser<TQuestCount> _parser = new pb::MessageParser<TQuestCount>(() => new TQuestCount());
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TQuestCount> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 9 is this message's position in QuestReflection's list of message types and must
      // follow any reordering there.
      get { return global::Org.Star.Io.Protobuf.QuestReflection.Descriptor.MessageTypes[9]; }
    }

    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TQuestCount Clone() {
      return new TQuestCount(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private long roleid_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "eventType" field.</summary>
    public const int EventTypeFieldNumber = 2;
    private int eventType_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EventType {
      get { return eventType_; }
      set {
        eventType_ = value;
      }
    }

    /// <summary>Field number for the "value1" field.</summary>
    public const int Value1FieldNumber = 3;
    private int value1_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value1 {
      get { return value1_; }
      set {
        value1_ = value;
      }
    }

    /// <summary>Field number for the "value2" field.</summary>
    public const int Value2FieldNumber = 4;
    private int value2_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value2 {
      get { return value2_; }
      set {
        value2_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TQuestCount);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TQuestCount other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference ends the check.
      if (Roleid != other.Roleid) return false;
      if (EventType != other.EventType) return false;
      if (Value1 != other.Value1) return false;
      if (Value2 != other.Value2) return false;
      // Unrecognised fields also decide equality, so messages with the same four values can still
      // be unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero field is skipped, so a default message hashes to 1. Because XOR is symmetric,
      // swapping the same value between two fields yields the same hash, for example Value1 = 7
      // with Value2 = 0 and the reverse.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (EventType != 0) hash ^= EventType.GetHashCode();
      if (Value1 != 0) hash ^= Value1.GetHashCode();
      if (Value2 != 0) hash ^= Value2.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Roleid != 0L) {
        // Each tag is the field number shifted left three bits with varint wire type 0: fields 1
        // to 4 give 8, 16, 24 and 32.
        output.WriteRawTag(8);
        output.WriteInt64(Roleid);
      }
      if (EventType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EventType);
      }
      if (Value1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Value1);
      }
      if (Value2 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Value2);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0L) {
        // The 1 is the one-byte tag for each of the four fields. Roleid = 1 costs 2 bytes in
        // total, while a Roleid that needs 9 varint bytes costs 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (EventType != 0) {
        // A negative int32 is sign-extended and always takes 10 bytes, so EventType = -1 adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventType);
      }
      if (Value1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value1);
      }
      if (Value2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value2);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TQuestCount other) {
      if (other == null) {
        return;
      }
      // Zero in other is not copied, so a merge can never clear a field back to 0.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.EventType != 0) {
        EventType = other.EventType;
      }
      if (other.Value1 != 0) {
        Value1 = other.Value1;
      }
      if (other.Value2 != 0) {
        Value2 = other.Value2;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input or the current limit. Fields
      // may arrive in any order. A repeated tag overwrites the earlier value, so the last one
      // wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than the four known ones are kept here, including a known field number
            // sent with a different wire type. WriteTo later emits them after the known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Roleid is read as a 64-bit varint. A sender that writes it as int32 still gives a
            // matching value for any number within the int32 range.
            Roleid = input.ReadInt64();
            break;
          }
          case 16: {
            EventType = input.ReadInt32();
            break;
          }
          case 24: {
            Value1 = input.ReadInt32();
            break;
          }
          case 32: {
            Value2 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

/*
 * Holds a protobuf message with one 32-bit integer, Type, as field 1, plus any fields it does not
 * recognise. The static Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). CalculateSize and WriteTo both skip Type when it is zero, so on the
 * wire a zero Type looks the same as a missing one. Fields it could not read are kept in
 * _unknownFields. They are written back after Type, compared in Equals and mixed into the hash.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
namespace Org.Star.Io.Protobuf {

  /// <summary>联盟任务</summary>
  public sealed class CUnionQuest : pb::IMessage<CUnionQuest> {
    /// <summary>
    /// Stays null until a parse or merge meets a tag it does not know; each method that uses it
    /// either checks for null or passes it to a static UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUnionQuest() {
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUnionQuest(CUnionQuest other) : this() {
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly pb::MessageParser<CUnionQuest> _parser = new pb::MessageParser<CUnionQuest>(() => new CUnionQuest());
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CUnionQuest> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 10 is this message's position in QuestReflection's list of message types, so it must
      // be changed if messages there are added or reordered.
      get { return global::Org.Star.Io.Protobuf.QuestReflection.Descriptor.MessageTypes[10]; }
    }

    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUnionQuest Clone() {
      return new CUnionQuest(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object that is not a CUnionQuest into null, which the typed overload
      // answers with false.
      return Equals(other as CUnionQuest);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CUnionQuest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // Unknown fields count toward equality, so two messages with the same Type are unequal if
      // one carries unrecognised fields the other lacks.
      return Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping zero keeps the hash of a default message at exactly 1.
      if (Type != 0) hash ^= Type.GetHashCode();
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
      if (Type != 0) {
        // Tag 8 is field 1 with the varint wire type: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // The 1 is the one-byte tag. For Type = 300 the varint takes 2 bytes, so the total is 3. A
        // negative Type costs 10 bytes because int32 is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CUnionQuest other) {
      if (other == null) {
        return;
      }
      // A zero in other is read as unset, so merging can never reset Type back to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop. If tag 8 appears twice, the later value overwrites the earlier, so the last one
      // wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 lands here and is kept rather than dropped, including field 1
            // sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

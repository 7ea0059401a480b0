/*
 * Carries two integers, Type and Questid, and serialises them as protobuf fields 1 and 2,
 * preserving unrecognised fields alongside. A parse goes through MergeFrom(CodedInputStream),
 * which dispatches on each tag until the input ends. Output goes through CalculateSize and
 * WriteTo, which share the same rule of skipping zero values, so their byte counts agree.
 * Equality, hashing and message-to-message merging all treat 0 as "not set".
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CCompleteDaily : pb::IMessage<CCompleteDaily> {
    /// <summary>
    /// A single parser per type; the lambda gives each parse its own new instance.
    /// </summary>
    private static readonly pb::MessageParser<CCompleteDaily> _parser = new pb::MessageParser<CCompleteDaily>(() => new CCompleteDaily());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CCompleteDaily> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the entry at index 0 of the QuestReflection file descriptor as this message's
      // descriptor.
      get { return global::Org.Star.Io.Protobuf.QuestReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCompleteDaily() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCompleteDaily(CCompleteDaily other) : this() {
      type_ = other.type_;
      questid_ = other.questid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCompleteDaily Clone() {
      return new CCompleteDaily(this);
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

    /// <summary>Field number for the "questid" field.</summary>
    public const int QuestidFieldNumber = 2;
    private int questid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Questid {
      get { return questid_; }
      set {
        questid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CCompleteDaily);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CCompleteDaily other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Questid != other.Questid) return false;
      // Static object.Equals, so a null unknown-field set on both sides counts as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // Nonzero fields are XORed into the seed 1, so Type 7 with Questid 7 gives 1 ^ 7 ^ 7 = 1,
      // the same hash as an empty message; Equals still tells them apart.
      if (Questid != 0) hash ^= Questid.GetHashCode();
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
      if (Questid != 0) {
        // Tag 16 is field 2 with varint wire type (2 << 3 | 0).
        output.WriteRawTag(16);
        output.WriteInt32(Questid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Questid != 0) {
        // Each present field costs one tag byte plus its varint: Type 1 and Questid 1000 give (1 +
        // 1) + (1 + 2) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Questid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CCompleteDaily other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Only nonzero values are taken from other, so a Questid already set here is kept when
      // other's is 0.
      if (other.Questid != 0) {
        Questid = other.Questid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 and 16 are kept in _unknownFields instead of being dropped, so
            // WriteTo writes them back.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          // If Questid appears twice in the input, the later value wins.
          case 16: {
            Questid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

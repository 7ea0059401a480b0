/*
 * Holds a protobuf message of two int fields, Techid as field 1 and Diamond as field 2, and
 * converts it to and from the binary wire format. Parsing goes through Parser into
 * MergeFrom(CodedInputStream), which sets fields by tag and stores unknown ones. Serialising calls
 * CalculateSize and WriteTo, which both leave out zero fields so their results agree. Zero is
 * treated as unset when hashing, writing and merging from another instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class TDonateTech2Role : pb::IMessage<TDonateTech2Role> {
    private static readonly pb::MessageParser<TDonateTech2Role> _parser = new pb::MessageParser<TDonateTech2Role>(() => new TDonateTech2Role());
    /// <summary>
    /// Starts null and is filled only when parsing finds an unhandled tag; those fields travel with
    /// Clone, Equals and WriteTo.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TDonateTech2Role> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 44 selects this message's descriptor from UnionReflection and must match its
      // position there.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDonateTech2Role() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDonateTech2Role(TDonateTech2Role other) : this() {
      // Ints copy by value, and the unknown field set is cloned so the copy does not share it.
      techid_ = other.techid_;
      diamond_ = other.diamond_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDonateTech2Role Clone() {
      return new TDonateTech2Role(this);
    }

    /// <summary>Field number for the "techid" field.</summary>
    public const int TechidFieldNumber = 1;
    private int techid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Techid {
      get { return techid_; }
      set {
        techid_ = value;
      }
    }

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 2;
    private int diamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TDonateTech2Role);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TDonateTech2Role other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Techid != other.Techid) return false;
      if (Diamond != other.Diamond) return false;
      // Unknown fields count toward equality, so two messages with the same Techid and Diamond can
      // still be unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A zero field adds nothing, so with both fields zero and no unknown fields the hash is 1.
      int hash = 1;
      if (Techid != 0) hash ^= Techid.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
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
      if (Techid != 0) {
        // Tag 8 is field 1 and tag 16 is field 2, both wire type 0 (varint), from (field number <<
        // 3) | wire type.
        output.WriteRawTag(8);
        output.WriteInt32(Techid);
      }
      if (Diamond != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Diamond);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Techid != 0) {
        // One tag byte plus the varint length: Techid 5 adds 1 + 1 = 2 bytes, and a negative
        // Techid adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Techid);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TDonateTech2Role other) {
      if (other == null) {
        return;
      }
      // A zero in the source means unset, so it never overwrites a value already here.
      if (other.Techid != 0) {
        Techid = other.Techid;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at end of input, which ends the loop; if a tag appears twice, the later
      // value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Anything not matched below, including field 1 or 2 sent with a non-varint wire type,
            // is kept as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Techid = input.ReadInt32();
            break;
          }
          case 16: {
            Diamond = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

/*
 * Holds a protobuf message of three int fields, Unionid, Techid and Diamond, numbered 1 to 3, and
 * converts it to and from the binary wire format. MergeFrom(CodedInputStream), reached through
 * Parser, assigns each field by its tag and keeps unrecognised ones in _unknownFields.
 * CalculateSize and WriteTo share the rule that a zero field is left out, so the reported size
 * equals the bytes written. Equals compares all three fields and the unknown fields, and
 * MergeFrom(TDonateTech) copies only non-zero values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class TDonateTech : pb::IMessage<TDonateTech> {
    private static readonly pb::MessageParser<TDonateTech> _parser = new pb::MessageParser<TDonateTech>(() => new TDonateTech());
    /// <summary>
    /// Null until parsing meets an unhandled tag. Such fields are kept so they are written back,
    /// compared and cloned with the message.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TDonateTech> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 43 selects this message's descriptor from UnionReflection and has to match its
      // position there.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDonateTech() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDonateTech(TDonateTech other) : this() {
      // All fields are ints, so assignment copies them; only the unknown field set needs its own
      // clone.
      unionid_ = other.unionid_;
      techid_ = other.techid_;
      diamond_ = other.diamond_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TDonateTech Clone() {
      return new TDonateTech(this);
    }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 1;
    private int unionid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    /// <summary>Field number for the "techid" field.</summary>
    public const int TechidFieldNumber = 2;
    private int techid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Techid {
      get { return techid_; }
      set {
        techid_ = value;
      }
    }

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 3;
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
      return Equals(other as TDonateTech);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TDonateTech other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Unionid != other.Unionid) return false;
      if (Techid != other.Techid) return false;
      if (Diamond != other.Diamond) return false;
      // Matching numbers are not enough: differing unknown fields also make the messages unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero fields are skipped, matching their omission on the wire, so an all-zero message
      // without unknown fields hashes to 1.
      int hash = 1;
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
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
      if (Unionid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (Techid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Techid);
      }
      if (Diamond != 0) {
        // 24 is (3 << 3) | 0, field 3 as a varint; tags 8 and 16 above are fields 1 and 2 built
        // the same way.
        output.WriteRawTag(24);
        output.WriteInt32(Diamond);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each present field costs one tag byte plus its varint. Diamond 100 adds 1 + 1 = 2 bytes,
      // Diamond 1000 adds 1 + 2 = 3, and a negative value adds 1 + 10.
      if (Unionid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (Techid != 0) {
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
    public void MergeFrom(TDonateTech other) {
      if (other == null) {
        return;
      }
      // A zero in the source is read as unset, so a merge can change a field but never clear it to
      // zero.
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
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
      // Reading stops when ReadTag returns 0 at end of input; a repeated tag overwrites the
      // earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unhandled tags go to _unknownFields instead of raising an error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Unionid = input.ReadInt32();
            break;
          }
          case 16: {
            Techid = input.ReadInt32();
            break;
          }
          case 24: {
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

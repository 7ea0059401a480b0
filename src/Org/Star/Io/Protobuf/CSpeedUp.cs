/*
 * Holds five integer fields (Type, Buildid, Propid, Num, Diamond) numbered 1 to 5 and moves them
 * to and from protobuf bytes. Parser creates an empty instance and MergeFrom(CodedInputStream)
 * fills it by tag. Any tag other than the five is kept in _unknownFields and written back after
 * the known fields. WriteTo and CalculateSize test the same non-zero conditions, so the size they
 * report matches the bytes written. Equals, GetHashCode, Clone and MergeFrom(CSpeedUp) all cover
 * the same five fields plus the unknown set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CSpeedUp : pb::IMessage<CSpeedUp> {
    /// <summary>
    /// The factory supplies each parse with a new CSpeedUp.
    /// </summary>
    private static readonly pb::MessageParser<CSpeedUp> _parser = new pb::MessageParser<CSpeedUp>(() => new CSpeedUp());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSpeedUp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 within BuildReflection's descriptor; it must match this message's place in that
      // schema.
      get { return global::Org.Star.Io.Protobuf.BuildReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSpeedUp() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSpeedUp(CSpeedUp other) : this() {
      type_ = other.type_;
      buildid_ = other.buildid_;
      propid_ = other.propid_;
      num_ = other.num_;
      diamond_ = other.diamond_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSpeedUp Clone() {
      return new CSpeedUp(this);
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

    /// <summary>Field number for the "buildid" field.</summary>
    public const int BuildidFieldNumber = 2;
    private int buildid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Buildid {
      get { return buildid_; }
      set {
        buildid_ = value;
      }
    }

    /// <summary>Field number for the "propid" field.</summary>
    public const int PropidFieldNumber = 3;
    private int propid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Propid {
      get { return propid_; }
      set {
        propid_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 4;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 5;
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
      return Equals(other as CSpeedUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSpeedUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are checked in field-number order and the first difference returns false; unknown
      // fields must match too.
      if (Type != other.Type) return false;
      if (Buildid != other.Buildid) return false;
      if (Propid != other.Propid) return false;
      if (Num != other.Num) return false;
      if (Diamond != other.Diamond) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each non-zero field is XORed onto a seed of 1; zero fields are skipped, consistent with
      // their omission from the wire.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Buildid != 0) hash ^= Buildid.GetHashCode();
      if (Propid != 0) hash ^= Propid.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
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
      // Each field is written only when non-zero, as its tag followed by a varint int32.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Buildid != 0) {
        // Tags 16, 24, 32 and 40 are fields 2 to 5 shifted left three bits with varint wire type
        // 0.
        output.WriteRawTag(16);
        output.WriteInt32(Buildid);
      }
      if (Propid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Propid);
      }
      if (Num != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Num);
      }
      if (Diamond != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Diamond);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Worked example: Type 1, Buildid 2, Propid 0, Num 10 and Diamond 200 give 2 + 2 + 0 + 2 + 3
      // = 9 bytes, because 200 needs two varint bytes and the zero Propid costs nothing. Any
      // negative value costs 11 bytes, since it is sign-extended to a 10-byte varint.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Buildid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Buildid);
      }
      if (Propid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Propid);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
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
    public void MergeFrom(CSpeedUp other) {
      if (other == null) {
        return;
      }
      // Each field from other is taken only if it is non-zero, so a merge can never set a field
      // back to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Buildid != 0) {
        Buildid = other.Buildid;
      }
      if (other.Propid != 0) {
        Propid = other.Propid;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      // Unknown fields from both instances are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input. A repeated tag overwrites,
      // so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number sent with an unexpected wire type,
            // are stored here rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Buildid = input.ReadInt32();
            break;
          }
          case 24: {
            Propid = input.ReadInt32();
            break;
          }
          case 32: {
            Num = input.ReadInt32();
            break;
          }
          // Field 5 (tag 40) sets Diamond.
          case 40: {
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

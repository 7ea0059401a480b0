/*
 * Holds one protobuf message with two int32 fields (type, teamid) and one int64 field (roleid),
 * and converts it to and from the protobuf binary format. WriteTo and CalculateSize both skip
 * zero-valued fields, so the size matches the bytes written. MergeFrom(CodedInputStream) reads
 * varint tags into the matching fields and keeps every other tag in _unknownFields for re-output.
 * The int64 field goes through the Int64 write, size and read calls, so its encoding differs from
 * the other two only in width.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CExitMass : pb::IMessage<CExitMass> {
    /// <summary>
    /// Each parse begins with a fresh, empty CExitMass from this factory.
    /// </summary>
    private static readonly pb::MessageParser<CExitMass> _parser = new pb::MessageParser<CExitMass>(() => new CExitMass());
    /// <summary>
    /// Null until unrecognised fields are read or merged; all uses check for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CExitMass> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Taken from position 6 of MarchReflection's message list; the index must match where this
      // message sits there.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CExitMass() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CExitMass(CExitMass other) : this() {
      // All three values are copied by value, the long included.
      type_ = other.type_;
      teamid_ = other.teamid_;
      roleid_ = other.roleid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CExitMass Clone() {
      return new CExitMass(this);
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

    /// <summary>Field number for the "teamid" field.</summary>
    public const int TeamidFieldNumber = 2;
    private int teamid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Teamid {
      get { return teamid_; }
      set {
        teamid_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 3;
    /// <summary>
    /// Roleid is 64-bit, so it is compared with 0L and encoded with the Int64 calls below.
    /// </summary>
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Objects of any other type turn into null here and compare unequal.
      return Equals(other as CExitMass);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CExitMass other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Teamid != other.Teamid) return false;
      if (Roleid != other.Roleid) return false;
      // After the three fields match, the unknown-field sets must also be equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Teamid != 0) hash ^= Teamid.GetHashCode();
      // Int64.GetHashCode folds the upper 32 bits into the lower 32 by XOR, so large role ids
      // still spread across the hash.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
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
      if (Teamid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Teamid);
      }
      if (Roleid != 0L) {
        // Tag 24 is field 3 as a varint, (3 << 3) | 0, the same wire type as the int32 fields.
        output.WriteRawTag(24);
        output.WriteInt64(Roleid);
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
      if (Teamid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Teamid);
      }
      if (Roleid != 0L) {
        // One tag byte plus the varint: Roleid 1 counts 2 bytes, Roleid 2^35 counts 1 + 6 = 7 (36
        // bits at 7 per byte), and a negative value counts 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CExitMass other) {
      if (other == null) {
        // A null source leaves this message unchanged.
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Teamid != 0) {
        Teamid = other.Teamid;
      }
      // A zero Roleid in the source counts as unset and never overwrites the current one.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not handled below, including field 3 sent with a wire type other than varint,
            // are kept so they are not lost.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Teamid = input.ReadInt32();
            break;
          }
          case 24: {
            // The value is read as a 64-bit varint; a repeated tag 24 replaces the earlier Roleid.
            Roleid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

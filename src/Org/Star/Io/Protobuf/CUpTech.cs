/*
 * Turns three 32-bit integers, Type, Techid and Ps, into protobuf wire bytes and back using
 * Google.Protobuf's coded streams. Field numbers 1 to 3 map to tags 8, 16 and 24, and WriteTo,
 * CalculateSize and MergeFrom(CodedInputStream) must all use that same mapping. A field holding 0
 * is left off the wire, so a reader sees 0 either way. Bytes under other tags are not lost: the
 * reader keeps them in _unknownFields and WriteTo appends them after Ps.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CUpTech : pb::IMessage<CUpTech> {
    /// <summary>
    /// Static and shared; each parse calls the lambda and so starts from an empty CUpTech with all
    /// three fields at 0.
    /// </summary>
    private static readonly pb::MessageParser<CUpTech> _parser = new pb::MessageParser<CUpTech>(() => new CUpTech());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CUpTech> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 of TechReflection's message types; it must match this message's position in that
      // file descriptor.
      get { return global::Org.Star.Io.Protobuf.TechReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUpTech() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUpTech(CUpTech other) : this() {
      // The three ints are copied by value and the unknown-field set is cloned, so later merges
      // into one message do not alter the other.
      type_ = other.type_;
      techid_ = other.techid_;
      ps_ = other.ps_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUpTech Clone() {
      return new CUpTech(this);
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

    /// <summary>Field number for the "ps" field.</summary>
    public const int PsFieldNumber = 3;
    private int ps_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Ps {
      get { return ps_; }
      set {
        ps_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CUpTech);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CUpTech other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Techid != other.Techid) return false;
      if (Ps != other.Ps) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Techid != 0) hash ^= Techid.GetHashCode();
      // Type 1, Techid 2 and Ps 3 give 1 ^ 1 ^ 2 ^ 3 = 1, the same hash as an all-zero message, so
      // different messages can share a hash; Equals still tells them apart.
      if (Ps != 0) hash ^= Ps.GetHashCode();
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
      if (Techid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Techid);
      }
      if (Ps != 0) {
        // Tag 24 is (3 << 3) | 0: field number 3 with varint wire type.
        output.WriteRawTag(24);
        output.WriteInt32(Ps);
      }
      // Unknown fields come last, after the known fields in field-number order.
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
      if (Techid != 0) {
        // Each present field costs one tag byte plus its varint, so Type 1, Techid 1000 and Ps 0
        // come to (1 + 1) + (1 + 2) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Techid);
      }
      if (Ps != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Ps);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CUpTech other) {
      if (other == null) {
        return;
      }
      // Each field is taken from other only if it is non-zero; a Ps of 0 in other leaves this Ps
      // as it is, so a merge cannot zero a field.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Techid != 0) {
        Techid = other.Techid;
      }
      if (other.Ps != 0) {
        Ps = other.Ps;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // When a tag repeats, the last value wins. Tags other than 8, 16 and 24 fall through to
        // default and are kept as unknown fields.
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Techid = input.ReadInt32();
            break;
          }
          case 24: {
            Ps = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

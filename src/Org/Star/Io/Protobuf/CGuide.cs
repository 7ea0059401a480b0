/*
 * Holds three 32-bit integers, Type, Guide and Ps, for a message listed in the Player descriptor,
 * and converts them to and from protobuf bytes. MergeFrom(CodedInputStream) dispatches on tags 8,
 * 16 and 24 in whatever order they arrive, and stores any other tag in _unknownFields. WriteTo
 * writes the fields in number order followed by unknown ones, and CalculateSize sums the same
 * pieces. Each field is handled independently, with zero meaning not set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CGuide : pb::IMessage<CGuide> {
    private static readonly pb::MessageParser<CGuide> _parser = new pb::MessageParser<CGuide>(() => new CGuide());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CGuide> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 12 of the Player descriptor's message list must correspond to this type.
      get { return global::Org.Star.Io.Protobuf.PlayerReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGuide() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGuide(CGuide other) : this() {
      // All three fields are value types, so the copy never shares state with the source apart
      // from the cloned unknown fields.
      type_ = other.type_;
      guide_ = other.guide_;
      ps_ = other.ps_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGuide Clone() {
      return new CGuide(this);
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

    /// <summary>Field number for the "guide" field.</summary>
    public const int GuideFieldNumber = 2;
    private int guide_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Guide {
      get { return guide_; }
      set {
        guide_ = value;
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
      return Equals(other as CGuide);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CGuide other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in number order and the first mismatch returns false, before any
      // unknown fields are compared.
      if (Type != other.Type) return false;
      if (Guide != other.Guide) return false;
      if (Ps != other.Ps) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int32.GetHashCode returns the value itself, and XOR cancels equal values. With Type =
      // Guide = 7 and Ps = 0, the hash is 1 ^ 7 ^ 7 = 1, the same as an all-zero message.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Guide != 0) hash ^= Guide.GetHashCode();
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
      if (Guide != 0) {
        // Tag 16 is field 2 with the varint wire type, computed as (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Guide);
      }
      if (Ps != 0) {
        // Tag 24 is field 3 with the varint wire type, computed as (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(Ps);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each nonzero field costs one tag byte plus its varint. Type 1, Guide 2 and Ps 0 give 2 + 2
      // = 4 bytes, with nothing counted for Ps.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Guide != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Guide);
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
    public void MergeFrom(CGuide other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own, so a message with only Guide set leaves Type and Ps
      // unchanged.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Guide != 0) {
        Guide = other.Guide;
      }
      if (other.Ps != 0) {
        Ps = other.Ps;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order or repeat, and each case simply assigns the latest value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags go to _unknownFields so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Guide = input.ReadInt32();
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

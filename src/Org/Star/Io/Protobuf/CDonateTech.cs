/*
 * Holds one protobuf message with three integer fields (type, diamond, techid) and converts it to
 * and from the protobuf binary format. WriteTo and CalculateSize follow the same rule of skipping
 * any field equal to zero, so the size reported always matches the bytes written.
 * MergeFrom(CodedInputStream) reads tags until the input ends and keeps unrecognised ones in
 * _unknownFields, which WriteTo emits again after the known fields. Equals, GetHashCode and the
 * copy constructor all cover the same three fields plus that unknown-field set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CDonateTech : pb::IMessage<CDonateTech> {
    /// <summary>
    /// The factory hands the parser a fresh, all-zero instance each time, and the parsed bytes are
    /// merged into it.
    /// </summary>
    private static readonly pb::MessageParser<CDonateTech> _parser = new pb::MessageParser<CDonateTech>(() => new CDonateTech());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in, which is why every method below
    /// checks it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CDonateTech> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position, 42, in UnionReflection's message list, so this
      // index must match where this message sits there.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CDonateTech() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CDonateTech(CDonateTech other) : this() {
      type_ = other.type_;
      diamond_ = other.diamond_;
      techid_ = other.techid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CDonateTech Clone() {
      return new CDonateTech(this);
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

    /// <summary>Field number for the "techid" field.</summary>
    public const int TechidFieldNumber = 3;
    private int techid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Techid {
      get { return techid_; }
      set {
        techid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast turns an object of any other type into null, which the typed overload
      // answers with false.
      return Equals(other as CDonateTech);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CDonateTech other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Diamond != other.Diamond) return false;
      if (Techid != other.Techid) return false;
      // Unknown fields count toward equality, so two messages with the same three values but
      // different unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero fields, and Int32.GetHashCode returns the value
      // itself; so a default message hashes to 1, and Type=5 alone or Diamond=5 alone both give
      // 1^5 = 4.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (Techid != 0) hash ^= Techid.GetHashCode();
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
        // Tag 8 is (field 1 << 3) | wire type 0 (varint); a zero Type writes nothing, and a reader
        // leaves the absent field at 0 anyway.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Diamond != 0) {
        // Tag 16 is (field 2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Diamond);
      }
      if (Techid != 0) {
        // Tag 24 is (field 3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(Techid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // One byte for the tag plus the varint length: Type 5 counts 2 bytes, Type 300 counts 3,
        // and any negative value counts 11, because a negative int32 is sign-extended to a 10-byte
        // varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (Techid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Techid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CDonateTech other) {
      // Merging null leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so if this Diamond is 50 and other.Diamond is 0, the
      // result keeps 50; a merge can never reset a field to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      if (other.Techid != 0) {
        Techid = other.Techid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below lands here, including a known field number with another
            // wire type, such as tag 10 (field 1, length-delimited).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a tag appears more than once, each read replaces the last, so the final value in
            // the input wins.
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Diamond = input.ReadInt32();
            break;
          }
          case 24: {
            Techid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

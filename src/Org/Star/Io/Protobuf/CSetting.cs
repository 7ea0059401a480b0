/*
 * Carries a protobuf message of four int32 fields, Type, Num, Needdonate and NeedLv, numbered 1 to
 * 4, and converts it to and from the wire format. MergeFrom(CodedInputStream) fills the instances
 * that Parser makes. WriteTo and CalculateSize go through the four fields in number order with the
 * same zero checks, so the computed size matches the written bytes. Unrecognised fields are held
 * in _unknownFields and written after the known ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CSetting : pb::IMessage<CSetting> {
    private static readonly pb::MessageParser<CSetting> _parser = new pb::MessageParser<CSetting>(() => new CSetting());
    /// <summary>
    /// Null until an unknown field is read or merged in; every use guards against null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSetting> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 25 of the Union descriptor's message list; reflection and ToString depend on it
      // matching these four fields.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// OnConstruction is a hook for another part of this partial class; if no part implements it,
    /// the call does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSetting() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// All four ints copy by value and unknown fields are cloned, so edits to the copy leave other
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSetting(CSetting other) : this() {
      type_ = other.type_;
      num_ = other.num_;
      needdonate_ = other.needdonate_;
      needLv_ = other.needLv_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSetting Clone() {
      return new CSetting(this);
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

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "needdonate" field.</summary>
    public const int NeeddonateFieldNumber = 3;
    private int needdonate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Needdonate {
      get { return needdonate_; }
      set {
        needdonate_ = value;
      }
    }

    /// <summary>Field number for the "needLv" field.</summary>
    public const int NeedLvFieldNumber = 4;
    private int needLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NeedLv {
      get { return needLv_; }
      set {
        needLv_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CSetting);
    }

    /// <summary>
    /// Compares the four fields in order and stops at the first difference, then compares unknown
    /// fields. Messages with equal known fields but different unknown data are therefore unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Num != other.Num) return false;
      if (Needdonate != other.Needdonate) return false;
      if (NeedLv != other.NeedLv) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Zero fields are left out of the XOR because they equal unset ones. Num 2 with NeedLv 2
    /// cancel each other, so distinct messages can share a hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (Needdonate != 0) hash ^= Needdonate.GetHashCode();
      if (NeedLv != 0) hash ^= NeedLv.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is the field number &lt;&lt; 3 with wire type 0, giving 8, 16, 24 and 32 for fields
    /// 1 to 4. Every zero field is skipped, so Needdonate 0 produces no bytes and reads back as 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (Needdonate != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Needdonate);
      }
      if (NeedLv != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(NeedLv);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Sums one tag byte plus the varint length for each non-zero field. Type 1 and NeedLv 200 give
    /// (1+1)+(1+2) = 5 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (Needdonate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Needdonate);
      }
      if (NeedLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NeedLv);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only non-zero fields from other, so merging cannot reset a field to 0. A null other
    /// leaves this message untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSetting other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Needdonate != 0) {
        Needdonate = other.Needdonate;
      }
      if (other.NeedLv != 0) {
        NeedLv = other.NeedLv;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each tag picks a field by number, and a repeated tag overwrites the earlier value. Anything
    /// else, including a known field sent with another wire type such as tag 9, is kept as unknown.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
          case 24: {
            Needdonate = input.ReadInt32();
            break;
          }
          case 32: {
            NeedLv = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

/*
 * Represents a protobuf message with three integer fields, Type, IsCrit and Num (fields 1 to 3),
 * and converts it to and from the wire format through Google.Protobuf. The static Parser creates
 * an empty instance and fills it with MergeFrom(CodedInputStream); serialization pairs
 * CalculateSize with WriteTo, which must produce the same byte count. Each field is written only
 * when it is nonzero, so a message with every field at 0 and no unknown fields serializes to zero
 * bytes. Tags outside the three known ones are collected in _unknownFields and emitted again after
 * the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SGetMake : pb::IMessage<SGetMake> {
    /// <summary>
    /// A single shared parser; its factory gives each parse a new, empty instance.
    /// </summary>
    private static readonly pb::MessageParser<SGetMake> _parser = new pb::MessageParser<SGetMake>(() => new SGetMake());
    /// <summary>
    /// Collects fields read under unhandled tags; null until the first such field, hence the null
    /// checks wherever it is used.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetMake> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message by its index (5) among the message types of the descriptor held by
      // ProductReflection, so the number must match that descriptor's order.
      get { return global::Org.Star.Io.Protobuf.ProductReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetMake() {
      OnConstruction();
    }

    /// <summary>
    /// A partial hook; without an implementing declaration, C# drops the call.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetMake(SGetMake other) : this() {
      type_ = other.type_;
      // All three fields are ints and are copied by value; only the unknown-field set needs its
      // own clone.
      isCrit_ = other.isCrit_;
      num_ = other.num_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetMake Clone() {
      return new SGetMake(this);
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

    /// <summary>Field number for the "isCrit" field.</summary>
    public const int IsCritFieldNumber = 2;
    private int isCrit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsCrit {
      get { return isCrit_; }
      set {
        isCrit_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 3;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SGetMake);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetMake other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (IsCrit != other.IsCrit) return false;
      if (Num != other.Num) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // Only nonzero fields are XORed in, so a default instance hashes to 1, and equal messages
      // hash alike because Equals also compares every field.
      if (IsCrit != 0) hash ^= IsCrit.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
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
        // Tag 8 is field 1 as a varint (1 << 3 | 0).
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (IsCrit != 0) {
        // Tag 16 is field 2 as a varint (2 << 3 | 0).
        output.WriteRawTag(16);
        output.WriteInt32(IsCrit);
      }
      if (Num != 0) {
        // Tag 24 is field 3 as a varint (3 << 3 | 0); with Type 1 and Num 10, the output is 08 01
        // 18 0A.
        output.WriteRawTag(24);
        output.WriteInt32(Num);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Each nonzero field costs one tag byte plus its varint: Type 1, IsCrit 0 and Num 10 give
        // 2 + 0 + 2 = 4, and a negative value takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (IsCrit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsCrit);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetMake other) {
      if (other == null) {
        return;
      }
      // Zero values in other count as unset and never overwrite, so merging cannot clear a field
      // back to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.IsCrit != 0) {
        IsCrit = other.IsCrit;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0, meaning the input or the current length limit is
      // exhausted.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are kept rather than skipped, so re-serializing preserves them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            // Any int32 read here is accepted; nothing in this class limits IsCrit to particular
            // values.
            IsCrit = input.ReadInt32();
            break;
          }
          case 24: {
            // A field that appears more than once ends with the last value read, because each case
            // simply assigns.
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

/*
 * Holds a message with six integer fields and converts it to and from the protocol buffer binary
 * format. MergeFrom reads a CodedInputStream, sends each tag to its field and stores unrecognised
 * ones in _unknownFields. WriteTo emits fields in ascending field-number order, and CalculateSize
 * adds up the same fields, so both must change together. Zero means unset everywhere: such fields
 * are neither written, hashed nor merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CPutInBox : pb::IMessage<CPutInBox> {
    /// <summary>
    /// Each parse through the shared parser starts from a new CPutInBox built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<CPutInBox> _parser = new pb::MessageParser<CPutInBox>(() => new CPutInBox());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CPutInBox> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches this message's descriptor by its position in TradeReflection's list of message
      // types.
      get { return global::Org.Star.Io.Protobuf.TradeReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CPutInBox() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CPutInBox(CPutInBox other) : this() {
      // The six ints are copied by value, and the unknown-field set is cloned rather than shared.
      type_ = other.type_;
      kind_ = other.kind_;
      boxid_ = other.boxid_;
      tradeid_ = other.tradeid_;
      price_ = other.price_;
      count_ = other.count_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CPutInBox Clone() {
      return new CPutInBox(this);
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

    /// <summary>Field number for the "kind" field.</summary>
    public const int KindFieldNumber = 2;
    private int kind_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Kind {
      get { return kind_; }
      set {
        kind_ = value;
      }
    }

    /// <summary>Field number for the "boxid" field.</summary>
    public const int BoxidFieldNumber = 3;
    private int boxid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Boxid {
      get { return boxid_; }
      set {
        boxid_ = value;
      }
    }

    /// <summary>Field number for the "tradeid" field.</summary>
    public const int TradeidFieldNumber = 4;
    private int tradeid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tradeid {
      get { return tradeid_; }
      set {
        tradeid_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 5;
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 6;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CPutInBox);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CPutInBox other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order and the first mismatch returns false. Unknown
      // fields are compared too, so equal known values with different extra data are still
      // unequal.
      if (Type != other.Type) return false;
      if (Kind != other.Kind) return false;
      if (Boxid != other.Boxid) return false;
      if (Tradeid != other.Tradeid) return false;
      if (Price != other.Price) return false;
      if (Count != other.Count) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR ignores order and lets equal values cancel: Type 3 with Kind 3 gives 1 ^ 3 ^ 3 = 1,
      // the same hash as an empty message. Equals still tells the two apart.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Kind != 0) hash ^= Kind.GetHashCode();
      if (Boxid != 0) hash ^= Boxid.GetHashCode();
      if (Tradeid != 0) hash ^= Tradeid.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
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
      // Each tag is the field number times 8, with wire type 0 in the low three bits: Kind is 16,
      // Boxid 24, Tradeid 32, Price 40 and Count 48.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Kind != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Kind);
      }
      if (Boxid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Boxid);
      }
      if (Tradeid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Tradeid);
      }
      if (Price != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Price);
      }
      if (Count != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Count);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Field numbers 1 to 15 fit in a one-byte tag, so every field costs 1 plus its varint
        // length. For example, Price 300 takes 1 + 2 = 3 bytes, and any negative value takes 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Kind != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Kind);
      }
      if (Boxid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Boxid);
      }
      if (Tradeid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tradeid);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CPutInBox other) {
      if (other == null) {
        return;
      }
      // Each nonzero field in other overwrites its own field independently. A zero Price in other
      // leaves this Price as it was, so a merge cannot clear a field.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Kind != 0) {
        Kind = other.Kind;
      }
      if (other.Boxid != 0) {
        Boxid = other.Boxid;
      }
      if (other.Tradeid != 0) {
        Tradeid = other.Tradeid;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. A repeated field number overwrites
      // the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with another wire
            // type, is kept so that WriteTo emits it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Kind = input.ReadInt32();
            break;
          }
          case 24: {
            Boxid = input.ReadInt32();
            break;
          }
          case 32: {
            Tradeid = input.ReadInt32();
            break;
          }
          case 40: {
            Price = input.ReadInt32();
            break;
          }
          case 48: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

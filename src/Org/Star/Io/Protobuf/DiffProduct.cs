/*
 * Defines a message that holds four optional 32-bit integers. Each integer is stored as int? and
 * encoded as a wrapper value, so an unset field (null) stays distinct from a set zero. When Parser
 * parses bytes, values enter through MergeFrom(CodedInputStream); they can also come in through
 * MergeFrom(DiffProduct) or the copy constructor. Values leave through WriteTo, and CalculateSize
 * reports how many bytes WriteTo will produce. Every one of these paths tests the same backing
 * fields for null, so a field left null is never written, counted, hashed or merged. Unrecognised
 * fields are kept in _unknownFields and written back after the known ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffProduct : pb::IMessage<DiffProduct> {
    /// <summary>
    /// Shared parser whose factory makes a fresh, empty DiffProduct for each parse;
    /// MergeFrom(CodedInputStream) then fills that instance.
    /// </summary>
    private static readonly pb::MessageParser<DiffProduct> _parser = new pb::MessageParser<DiffProduct>(() => new DiffProduct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffProduct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 must match this message's position among the message types of the DiffReflection
      // descriptor. A wrong index would give reflection and JSON formatting another message's
      // description.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffProduct() {
      OnConstruction();
    }

    /// <summary>
    /// Hook that runs inside every constructor, including the copy constructor through this(); it
    /// does nothing unless another part of this partial class gives it a body.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffProduct(DiffProduct other) : this() {
      Modelid = other.Modelid;
      Productid = other.Productid;
      Endtime = other.Endtime;
      Num = other.Num;
      // The four ints are plain value copies, while the unknown fields get their own clone rather
      // than a shared reference.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffProduct Clone() {
      return new DiffProduct(this);
    }

    /// <summary>Field number for the "modelid" field.</summary>
    public const int ModelidFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), since (1 &lt;&lt; 3) | 2 = 10, so the
    /// int travels inside a nested wrapper rather than as a bare varint. The other codecs follow
    /// the same formula, giving 18, 26 and 34 for fields 2 to 4, and each tag must match its case
    /// label in MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_modelid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null means the field was never set or read; zero is a real value and is still written.
    /// </summary>
    private int? modelid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Modelid {
      get { return modelid_; }
      set {
        modelid_ = value;
      }
    }

    /// <summary>Field number for the "productid" field.</summary>
    public const int ProductidFieldNumber = 2;
    private static readonly pb::FieldCodec<int?> _single_productid_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? productid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Productid {
      get { return productid_; }
      set {
        productid_ = value;
      }
    }

    /// <summary>Field number for the "endtime" field.</summary>
    public const int EndtimeFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_endtime_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? endtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Endtime {
      get { return endtime_; }
      set {
        endtime_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 4;
    private static readonly pb::FieldCodec<int?> _single_num_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffProduct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffProduct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lifted comparison on int?: null equals only null, so a message with Modelid unset is
      // unequal to one with Modelid 0.
      if (Modelid != other.Modelid) return false;
      if (Productid != other.Productid) return false;
      if (Endtime != other.Endtime) return false;
      if (Num != other.Num) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only set fields are XORed into a hash that starts at 1, so two equal messages, which have
      // the same fields set, always get the same hash.
      if (modelid_ != null) hash ^= Modelid.GetHashCode();
      if (productid_ != null) hash ^= Productid.GetHashCode();
      if (endtime_ != null) hash ^= Endtime.GetHashCode();
      if (num_ != null) hash ^= Num.GetHashCode();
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
      // Fields are written in field-number order, each only when non-null. A set 0 is still
      // emitted, which is how a zero survives a round trip.
      if (modelid_ != null) {
        _single_modelid_codec.WriteTagAndValue(output, Modelid);
      }
      if (productid_ != null) {
        _single_productid_codec.WriteTagAndValue(output, Productid);
      }
      if (endtime_ != null) {
        _single_endtime_codec.WriteTagAndValue(output, Endtime);
      }
      if (num_ != null) {
        _single_num_codec.WriteTagAndValue(output, Num);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo emits, field by field and under the same null tests,
      // because the library relies on this figure for length prefixes when the message is nested
      // in another.
      int size = 0;
      if (modelid_ != null) {
        size += _single_modelid_codec.CalculateSizeWithTag(Modelid);
      }
      if (productid_ != null) {
        size += _single_productid_codec.CalculateSizeWithTag(Productid);
      }
      if (endtime_ != null) {
        size += _single_endtime_codec.CalculateSizeWithTag(Endtime);
      }
      if (num_ != null) {
        size += _single_num_codec.CalculateSizeWithTag(Num);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffProduct other) {
      if (other == null) {
        return;
      }
      if (other.modelid_ != null) {
        // A set field in other is copied unless this field is already set and other's value is 0.
        // Example: this 5 and other 0 keeps 5; this null and other 0 gives 0; other 7 replaces
        // anything.
        if (modelid_ == null || other.Modelid != 0) {
          Modelid = other.Modelid;
        }
      }
      if (other.productid_ != null) {
        if (productid_ == null || other.Productid != 0) {
          Productid = other.Productid;
        }
      }
      if (other.endtime_ != null) {
        if (endtime_ == null || other.Endtime != 0) {
          Endtime = other.Endtime;
        }
      }
      if (other.num_ != null) {
        if (num_ == null || other.Num != 0) {
          Num = other.Num;
        }
      }
      // Unknown fields from both messages are combined into this message's set, so they are
      // written out again later.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each tag that is read
      // selects one field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is stored as an unknown field instead of failing, and
            // WriteTo writes it back. This includes a known field number sent with another wire
            // type, such as field 1 as a varint (tag 8).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_modelid_codec.Read(input);
            // Same rule as the other MergeFrom: a read 0 only fills an unset field. If field 1
            // arrives twice as 4 and then 0, the result is 4, while 4 and then 9 gives 9.
            if (modelid_ == null || value != 0) {
              Modelid = value;
            }
            break;
          }
          case 18: {
            int? value = _single_productid_codec.Read(input);
            if (productid_ == null || value != 0) {
              Productid = value;
            }
            break;
          }
          case 26: {
            int? value = _single_endtime_codec.Read(input);
            if (endtime_ == null || value != 0) {
              Endtime = value;
            }
            break;
          }
          case 34: {
            int? value = _single_num_codec.Read(input);
            if (num_ == null || value != 0) {
              Num = value;
            }
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

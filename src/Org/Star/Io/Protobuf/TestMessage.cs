/*
 * Defines two protobuf message types whose scalar fields use nullable wrapper values, so each
 * field can tell "unset" (null) apart from zero. Each class writes itself with WriteTo, reports
 * its encoded length with CalculateSize, and reads with MergeFrom over a CodedInputStream. That
 * reader loops over tags and keeps any unrecognized ones in an unknown-field set, which WriteTo
 * later writes back out. DiffMachineAdd holds a nested DiffAddition message, which it deep-copies
 * when cloned and merges field by field. Both descriptors are fetched by position from
 * DiffReflection's message list.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using DebuggerNonUserCodeAttribute = System.Diagnostics.DebuggerNonUserCodeAttribute;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// Message with five optional integer fields, numbered 1 to 5, each stored as a nullable value
  /// that is written only when non-null.
  /// </summary>
  public sealed class DiffTrade : pb::IMessage<DiffTrade> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffTrade() {
    }

    /// <summary>
    /// Copies the five nullable integers by value and clones the unknown-field set, so changing the
    /// copy's unknown fields does not affect the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffTrade(DiffTrade other) : this() {
      Boxid = other.Boxid;
      Roleid = other.Roleid;
      Tradeid = other.Tradeid;
      Price = other.Price;
      Count = other.Count;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Holds tags that MergeFrom did not recognize, so that WriteTo and CalculateSize can emit them
    /// again; it stays null until such a tag appears.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// The factory gives the parser an empty instance, which the parser then fills through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<DiffTrade> _parser = new pb::MessageParser<DiffTrade>(() => new DiffTrade());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffTrade> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 selects the ninth message type in DiffReflection's descriptor, so it depends on
      // the order of messages there.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffTrade Clone() {
      return new DiffTrade(this);
    }

    /// <summary>Field number for the "boxid" field.</summary>
    public const int BoxidFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), because a wrapper value is encoded as
    /// a length-delimited nested message.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_boxid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? boxid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Boxid {
      get { return boxid_; }
      set {
        boxid_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2); this field wraps a 64-bit value,
    /// unlike the int wrappers used by the others.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_roleid_codec = pb::FieldCodec.ForStructWrapper<long>(18);
    private long? roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "tradeid" field.</summary>
    public const int TradeidFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_tradeid_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? tradeid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Tradeid {
      get { return tradeid_; }
      set {
        tradeid_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_price_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_count_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-DiffTrade argument becomes null through the as-cast, so the typed overload returns
      // false for it.
      return Equals(other as DiffTrade);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffTrade other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lifted != on nullables treats null and 0 as different, which matches serialization: 0 is
      // written but null is not.
      if (Boxid != other.Boxid) return false;
      if (Roleid != other.Roleid) return false;
      if (Tradeid != other.Tradeid) return false;
      if (Price != other.Price) return false;
      if (Count != other.Count) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs in the hash of each non-null field, starting from 1, so instances that compare equal
      // also hash equal.
      int hash = 1;
      if (boxid_ != null) hash ^= Boxid.GetHashCode();
      if (roleid_ != null) hash ^= Roleid.GetHashCode();
      if (tradeid_ != null) hash ^= Tradeid.GetHashCode();
      if (price_ != null) hash ^= Price.GetHashCode();
      if (count_ != null) hash ^= Count.GetHashCode();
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
      // Fields are written in field-number order and only when set, followed by any preserved
      // unknown fields.
      if (boxid_ != null) {
        _single_boxid_codec.WriteTagAndValue(output, Boxid);
      }
      if (roleid_ != null) {
        _single_roleid_codec.WriteTagAndValue(output, Roleid);
      }
      if (tradeid_ != null) {
        _single_tradeid_codec.WriteTagAndValue(output, Tradeid);
      }
      if (price_ != null) {
        _single_price_codec.WriteTagAndValue(output, Price);
      }
      if (count_ != null) {
        _single_count_codec.WriteTagAndValue(output, Count);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Applies the same null checks as WriteTo, so the size it returns matches the bytes WriteTo
      // produces.
      int size = 0;
      if (boxid_ != null) {
        size += _single_boxid_codec.CalculateSizeWithTag(Boxid);
      }
      if (roleid_ != null) {
        size += _single_roleid_codec.CalculateSizeWithTag(Roleid);
      }
      if (tradeid_ != null) {
        size += _single_tradeid_codec.CalculateSizeWithTag(Tradeid);
      }
      if (price_ != null) {
        size += _single_price_codec.CalculateSizeWithTag(Price);
      }
      if (count_ != null) {
        size += _single_count_codec.CalculateSizeWithTag(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffTrade other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.boxid_ != null) {
        // A value from other is taken unless this field is already set and other's value is 0. For
        // example, Boxid 5 merged with other.Boxid 0 stays 5, while a null Boxid merged with 0
        // becomes 0.
        if (boxid_ == null || other.Boxid != 0) {
          Boxid = other.Boxid;
        }
      }
      if (other.roleid_ != null) {
        if (roleid_ == null || other.Roleid != 0L) {
          Roleid = other.Roleid;
        }
      }
      if (other.tradeid_ != null) {
        if (tradeid_ == null || other.Tradeid != 0) {
          Tradeid = other.Tradeid;
        }
      }
      if (other.price_ != null) {
        if (price_ == null || other.Price != 0) {
          Price = other.Price;
        }
      }
      if (other.count_ != null) {
        if (count_ == null || other.Count != 0) {
          Count = other.Count;
        }
      }
      // Combines both unknown-field sets so that tags unrecognized by either side survive the
      // merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; each case consumes exactly one
      // field's bytes.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unrecognized tag is read into _unknownFields rather than discarded, so
            // round-tripping keeps it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_boxid_codec.Read(input);
            // Uses the same rule as the object merge: a decoded 0 does not overwrite a value that
            // is already set, while any non-zero value, or a first occurrence, is stored.
            if (boxid_ == null || value != 0) {
              Boxid = value;
            }
            break;
          }
          case 18: {
            long? value = _single_roleid_codec.Read(input);
            if (roleid_ == null || value != 0L) {
              Roleid = value;
            }
            break;
          }
          case 26: {
            int? value = _single_tradeid_codec.Read(input);
            if (tradeid_ == null || value != 0) {
              Tradeid = value;
            }
            break;
          }
          case 34: {
            int? value = _single_price_codec.Read(input);
            if (price_ == null || value != 0) {
              Price = value;
            }
            break;
          }
          case 42: {
            int? value = _single_count_codec.Read(input);
            if (count_ == null || value != 0) {
              Count = value;
            }
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message pairing an optional nested DiffAddition (field 1) with an optional nullable int (field
  /// 2).
  /// </summary>
  public sealed class DiffMachineAdd : pb::IMessage<DiffMachineAdd> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMachineAdd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMachineAdd(DiffMachineAdd other) : this() {
      // Clones the nested message instead of sharing it, so edits to the copy's Addition leave the
      // source unchanged.
      Addition = other.addition_ != null ? other.Addition.Clone() : null;
      SkillLvAdd = other.SkillLvAdd;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    private pb::UnknownFieldSet _unknownFields;
    private static readonly pb::MessageParser<DiffMachineAdd> _parser = new pb::MessageParser<DiffMachineAdd>(() => new DiffMachineAdd());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffMachineAdd> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 selects the tenth message type in DiffReflection's descriptor.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMachineAdd Clone() {
      return new DiffMachineAdd(this);
    }

    /// <summary>Field number for the "addition" field.</summary>
    public const int AdditionFieldNumber = 1;
    /// <summary>
    /// A nested message has no wrapper codec; null means absent, and WriteTo writes its tag by
    /// hand.
    /// </summary>
    private global::Org.Star.Io.Protobuf.DiffAddition addition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffAddition Addition {
      get { return addition_; }
      set {
        addition_ = value;
      }
    }

    /// <summary>Field number for the "skillLvAdd" field.</summary>
    public const int SkillLvAddFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), the length-delimited form used for
    /// wrapper values.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_skillLvAdd_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? skillLvAdd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? SkillLvAdd {
      get { return skillLvAdd_; }
      set {
        skillLvAdd_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffMachineAdd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffMachineAdd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null Additions as equal; otherwise it defers to DiffAddition's
      // own Equals.
      if (!object.Equals(Addition, other.Addition)) return false;
      if (SkillLvAdd != other.SkillLvAdd) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (addition_ != null) hash ^= Addition.GetHashCode();
      if (skillLvAdd_ != null) hash ^= SkillLvAdd.GetHashCode();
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
      if (addition_ != null) {
        // Writes the one-byte tag 10 (field 1, length-delimited). WriteMessage then writes the
        // length prefix and the body.
        output.WriteRawTag(10);
        output.WriteMessage(Addition);
      }
      if (skillLvAdd_ != null) {
        _single_skillLvAdd_codec.WriteTagAndValue(output, SkillLvAdd);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (addition_ != null) {
        // The 1 counts the tag byte; ComputeMessageSize already includes the length prefix and the
        // nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Addition);
      }
      if (skillLvAdd_ != null) {
        size += _single_skillLvAdd_codec.CalculateSizeWithTag(SkillLvAdd);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffMachineAdd other) {
      if (other == null) {
        return;
      }
      // Merges the nested message field by field instead of replacing it, creating an empty target
      // first when this side has none.
      if (other.addition_ != null) {
        if (addition_ == null) {
          addition_ = new global::Org.Star.Io.Protobuf.DiffAddition();
        }
        Addition.MergeFrom(other.Addition);
      }
      if (other.skillLvAdd_ != null) {
        if (skillLvAdd_ == null || other.SkillLvAdd != 0) {
          SkillLvAdd = other.SkillLvAdd;
        }
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A second field-1 occurrence in the stream merges into the existing instance rather
            // than replacing it, because ReadMessage fills addition_ in place.
            if (addition_ == null) {
              addition_ = new global::Org.Star.Io.Protobuf.DiffAddition();
            }
            input.ReadMessage(addition_);
            break;
          }
          case 18: {
            int? value = _single_skillLvAdd_codec.Read(input);
            // As in DiffTrade, a decoded 0 overwrites SkillLvAdd only when it is still null; for
            // example, an existing 3 stays 3 when 0 is read.
            if (skillLvAdd_ == null || value != 0) {
              SkillLvAdd = value;
            }
            break;
          }
        }
      }
    }
  }

}

/*
 * Protobuf message with two strings, Position and Area, plus two optional integers, Id and Hp,
 * each sent as an Int32Value wrapper on fields 3 and 4. Copying, equality, hashing, writing,
 * sizing and both merge paths handle the four fields in field-number order. For the wrapped fields
 * only null counts as absent, so an explicit 0 is still written and compared. Unrecognised tags
 * met while parsing are kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffWorldMonster : pb::IMessage<DiffWorldMonster> {
    /// <summary>
    /// Static parser whose factory returns an empty DiffWorldMonster for
    /// MergeFrom(CodedInputStream) to fill.
    /// </summary>
    private static readonly pb::MessageParser<DiffWorldMonster> _parser = new pb::MessageParser<DiffWorldMonster>(() => new DiffWorldMonster());
    /// <summary>
    /// Null until some unrecognised field is merged or parsed in; every use checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffWorldMonster> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The lookup is by index, as entry 27 of DiffReflection's message list, so this class
      // depends on its place in that descriptor.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffWorldMonster() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffWorldMonster(DiffWorldMonster other) : this() {
      // Copies by plain assignment: strings are immutable and the two int? fields are value types,
      // so the clone shares no mutable state apart from the unknown fields, which are cloned
      // explicitly.
      position_ = other.position_;
      area_ = other.area_;
      Id = other.Id;
      Hp = other.Hp;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffWorldMonster Clone() {
      return new DiffWorldMonster(this);
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 1;
    private string position_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Position {
      get { return position_; }
      set {
        // Rejects null; assigning the empty string is how the field is cleared.
        position_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "area" field.</summary>
    public const int AreaFieldNumber = 2;
    private string area_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Area {
      get { return area_; }
      set {
        area_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2: Id travels as a length-delimited Int32Value wrapper,
    /// which keeps null separate from 0.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_id_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    /// <summary>
    /// Null means Id was not sent; any value, 0 included, is serialized.
    /// </summary>
    private int? id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "hp" field.</summary>
    public const int HpFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2); Hp uses the same wrapper encoding as
    /// Id.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_hp_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    /// <summary>
    /// Null when Hp is absent; a stored 0 is a present value.
    /// </summary>
    private int? hp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffWorldMonster);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffWorldMonster other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Position != other.Position) return false;
      if (Area != other.Area) return false;
      // Nullable comparison: a missing Id and an Id of 0 make the two messages unequal.
      if (Id != other.Id) return false;
      if (Hp != other.Hp) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their defaults (empty string, null) add nothing to the XOR, so an empty message
      // hashes to 1.
      if (Position.Length != 0) hash ^= Position.GetHashCode();
      if (Area.Length != 0) hash ^= Area.GetHashCode();
      if (id_ != null) hash ^= Id.GetHashCode();
      if (hp_ != null) hash ^= Hp.GetHashCode();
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
      if (Position.Length != 0) {
        // Tag 10 is field 1 as a length-delimited string; tag 18 below is field 2.
        output.WriteRawTag(10);
        output.WriteString(Position);
      }
      if (Area.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Area);
      }
      if (id_ != null) {
        // The codec writes tag 26 followed by the wrapper message, whatever the value, as long as
        // Id is not null.
        _single_id_codec.WriteTagAndValue(output, Id);
      }
      if (hp_ != null) {
        // The same for Hp under tag 34.
        _single_hp_codec.WriteTagAndValue(output, Hp);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Position.Length != 0) {
        // The 1 is the one-byte tag; ComputeStringSize covers the length prefix and the UTF-8
        // body.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Position);
      }
      if (Area.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Area);
      }
      if (id_ != null) {
        // Tag plus wrapper size, taken from the codec that WriteTo uses, so the two methods stay
        // in step.
        size += _single_id_codec.CalculateSizeWithTag(Id);
      }
      if (hp_ != null) {
        size += _single_hp_codec.CalculateSizeWithTag(Hp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffWorldMonster other) {
      if (other == null) {
        return;
      }
      // A non-empty source string overwrites; an empty one leaves the current value alone.
      if (other.Position.Length != 0) {
        Position = other.Position;
      }
      if (other.Area.Length != 0) {
        Area = other.Area;
      }
      if (other.id_ != null) {
        // A source Id replaces ours unless it is 0 while ours is already set. For example, ours 12
        // and source 0 keeps 12, ours null and source 0 gives 0, and ours 12 and source 4 gives 4.
        if (id_ == null || other.Id != 0) {
          Id = other.Id;
        }
      }
      if (other.hp_ != null) {
        // Hp follows the same rule as Id.
        if (hp_ == null || other.Hp != 0) {
          Hp = other.Hp;
        }
      }
      // Unknown fields accumulate from both messages.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input; fields already set are overwritten
      // or kept according to the rules in each case.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below is stored rather than dropped, so a round trip keeps it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Position = input.ReadString();
            break;
          }
          case 18: {
            Area = input.ReadString();
            break;
          }
          case 26: {
            int? value = _single_id_codec.Read(input);
            // A decoded 0 only fills a null Id and never replaces an Id already set, which matches
            // MergeFrom(DiffWorldMonster).
            if (id_ == null || value != 0) {
              Id = value;
            }
            break;
          }
          case 34: {
            int? value = _single_hp_codec.Read(input);
            // Same rule for Hp.
            if (hp_ == null || value != 0) {
              Hp = value;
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

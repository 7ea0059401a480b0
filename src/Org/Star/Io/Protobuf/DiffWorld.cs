/*
 * Protobuf message holding two strings, Position and Area, and an optional integer Type that
 * travels as a wrapped Int32 on field 3. Values arrive through the property setters, the copy
 * constructor, MergeFrom from another instance or MergeFrom from a CodedInputStream. WriteTo and
 * CalculateSize walk the same fields in field-number order, so the computed size matches the bytes
 * written. Tags it does not recognise are kept in _unknownFields and written back out after the
 * known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffWorld : pb::IMessage<DiffWorld> {
    /// <summary>
    /// Shared parser whose factory builds an empty DiffWorld; the parser then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DiffWorld> _parser = new pb::MessageParser<DiffWorld>(() => new DiffWorld());
    /// <summary>
    /// Stays null until a merge or a parse brings in an unrecognised field, so every method that
    /// uses it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffWorld> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position, as entry 26 of DiffReflection's message list, so
      // reordering messages in that descriptor would bind this class to the wrong type.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffWorld() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffWorld(DiffWorld other) : this() {
      // Strings are immutable, so sharing the references gives an independent copy; Type is a
      // nullable value type and is copied by value.
      position_ = other.position_;
      area_ = other.area_;
      Type = other.Type;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffWorld Clone() {
      return new DiffWorld(this);
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 1;
    private string position_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Position {
      get { return position_; }
      set {
        // Null throws ArgumentNullException; the empty string is the unset value, which WriteTo
        // skips.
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

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2). The int? is sent as a
    /// length-delimited Int32Value wrapper message, so an absent value (null) stays distinct from
    /// 0.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_type_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    /// <summary>
    /// Null means the field was not present; 0 is a real value and is still written.
    /// </summary>
    private int? type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffWorld);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffWorld other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value and Type compares as a nullable, so null and 0 are unequal.
      if (Position != other.Position) return false;
      if (Area != other.Area) return false;
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash XORs only the fields that are present, so two default instances both hash to 1,
      // which agrees with Equals.
      if (Position.Length != 0) hash ^= Position.GetHashCode();
      if (Area.Length != 0) hash ^= Area.GetHashCode();
      if (type_ != null) hash ^= Type.GetHashCode();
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
        // Raw tag 10 is field 1 with wire type 2 (1 << 3 | 2); the 18 below is field 2 built the
        // same way.
        output.WriteRawTag(10);
        output.WriteString(Position);
      }
      if (Area.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Area);
      }
      if (type_ != null) {
        // Writes tag 26 and the wrapper even when Type is 0, because only null counts as absent
        // for this field.
        _single_type_codec.WriteTagAndValue(output, Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Position.Length != 0) {
        // The 1 is the single tag byte; ComputeStringSize adds the length prefix and the UTF-8
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Position);
      }
      if (Area.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Area);
      }
      if (type_ != null) {
        // Adds the tag size plus the wrapper message size, taken from the same codec WriteTo uses.
        size += _single_type_codec.CalculateSizeWithTag(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffWorld other) {
      if (other == null) {
        return;
      }
      // An empty source string counts as unset and does not overwrite a value already held.
      if (other.Position.Length != 0) {
        Position = other.Position;
      }
      if (other.Area.Length != 0) {
        Area = other.Area;
      }
      if (other.type_ != null) {
        // A present 0 from the source only replaces a null here. If this instance holds 5 and the
        // source holds 0, 5 is kept; a source value of 7 replaces it.
        if (type_ == null || other.Type != 0) {
          Type = other.Type;
        }
      }
      // Unknown fields from both sides are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Parsing into an instance that
      // already has values overlays them field by field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is stored so it survives a later WriteTo, including a known
            // field number that arrives with a different wire type.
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
            int? value = _single_type_codec.Read(input);
            // Follows the same rule as MergeFrom(DiffWorld): a decoded 0 replaces null but does
            // not replace a value already set.
            if (type_ == null || value != 0) {
              Type = value;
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

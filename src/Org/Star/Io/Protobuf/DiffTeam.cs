/*
 * Holds four optional integers and reads and writes them in protobuf binary form. Each field is
 * stored as a nullable int, with null meaning absent, and is encoded through a wrapper codec as a
 * length-delimited value under its own tag. WriteTo and CalculateSize walk the same fields in the
 * same order, so a size computed first matches the bytes written. Both MergeFrom overloads apply
 * one rule: an incoming value replaces the current one only when the current one is absent or the
 * incoming value is nonzero. Tags the reader does not recognise are kept in the unknown-field set
 * and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages

  /// <summary>
  /// 队伍
  /// </summary>
  public sealed class DiffTeam : pb::IMessage<DiffTeam> {
    /// <summary>
    /// The parser builds an empty instance through this factory and fills it via
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DiffTeam> _parser = new pb::MessageParser<DiffTeam>(() => new DiffTeam());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, so every method below checks it
    /// for null before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffTeam> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the descriptor list, so the index must
      // follow the message order there.
      get { return DiffReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffTeam() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffTeam(DiffTeam other) : this() {
      // The int? fields are value types, so plain assignment gives the clone its own copies.
      type_ = other.type_;
      unitid_ = other.unitid_;
      soliderCount_ = other.soliderCount_;
      soliderNum_ = other.soliderNum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffTeam Clone() {
      return new DiffTeam(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), because the wrapper codec writes the
    /// int as a length-delimited wrapper message rather than a bare varint; this is what lets null
    /// be told apart from 0.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_type_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "unitid" field.</summary>
    public const int UnitidFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_unitid_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? unitid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Unitid {
      get { return unitid_; }
      set {
        unitid_ = value;
      }
    }

    /// <summary>Field number for the "solider_count" field.</summary>
    public const int SoliderCountFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_soliderCount_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? soliderCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? SoliderCount {
      get { return soliderCount_; }
      set {
        soliderCount_ = value;
      }
    }

    /// <summary>Field number for the "solider_num" field.</summary>
    public const int SoliderNumFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_soliderNum_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? soliderNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? SoliderNum {
      get { return soliderNum_; }
      set {
        soliderNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffTeam);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffTeam other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // These are nullable comparisons, so a null field and a field holding 0 count as different,
      // just as WriteTo emits one and not the other.
      if (Type != other.Type) return false;
      if (Unitid != other.Unitid) return false;
      if (SoliderCount != other.SoliderCount) return false;
      if (SoliderNum != other.SoliderNum) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hash of each present field onto a seed of 1; absent fields leave the hash
      // unchanged.
      int hash = 1;
      if (type_ != null) hash ^= Type.GetHashCode();
      if (unitid_ != null) hash ^= Unitid.GetHashCode();
      if (soliderCount_ != null) hash ^= SoliderCount.GetHashCode();
      if (soliderNum_ != null) hash ^= SoliderNum.GetHashCode();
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
      // Only present fields are written; a field set to 0 is still emitted as a wrapper holding 0.
      if (type_ != null) {
        _single_type_codec.WriteTagAndValue(output, Type);
      }
      if (unitid_ != null) {
        _single_unitid_codec.WriteTagAndValue(output, Unitid);
      }
      if (soliderCount_ != null) {
        _single_soliderCount_codec.WriteTagAndValue(output, SoliderCount);
      }
      if (soliderNum_ != null) {
        _single_soliderNum_codec.WriteTagAndValue(output, SoliderNum);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo branch for branch so the result equals the number of bytes WriteTo
      // produces.
      int size = 0;
      if (type_ != null) {
        size += _single_type_codec.CalculateSizeWithTag(Type);
      }
      if (unitid_ != null) {
        size += _single_unitid_codec.CalculateSizeWithTag(Unitid);
      }
      if (soliderCount_ != null) {
        size += _single_soliderCount_codec.CalculateSizeWithTag(SoliderCount);
      }
      if (soliderNum_ != null) {
        size += _single_soliderNum_codec.CalculateSizeWithTag(SoliderNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffTeam other) {
      if (other == null) {
        return;
      }
      if (other.type_ != null) {
        // For example, if this Type is 5 and other.Type is 0, the 0 is skipped and 5 stays; if
        // this Type is null, the 0 is taken. A null in other never clears a value here.
        if (type_ == null || other.Type != 0) {
          Type = other.Type;
        }
      }
      if (other.unitid_ != null) {
        if (unitid_ == null || other.Unitid != 0) {
          Unitid = other.Unitid;
        }
      }
      if (other.soliderCount_ != null) {
        if (soliderCount_ == null || other.SoliderCount != 0) {
          SoliderCount = other.SoliderCount;
        }
      }
      if (other.soliderNum_ != null) {
        if (soliderNum_ == null || other.SoliderNum != 0) {
          SoliderNum = other.SoliderNum;
        }
      }
      // Unknown fields from other are combined with this message's own set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag, including a known field number sent with another wire type, is kept
            // as unknown so it survives a round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_type_codec.Read(input);
            // Same rule as MergeFrom(DiffTeam): a 0 from the stream only fills a field that is
            // still absent. If the field arrives twice, first as 7 and then as 0, it keeps 7.
            if (type_ == null || value != 0) {
              Type = value;
            }
            break;
          }
          case 18: {
            int? value = _single_unitid_codec.Read(input);
            if (unitid_ == null || value != 0) {
              Unitid = value;
            }
            break;
          }
          case 26: {
            int? value = _single_soliderCount_codec.Read(input);
            if (soliderCount_ == null || value != 0) {
              SoliderCount = value;
            }
            break;
          }
          case 34: {
            int? value = _single_soliderNum_codec.Read(input);
            if (soliderNum_ == null || value != 0) {
              SoliderNum = value;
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

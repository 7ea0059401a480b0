/*
 * Holds four optional integers, each kept as a nullable int and encoded as a wrapped-int
 * submessage, and converts them to and from protobuf bytes. Parsing goes through Parser or
 * MergeFrom(CodedInputStream). Writing goes through WriteTo, and CalculateSize predicts the byte
 * count WriteTo will emit, so the two must stay in step field by field. Equals, GetHashCode and
 * both MergeFrom overloads treat null as absent and keep it distinct from 0. Fields with
 * unrecognised tags are carried along in _unknownFields, so they are written out again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffFlag : pb::IMessage<DiffFlag> {
    /// <summary>
    /// The parser creates each instance through the parameterless constructor, so OnConstruction
    /// runs for parsed messages as well as for new ones.
    /// </summary>
    private static readonly pb::MessageParser<DiffFlag> _parser = new pb::MessageParser<DiffFlag>(() => new DiffFlag());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffFlag> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up at index 24 of DiffReflection.Descriptor's message types, so
      // that list must keep this message at that position.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffFlag() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffFlag(DiffFlag other) : this() {
      // All four values are int? and are copied by plain assignment. Only the unknown-field set
      // needs a real clone to keep the copy independent of the source.
      Right = other.Right;
      Left = other.Left;
      Middle = other.Middle;
      Color = other.Color;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffFlag Clone() {
      return new DiffFlag(this);
    }

    /// <summary>Field number for the "right" field.</summary>
    public const int RightFieldNumber = 1;
    /// <summary>
    /// Each of the four codecs uses tag field number times 8 plus wire type 2, because a wrapped
    /// int travels as a length-delimited submessage. Right is 1*8+2 = 10, and Color is 4*8+2 = 34.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_right_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null means the field was never set or read. Any non-null value, including 0, is serialized.
    /// </summary>
    private int? right_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Right {
      get { return right_; }
      set {
        right_ = value;
      }
    }

    /// <summary>Field number for the "left" field.</summary>
    public const int LeftFieldNumber = 2;
    private static readonly pb::FieldCodec<int?> _single_left_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? left_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Left {
      get { return left_; }
      set {
        left_ = value;
      }
    }

    /// <summary>Field number for the "middle" field.</summary>
    public const int MiddleFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_middle_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? middle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Middle {
      get { return middle_; }
      set {
        middle_ = value;
      }
    }

    /// <summary>Field number for the "color" field.</summary>
    public const int ColorFieldNumber = 4;
    private static readonly pb::FieldCodec<int?> _single_color_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? color_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Color {
      get { return color_; }
      set {
        color_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffFlag);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffFlag other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // These are lifted int? comparisons, so null equals only null. A flag with Right unset
      // differs from one with Right 0.
      if (Right != other.Right) return false;
      if (Left != other.Left) return false;
      if (Middle != other.Middle) return false;
      if (Color != other.Color) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only set fields contribute, and they are XORed onto a start of 1. Because Equals compares
      // the same four values plus unknown fields, equal flags hash equally.
      if (right_ != null) hash ^= Right.GetHashCode();
      if (left_ != null) hash ^= Left.GetHashCode();
      if (middle_ != null) hash ^= Middle.GetHashCode();
      if (color_ != null) hash ^= Color.GetHashCode();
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
      // A null field produces no bytes and reads back as null. An explicit 0 is still written and
      // reads back as 0, not as null.
      if (right_ != null) {
        _single_right_codec.WriteTagAndValue(output, Right);
      }
      if (left_ != null) {
        _single_left_codec.WriteTagAndValue(output, Left);
      }
      if (middle_ != null) {
        _single_middle_codec.WriteTagAndValue(output, Middle);
      }
      if (color_ != null) {
        _single_color_codec.WriteTagAndValue(output, Color);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (right_ != null) {
        // CalculateSizeWithTag counts the tag, the length prefix and the wrapped value. This is
        // the same layout WriteTagAndValue produces, so the totals agree.
        size += _single_right_codec.CalculateSizeWithTag(Right);
      }
      if (left_ != null) {
        size += _single_left_codec.CalculateSizeWithTag(Left);
      }
      if (middle_ != null) {
        size += _single_middle_codec.CalculateSizeWithTag(Middle);
      }
      if (color_ != null) {
        size += _single_color_codec.CalculateSizeWithTag(Color);
      }
      // Unknown fields are counted last because WriteTo also emits them after the known fields.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffFlag other) {
      if (other == null) {
        return;
      }
      if (other.right_ != null) {
        // An incoming nonzero Right always wins, but an incoming 0 fills only an unset Right. Ours
        // 7 with theirs 0 keeps 7; ours null with theirs 0 becomes 0; ours 7 with theirs 3 becomes
        // 3.
        if (right_ == null || other.Right != 0) {
          Right = other.Right;
        }
      }
      if (other.left_ != null) {
        if (left_ == null || other.Left != 0) {
          Left = other.Left;
        }
      }
      if (other.middle_ != null) {
        if (middle_ == null || other.Middle != 0) {
          Middle = other.Middle;
        }
      }
      if (other.color_ != null) {
        if (color_ == null || other.Color != 0) {
          Color = other.Color;
        }
      }
      // UnknownFieldSet.MergeFrom returns the combined set. It may be a new object, so the result
      // must be assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag reports 0, the end of input or of the enclosing length limit.
      // Fields may arrive in any order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are kept in _unknownFields instead of being skipped, so a
            // later WriteTo emits them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_right_codec.Read(input);
            // If a field's tag appears several times in the input, the same rule as in
            // MergeFrom(DiffFlag) applies. Reading 7 and then 0 for Right leaves 7, while a later
            // nonzero value replaces an earlier one.
            if (right_ == null || value != 0) {
              Right = value;
            }
            break;
          }
          case 18: {
            int? value = _single_left_codec.Read(input);
            if (left_ == null || value != 0) {
              Left = value;
            }
            break;
          }
          case 26: {
            int? value = _single_middle_codec.Read(input);
            if (middle_ == null || value != 0) {
              Middle = value;
            }
            break;
          }
          case 34: {
            int? value = _single_color_codec.Read(input);
            if (color_ == null || value != 0) {
              Color = value;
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

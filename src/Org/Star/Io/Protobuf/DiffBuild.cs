/*
 * Defines a protobuf message with six optional integer fields and two repeated integer lists, plus
 * the plumbing the Google.Protobuf runtime calls on it. Parsing goes through the static parser,
 * which creates an empty instance and fills it through MergeFrom(CodedInputStream). Writing goes
 * through CalculateSize and WriteTo, which walk the fields in the same field-number order and skip
 * any optional field that is null. The optional fields are encoded as wrapper messages, so an
 * unset value (null) stays distinct from zero in equality and output. Unrecognised fields read
 * from input are kept and written back out after the known ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// 差异化 建筑
  /// </summary>
  [global::XLua.HotfixAttribute]
  public sealed partial class DiffBuild : pb::IMessage<DiffBuild> {
    /// <summary>
    /// The factory gives the parser a fresh empty message for each parse, which MergeFrom then
    /// populates.
    /// </summary>
    private static readonly pb::MessageParser<DiffBuild> _parser = new pb::MessageParser<DiffBuild>(() => new DiffBuild());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; every use below checks for null
    /// before touching it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBuild() {
    }

    /// <summary>
    /// Copy constructor: the nullable ints are value types, so plain assignment copies them, while
    /// both lists are cloned so the copy and the source can be changed independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBuild(DiffBuild other) : this() {
      buildid_ = other.buildid_;
      x_ = other.x_;
      y_ = other.y_;
      modelid_ = other.modelid_;
      lv_ = other.lv_;
      queueid_ = other.queueid_;
      side_ = other.side_.Clone();
      sideRm_ = other.sideRm_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public static pb::MessageParser<DiffBuild> Parser { [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects by position among the message types of DiffReflection's file descriptor, so it
      // depends on the order of messages in that descriptor.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBuild Clone() {
      return new DiffBuild(this);
    }

    /// <summary>Field number for the "buildid" field.</summary>
    public const int BuildidFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1*8+2): the int goes out as a length-delimited wrapper
    /// message, not a bare varint, which is what lets null be told apart from 0. Every wrapper
    /// codec below follows the same rule, e.g. field 2 gives 2*8+2 = 18.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_buildid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? buildid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Buildid {
      get { return buildid_; }
      set {
        buildid_ = value;
      }
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 2;
    private static readonly pb::FieldCodec<int?> _single_x_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_y_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "modelid" field.</summary>
    public const int ModelidFieldNumber = 4;
    private static readonly pb::FieldCodec<int?> _single_modelid_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? modelid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Modelid {
      get { return modelid_; }
      set {
        modelid_ = value;
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 5;
    private static readonly pb::FieldCodec<int?> _single_lv_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? lv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "queueid" field.</summary>
    public const int QueueidFieldNumber = 6;
    private static readonly pb::FieldCodec<int?> _single_queueid_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    private int? queueid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Queueid {
      get { return queueid_; }
      set {
        queueid_ = value;
      }
    }

    /// <summary>Field number for the "side" field.</summary>
    public const int SideFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2 (7*8+2), the packed form used when writing; the reader
    /// also accepts 56, the unpacked varint form.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_side_codec
        = pb::FieldCodec.ForInt32(58);
    /// <summary>
    /// Readonly and never null, so callers add or clear entries through Side rather than assigning
    /// a new list.
    /// </summary>
    private readonly pbc::RepeatedField<int> side_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Side {
      get { return side_; }
    }

    /// <summary>Field number for the "sideRm" field.</summary>
    public const int SideRmFieldNumber = 8;
    /// <summary>
    /// Same scheme as side: 66 = 8*8+2 is packed, and 64 is the unpacked form accepted on read.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_sideRm_codec
        = pb::FieldCodec.ForInt32(66);
    private readonly pbc::RepeatedField<int> sideRm_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> SideRm {
      get { return sideRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffBuild);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffBuild other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparing int? with != treats null and 0 as different, so a message with Buildid unset is
      // not equal to one with Buildid = 0.
      if (Buildid != other.Buildid) return false;
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      if (Modelid != other.Modelid) return false;
      if (Lv != other.Lv) return false;
      if (Queueid != other.Queueid) return false;
      // RepeatedField equality compares the elements one by one in order.
      if(!side_.Equals(other.side_)) return false;
      if(!sideRm_.Equals(other.sideRm_)) return false;
      // The static object.Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR-combines the set fields starting from 1. Unset fields are skipped, and because
      // 0.GetHashCode() is 0, a field holding zero hashes the same as an unset one. That is
      // allowed, because equal messages still get equal hashes.
      int hash = 1;
      if (buildid_ != null) hash ^= Buildid.GetHashCode();
      if (x_ != null) hash ^= X.GetHashCode();
      if (y_ != null) hash ^= Y.GetHashCode();
      if (modelid_ != null) hash ^= Modelid.GetHashCode();
      if (lv_ != null) hash ^= Lv.GetHashCode();
      if (queueid_ != null) hash ^= Queueid.GetHashCode();
      hash ^= side_.GetHashCode();
      hash ^= sideRm_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging, not a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only set optional fields are written, each as its tag followed by the wrapper message.
      if (buildid_ != null) {
        _single_buildid_codec.WriteTagAndValue(output, Buildid);
      }
      if (x_ != null) {
        _single_x_codec.WriteTagAndValue(output, X);
      }
      if (y_ != null) {
        _single_y_codec.WriteTagAndValue(output, Y);
      }
      if (modelid_ != null) {
        _single_modelid_codec.WriteTagAndValue(output, Modelid);
      }
      if (lv_ != null) {
        _single_lv_codec.WriteTagAndValue(output, Lv);
      }
      if (queueid_ != null) {
        _single_queueid_codec.WriteTagAndValue(output, Queueid);
      }
      // An empty list writes nothing.
      side_.WriteTo(output, _repeated_side_codec);
      sideRm_.WriteTo(output, _repeated_sideRm_codec);
      // Unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo writes, field for field, because the runtime uses this
      // total to size buffers and length prefixes.
      int size = 0;
      if (buildid_ != null) {
        size += _single_buildid_codec.CalculateSizeWithTag(Buildid);
      }
      if (x_ != null) {
        size += _single_x_codec.CalculateSizeWithTag(X);
      }
      if (y_ != null) {
        size += _single_y_codec.CalculateSizeWithTag(Y);
      }
      if (modelid_ != null) {
        size += _single_modelid_codec.CalculateSizeWithTag(Modelid);
      }
      if (lv_ != null) {
        size += _single_lv_codec.CalculateSizeWithTag(Lv);
      }
      if (queueid_ != null) {
        size += _single_queueid_codec.CalculateSizeWithTag(Queueid);
      }
      size += side_.CalculateSize(_repeated_side_codec);
      size += sideRm_.CalculateSize(_repeated_sideRm_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffBuild other) {
      // Merging null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // An incoming value replaces ours only when ours is unset or the incoming one is non-zero.
      // For example, if ours has X = 5 and other has X = 0, X stays 5. If ours is unset and other
      // has X = 0, X becomes 0.
      if (other.buildid_ != null) {
        if (buildid_ == null || other.Buildid != 0) {
          Buildid = other.Buildid;
        }
      }
      if (other.x_ != null) {
        if (x_ == null || other.X != 0) {
          X = other.X;
        }
      }
      if (other.y_ != null) {
        if (y_ == null || other.Y != 0) {
          Y = other.Y;
        }
      }
      if (other.modelid_ != null) {
        if (modelid_ == null || other.Modelid != 0) {
          Modelid = other.Modelid;
        }
      }
      if (other.lv_ != null) {
        if (lv_ == null || other.Lv != 0) {
          Lv = other.Lv;
        }
      }
      if (other.queueid_ != null) {
        if (queueid_ == null || other.Queueid != 0) {
          Queueid = other.Queueid;
        }
      }
      // Repeated fields append rather than replace: merging [1,2] into [3] gives [3,1,2].
      side_.Add(other.side_);
      sideRm_.Add(other.sideRm_);
      // Unknown fields from other are added to ours.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below are kept as unknown fields instead of being dropped. This
            // includes a known field number arriving with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            var value = _single_buildid_codec.Read(input);
            // Same rule as MergeFrom(DiffBuild): a zero read from the wire does not overwrite a
            // value that is already set. When the field appears several times, the last non-zero
            // value wins.
            if (buildid_ == null || value != 0) {
              Buildid = value;
            }
            break;
          }
          case 18: {
            var value = _single_x_codec.Read(input);
            if (x_ == null || value != 0) {
              X = value;
            }
            break;
          }
          case 26: {
            var value = _single_y_codec.Read(input);
            if (y_ == null || value != 0) {
              Y = value;
            }
            break;
          }
          case 34: {
            var value = _single_modelid_codec.Read(input);
            if (modelid_ == null || value != 0) {
              Modelid = value;
            }
            break;
          }
          case 42: {
            var value = _single_lv_codec.Read(input);
            if (lv_ == null || value != 0) {
              Lv = value;
            }
            break;
          }
          case 50: {
            var value = _single_queueid_codec.Read(input);
            if (queueid_ == null || value != 0) {
              Queueid = value;
            }
            break;
          }
          // 58 reads a packed block of values and 56 reads a single varint; both append to the
          // list.
          case 58:
          case 56: {
            side_.AddEntriesFrom(input, _repeated_side_codec);
            break;
          }
          case 66:
          case 64: {
            sideRm_.AddEntriesFrom(input, _repeated_sideRm_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code

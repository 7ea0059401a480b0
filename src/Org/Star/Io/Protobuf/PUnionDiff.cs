/*
 * Pairs a nested DiffUnionBean message (field 1, Diff) with an int32 request id, Reqid (field 2),
 * as a protobuf message that can be encoded, decoded, cloned, merged and compared by value.
 * Encoding writes Diff and then Reqid, skipping a null Diff and a zero Reqid. CalculateSize
 * applies the same tests, so the sizes agree with WriteTo. Diff is deep-copied on clone and merged
 * in place, while Reqid is plain proto3 scalar state. Unrecognized fields read from input are
 * stored and written back after the known ones.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {
  public sealed partial class PUnionDiff : pb::IMessage<PUnionDiff> {
    private static readonly pb::MessageParser<PUnionDiff> _parser = new pb::MessageParser<PUnionDiff>(() => { return new PUnionDiff(); });
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PUnionDiff> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Chosen by position in UnionReflection's message list, so this index depends on that list's
      // order.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PUnionDiff() {
      OnConstruction();
    }

    /// <summary>
    /// Hook for another part of this partial class; when none implements it, the call in the
    /// constructor disappears.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PUnionDiff(PUnionDiff other) : this() {
      // Diff is cloned so the copy owns its own nested message; a null Diff stays null.
      Diff = other.diff_ != null ? other.Diff.Clone() : null;
      reqid_ = other.reqid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PUnionDiff Clone() {
      return new PUnionDiff(this);
    }

    /// <summary>Field number for the "diff" field.</summary>
    public const int DiffFieldNumber = 1;
    private global::Org.Star.Io.Protobuf.DiffUnionBean diff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Org.Star.Io.Protobuf.DiffUnionBean Diff {
      get { return diff_; }
      set {
        diff_ = value;
      }
    }

    /// <summary>Field number for the "reqid" field.</summary>
    public const int ReqidFieldNumber = 2;
    private int reqid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Reqid {
      get { return reqid_; }
      set {
        reqid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PUnionDiff);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PUnionDiff other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals copes with a null Diff on either side before calling DiffUnionBean's Equals.
      if (!object.Equals(Diff, other.Diff)) return false;
      if (Reqid != other.Reqid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their defaults are left out of the hash, matching how they are left out of the
      // encoding.
      if (diff_ != null) hash ^= Diff.GetHashCode();
      if (Reqid != 0) hash ^= Reqid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (diff_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2; the nested message
        // is written with its length first.
        output.WriteRawTag(10);
        output.WriteMessage(Diff);
      }
      if (Reqid != 0) {
        // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Reqid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (diff_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Diff);
      }
      if (Reqid != 0) {
        // One tag byte plus the varint; Reqid 300 needs two varint bytes, so 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reqid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PUnionDiff other) {
      if (other == null) {
        return;
      }
      if (other.diff_ != null) {
        // If this message has no Diff yet, an empty one is created so that other's Diff merges
        // into it field by field.
        if (diff_ == null) {
          diff_ = new global::Org.Star.Io.Protobuf.DiffUnionBean();
        }
        Diff.MergeFrom(other.Diff);
      }
      // Zero in other means unset, so it cannot reset a nonzero Reqid through merging.
      if (other.Reqid != 0) {
        Reqid = other.Reqid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0, at the end of input or of the enclosing length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are kept, not discarded, and later re-emitted by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Reusing an existing Diff makes a repeated field 1 merge into it instead of replacing
            // it.
            if (diff_ == null) {
              diff_ = new global::Org.Star.Io.Protobuf.DiffUnionBean();
            }
            input.ReadMessage(diff_);
            break;
          }
          case 16: {
            // A repeated tag 16 overwrites, so the last Reqid read is kept.
            Reqid = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}

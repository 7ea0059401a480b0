/*
 * A protobuf message with three optional integer fields, each kept as a nullable int and encoded
 * as a wrapped Int32 value through ForStructWrapper codecs, so "not set" (null) stays distinct
 * from 0. Parsing goes through the static Parser, which builds an empty instance and fills it with
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize skip every null field, so both must use
 * the same null checks for the size to match the bytes written. Tags the reader does not recognise
 * are kept in _unknownFields, written back after the known fields, and included in equality and
 * hashing.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {

  public sealed class DiffBuff : pb::IMessage<DiffBuff> {
    private static readonly pb::MessageParser<DiffBuff> _parser = new pb::MessageParser<DiffBuff>(() => new DiffBuff());
    private pb::UnknownFieldSet _unknownFields;

    [System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<DiffBuff> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position 65 in the file's message list, so it depends on
      // the order of messages in that descriptor.
      get { return DiffReflection.Descriptor.MessageTypes[65]; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public DiffBuff() {
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public DiffBuff(DiffBuff other) : this() {
      Buffid = other.Buffid;
      Round = other.Round;
      Startround = other.Startround;
      // Cloning the unknown-field set keeps the copy from sharing it with the source, so later
      // merges into one do not change the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public DiffBuff Clone() {
      return new DiffBuff(this);
    }

    public const int BuffidFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10, because the
    /// wrapped value is written as a nested message.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_buffid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? buffid_;
    [System.Diagnostics.DebuggerNonUserCode]
    public int? Buffid {
      get { return buffid_; }
      set {
        buffid_ = value;
      }
    }

    public const int RoundFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2, field 2 as a length-delimited wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_round_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? round_;
    [System.Diagnostics.DebuggerNonUserCode]
    public int? Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    public const int StartroundFieldNumber = 3;
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2, field 3 as a length-delimited wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_startround_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? startround_;
    [System.Diagnostics.DebuggerNonUserCode]
    public int? Startround {
      get { return startround_; }
      set {
        startround_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as DiffBuff);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(DiffBuff other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lifted nullable comparison: an unset field (null) and a field set to 0 count as different.
      if (Buffid != other.Buffid) return false;
      if (Round != other.Round) return false;
      if (Startround != other.Startround) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Hash starts at 1 and XORs in only the fields that are set, mirroring the null checks in
      // WriteTo.
      int hash = 1;
      if (buffid_ != null) hash ^= Buffid.GetHashCode();
      if (round_ != null) hash ^= Round.GetHashCode();
      if (startround_ != null) hash ^= Startround.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (buffid_ != null) {
        _single_buffid_codec.WriteTagAndValue(output, Buffid);
      }
      if (round_ != null) {
        _single_round_codec.WriteTagAndValue(output, Round);
      }
      if (startround_ != null) {
        _single_startround_codec.WriteTagAndValue(output, Startround);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (buffid_ != null) {
        size += _single_buffid_codec.CalculateSizeWithTag(Buffid);
      }
      if (round_ != null) {
        size += _single_round_codec.CalculateSizeWithTag(Round);
      }
      if (startround_ != null) {
        size += _single_startround_codec.CalculateSizeWithTag(Startround);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(DiffBuff other) {
      if (other == null) {
        return;
      }
      if (other.buffid_ != null) {
        // A set value of 0 does not overwrite a field that is already set. Example: this Buffid =
        // 5, other Buffid = 0 gives 5; if this Buffid were null it becomes 0.
        if (buffid_ == null || other.Buffid != 0) {
          Buffid = other.Buffid;
        }
      }
      if (other.round_ != null) {
        if (round_ == null || other.Round != 0) {
          Round = other.Round;
        }
      }
      if (other.startround_ != null) {
        if (startround_ == null || other.Startround != 0) {
          Startround = other.Startround;
        }
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is read into the unknown-field set so it survives a parse-and-write
            // round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_buffid_codec.Read(input);
            // Same rule as the message merge: a read 0 only fills a field that is still null.
            // Example: if Buffid is already 7 and the input carries 0, it stays 7.
            if (buffid_ == null || value != 0) {
              Buffid = value;
            }
            break;
          }
          case 18: {
            int? value = _single_round_codec.Read(input);
            if (round_ == null || value != 0) {
              Round = value;
            }
            break;
          }
          case 26: {
            int? value = _single_startround_codec.Read(input);
            if (startround_ == null || value != 0) {
              Startround = value;
            }
            break;
          }
        }
      }
    }

  }

}

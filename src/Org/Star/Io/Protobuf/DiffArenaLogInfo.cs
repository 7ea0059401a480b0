/*
 * Holds one record of eight optional values, six nullable whole numbers and two strings, and
 * converts it to and from the protobuf wire format. WriteTo and CalculateSize walk the fields in
 * the same order with the same presence tests, so the computed size matches the bytes written. The
 * stream MergeFrom reads the same tags back. Unrecognised tags are kept in _unknownFields, which
 * travel through cloning, merging, equality, hashing and writing. The nullable numbers use wrapper
 * codecs, so a missing value (null) stays distinct from a stored zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed class DiffArenaLogInfo : pb::IMessage<DiffArenaLogInfo> {
    /// <summary>
    /// The parser's factory lambda creates a fresh empty instance for each parse, which the stream
    /// MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<DiffArenaLogInfo> _parser = new pb::MessageParser<DiffArenaLogInfo>(() => new DiffArenaLogInfo());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; each consumer tests for null
    /// before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffArenaLogInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffArenaLogInfo(DiffArenaLogInfo other) : this() {
      // Strings are immutable and nullable ints are values, so plain assignment gives a copy that
      // does not share mutable state.
      def_ = other.def_;
      name_ = other.name_;
      lv_ = other.lv_;
      icon_ = other.icon_;
      win_ = other.win_;
      time_ = other.time_;
      score_ = other.score_;
      coin_ = other.coin_;
      // Unknown fields are cloned rather than shared, so later merges into the copy do not reach
      // back into the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DiffArenaLogInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the file's message list, so this index must
      // track where this message sits in that list.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffArenaLogInfo Clone() {
      return new DiffArenaLogInfo(this);
    }

    /// <summary>Field number for the "def" field.</summary>
    public const int DefFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | wire type 2: the wrapped number is written as a
    /// length-delimited nested message, not as a bare varint. The same formula gives 26, 42, 50, 58
    /// and 66 for fields 3 and 5 to 8.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_def_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? def_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Def {
      get { return def_; }
      set {
        def_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as empty and the setter rejects null, so Length can be read everywhere without a null
    /// check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        // A null assignment throws here, so an unset string is represented only by the empty
        // string.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_lv_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? lv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 4;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 5;
    private static readonly pb::FieldCodec<int?> _single_win_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? win_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 6;
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    private int? time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 7;
    private static readonly pb::FieldCodec<int?> _single_score_codec = pb::FieldCodec.ForStructWrapper<int>(58);
    private int? score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "coin" field.</summary>
    public const int CoinFieldNumber = 8;
    private static readonly pb::FieldCodec<int?> _single_coin_codec = pb::FieldCodec.ForStructWrapper<int>(66);
    private int? coin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Coin {
      get { return coin_; }
      set {
        coin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DiffArenaLogInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DiffArenaLogInfo other) {
      // Nullable comparisons below treat null and 0 as different, so a present zero and an absent
      // value make the messages unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Def != other.Def) return false;
      if (Name != other.Name) return false;
      if (Lv != other.Lv) return false;
      if (Icon != other.Icon) return false;
      if (Win != other.Win) return false;
      if (Time != other.Time) return false;
      if (Score != other.Score) return false;
      if (Coin != other.Coin) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Each present field is XORed in and empty strings are skipped. Messages that are equal
      // under Equals therefore hash alike, though different messages can still collide.
      int hash = 1;
      if (def_ != null) hash ^= Def.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (lv_ != null) hash ^= Lv.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (win_ != null) hash ^= Win.GetHashCode();
      if (time_ != null) hash ^= Time.GetHashCode();
      if (score_ != null) hash ^= Score.GetHashCode();
      if (coin_ != null) hash ^= Coin.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces the JSON diagnostic text for the message rather than the wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are emitted in field-number order. A null number is skipped entirely, while a
      // present 0 is still written as a wrapper.
      if (def_ != null) {
        _single_def_codec.WriteTagAndValue(output, Def);
      }
      if (Name.Length != 0) {
        // 18 is (field 2 << 3) | 2, the length-delimited tag for this string. It is written raw
        // because the tag is fixed and fits in one byte.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (lv_ != null) {
        _single_lv_codec.WriteTagAndValue(output, Lv);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Icon);
      }
      if (win_ != null) {
        _single_win_codec.WriteTagAndValue(output, Win);
      }
      if (time_ != null) {
        _single_time_codec.WriteTagAndValue(output, Time);
      }
      if (score_ != null) {
        _single_score_codec.WriteTagAndValue(output, Score);
      }
      if (coin_ != null) {
        _single_coin_codec.WriteTagAndValue(output, Coin);
      }
      // Unknown fields are written last, so data from unrecognised tags survives a read-then-write
      // round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must mirror WriteTo branch for branch. A mismatch would make buffers sized from this value
      // disagree with the bytes actually written.
      int size = 0;
      if (def_ != null) {
        size += _single_def_codec.CalculateSizeWithTag(Def);
      }
      if (Name.Length != 0) {
        // The 1 counts the single tag byte (18, or 34 for Icon; both are below 128, so each fits
        // in one varint byte). ComputeStringSize adds the length prefix and UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (lv_ != null) {
        size += _single_lv_codec.CalculateSizeWithTag(Lv);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (win_ != null) {
        size += _single_win_codec.CalculateSizeWithTag(Win);
      }
      if (time_ != null) {
        size += _single_time_codec.CalculateSizeWithTag(Time);
      }
      if (score_ != null) {
        size += _single_score_codec.CalculateSizeWithTag(Score);
      }
      if (coin_ != null) {
        size += _single_coin_codec.CalculateSizeWithTag(Coin);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DiffArenaLogInfo other) {
      // Merging from null leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      if (other.def_ != null) {
        // An incoming value replaces the current one unless it is 0 while this field is already
        // set. For example, with Def=5 and other.Def=0, Def stays 5; with Def=null and
        // other.Def=0, Def becomes 0. An incoming null never overwrites.
        if (def_ == null || other.Def != 0) {
          Def = other.Def;
        }
      }
      // An empty incoming string is treated as unset, so it cannot clear a non-empty Name; any
      // non-empty value replaces it.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.lv_ != null) {
        if (lv_ == null || other.Lv != 0) {
          Lv = other.Lv;
        }
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.win_ != null) {
        if (win_ == null || other.Win != 0) {
          Win = other.Win;
        }
      }
      if (other.time_ != null) {
        if (time_ == null || other.Time != 0) {
          Time = other.Time;
        }
      }
      if (other.score_ != null) {
        if (score_ == null || other.Score != 0) {
          Score = other.Score;
        }
      }
      if (other.coin_ != null) {
        if (coin_ == null || other.Coin != 0) {
          Coin = other.Coin;
        }
      }
      // Combines both unknown-field sets; the result stays null only when both sides had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a field that appears more than
      // once is processed each time it occurs.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not listed below, including a known field number sent with an unexpected wire
          // type, is kept in _unknownFields rather than dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_def_codec.Read(input);
            // This applies the same rule as the object merge: a decoded 0 does not overwrite a
            // value that is already set, but it does fill a null field.
            if (def_ == null || value != 0) {
              Def = value;
            }
            break;
          }
          case 18: {
            // Unlike the object merge, the string read here is assigned even when empty, so a
            // later empty occurrence on the wire clears an earlier Name.
            Name = input.ReadString();
            break;
          }
          case 26: {
            int? value = _single_lv_codec.Read(input);
            if (lv_ == null || value != 0) {
              Lv = value;
            }
            break;
          }
          case 34: {
            Icon = input.ReadString();
            break;
          }
          case 42: {
            int? value = _single_win_codec.Read(input);
            if (win_ == null || value != 0) {
              Win = value;
            }
            break;
          }
          case 50: {
            int? value = _single_time_codec.Read(input);
            if (time_ == null || value != 0) {
              Time = value;
            }
            break;
          }
          case 58: {
            int? value = _single_score_codec.Read(input);
            if (score_ == null || value != 0) {
              Score = value;
            }
            break;
          }
          case 66: {
            int? value = _single_coin_codec.Read(input);
            if (coin_ == null || value != 0) {
              Coin = value;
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

/*
 * A protobuf message with 18 numbered fields: two repeated lists of DiffRoleArmy messages, four
 * strings, and fourteen optional scalars stored as nullable int, long or float, each sent as a
 * wrapper message. The static Parser builds an empty instance and fills it through
 * MergeFrom(CodedInputStream), which routes each wire tag to its field. WriteTo writes set fields
 * back out in field-number order, and CalculateSize must return exactly the byte count WriteTo
 * produces. Tags the parser does not recognise are kept in _unknownFields, so a parse-then-write
 * round trip re-emits them after the known fields. Clone, Equals, GetHashCode and MergeFrom all
 * visit the same field set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// Sealed message type. For the wrapped scalars null means "absent", which is distinct from a
  /// present zero. For the strings the empty string counts as absent.
  /// </summary>
  public sealed class DiffMassArmy : pb::IMessage<DiffMassArmy> {
    /// <summary>
    /// One shared parser for all callers; its factory supplies a fresh DiffMassArmy for each parse,
    /// which is then filled by MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<DiffMassArmy> _parser = new pb::MessageParser<DiffMassArmy>(() => new DiffMassArmy());
    /// <summary>
    /// Stays null until a parse or merge meets an unrecognised tag. This is why every use below
    /// checks it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMassArmy() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMassArmy(DiffMassArmy other) : this() {
      unionid_ = other.unionid_;
      captionId_ = other.captionId_;
      captionTeamId_ = other.captionTeamId_;
      // The lists are cloned rather than shared, so adding to or removing from the copy's Member
      // or MemberRm does not change this instance's lists.
      member_ = other.member_.Clone();
      memberRm_ = other.memberRm_.Clone();
      auto_ = other.auto_;
      targetNick_ = other.targetNick_;
      targetLv_ = other.targetLv_;
      targetIcon_ = other.targetIcon_;
      targetUnionNick_ = other.targetUnionNick_;
      captionNick_ = other.captionNick_;
      captionLv_ = other.captionLv_;
      captionIcon_ = other.captionIcon_;
      captionUnionNick_ = other.captionUnionNick_;
      targetX_ = other.targetX_;
      targetY_ = other.targetY_;
      time_ = other.time_;
      monster_ = other.monster_;
      // Unknown fields are cloned too, so a copy re-serialises the same unrecognised data as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffMassArmy> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the message list of DiffReflection's file
      // descriptor; reordering that list without updating it would return another type's
      // descriptor.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMassArmy Clone() {
      // Returns an independent copy built by the copy constructor.
      return new DiffMassArmy(this);
    }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1 with the length-delimited wire type, because the int
    /// is carried inside a wrapper message rather than as a bare varint.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_unionid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null means the field is absent, so nothing is written for it. Zero is a real value and is
    /// written.
    /// </summary>
    private int? unionid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    /// <summary>Field number for the "caption_id" field.</summary>
    public const int CaptionIdFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2. The same wrapper scheme as Unionid, but holding a 64-bit value.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_captionId_codec = pb::FieldCodec.ForStructWrapper<long>(18);
    private long? captionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? CaptionId {
      get { return captionId_; }
      set {
        captionId_ = value;
      }
    }

    /// <summary>Field number for the "caption_team_id" field.</summary>
    public const int CaptionTeamIdFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_captionTeamId_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? captionTeamId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? CaptionTeamId {
      get { return captionTeamId_; }
      set {
        captionTeamId_ = value;
      }
    }

    /// <summary>Field number for the "member" field.</summary>
    public const int MemberFieldNumber = 4;
    /// <summary>
    /// Tag 34 = (4 &lt;&lt; 3) | 2. Each list element is read and written as its own
    /// length-delimited DiffRoleArmy record under this tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffRoleArmy> _repeated_member_codec
        = pb::FieldCodec.ForMessage(34, global::Org.Star.Io.Protobuf.DiffRoleArmy.Parser);
    /// <summary>
    /// Read-only and without a setter. Callers change the list's contents in place, and Clone,
    /// Equals and MergeFrom work on this one instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRoleArmy> member_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRoleArmy>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRoleArmy> Member {
      get { return member_; }
    }

    /// <summary>Field number for the "member_rm" field.</summary>
    public const int MemberRmFieldNumber = 5;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffRoleArmy> _repeated_memberRm_codec
        = pb::FieldCodec.ForMessage(42, global::Org.Star.Io.Protobuf.DiffRoleArmy.Parser);
    /// <summary>
    /// A second DiffRoleArmy list under field 5 (tag 42), handled exactly like member_ but kept
    /// entirely separate from it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRoleArmy> memberRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRoleArmy>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRoleArmy> MemberRm {
      get { return memberRm_; }
    }

    /// <summary>Field number for the "auto" field.</summary>
    public const int AutoFieldNumber = 6;
    private static readonly pb::FieldCodec<int?> _single_auto_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    private int? auto_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Auto {
      get { return auto_; }
      set {
        auto_ = value;
      }
    }

    /// <summary>Field number for the "target_nick" field.</summary>
    public const int TargetNickFieldNumber = 7;
    /// <summary>
    /// Strings start as "" and never hold null. WriteTo, CalculateSize and GetHashCode treat an
    /// empty string as not present.
    /// </summary>
    private string targetNick_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetNick {
      get { return targetNick_; }
      set {
        // Assigning null throws an ArgumentNullException instead of storing it. To clear the
        // field, assign "".
        targetNick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "target_lv" field.</summary>
    public const int TargetLvFieldNumber = 8;
    private static readonly pb::FieldCodec<int?> _single_targetLv_codec = pb::FieldCodec.ForStructWrapper<int>(66);
    private int? targetLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? TargetLv {
      get { return targetLv_; }
      set {
        targetLv_ = value;
      }
    }

    /// <summary>Field number for the "target_icon" field.</summary>
    public const int TargetIconFieldNumber = 9;
    private static readonly pb::FieldCodec<int?> _single_targetIcon_codec = pb::FieldCodec.ForStructWrapper<int>(74);
    private int? targetIcon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? TargetIcon {
      get { return targetIcon_; }
      set {
        targetIcon_ = value;
      }
    }

    /// <summary>Field number for the "target_union_nick" field.</summary>
    public const int TargetUnionNickFieldNumber = 10;
    private string targetUnionNick_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetUnionNick {
      get { return targetUnionNick_; }
      set {
        targetUnionNick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "caption_nick" field.</summary>
    public const int CaptionNickFieldNumber = 11;
    private string captionNick_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CaptionNick {
      get { return captionNick_; }
      set {
        captionNick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "caption_lv" field.</summary>
    public const int CaptionLvFieldNumber = 12;
    private static readonly pb::FieldCodec<int?> _single_captionLv_codec = pb::FieldCodec.ForStructWrapper<int>(98);
    private int? captionLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? CaptionLv {
      get { return captionLv_; }
      set {
        captionLv_ = value;
      }
    }

    /// <summary>Field number for the "caption_icon" field.</summary>
    public const int CaptionIconFieldNumber = 13;
    private static readonly pb::FieldCodec<int?> _single_captionIcon_codec = pb::FieldCodec.ForStructWrapper<int>(106);
    private int? captionIcon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? CaptionIcon {
      get { return captionIcon_; }
      set {
        captionIcon_ = value;
      }
    }

    /// <summary>Field number for the "caption_union_nick" field.</summary>
    public const int CaptionUnionNickFieldNumber = 14;
    private string captionUnionNick_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CaptionUnionNick {
      get { return captionUnionNick_; }
      set {
        captionUnionNick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "target_x" field.</summary>
    public const int TargetXFieldNumber = 15;
    /// <summary>
    /// Tag 122 = (15 &lt;&lt; 3) | 2, the wrapped form of a single-precision float.
    /// </summary>
    private static readonly pb::FieldCodec<float?> _single_targetX_codec = pb::FieldCodec.ForStructWrapper<float>(122);
    private float? targetX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? TargetX {
      get { return targetX_; }
      set {
        targetX_ = value;
      }
    }

    /// <summary>Field number for the "target_y" field.</summary>
    public const int TargetYFieldNumber = 16;
    /// <summary>
    /// Tag 130 = (16 &lt;&lt; 3) | 2 is above 127, so its varint tag takes two bytes. The codec
    /// accounts for that in CalculateSizeWithTag.
    /// </summary>
    private static readonly pb::FieldCodec<float?> _single_targetY_codec = pb::FieldCodec.ForStructWrapper<float>(130);
    private float? targetY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? TargetY {
      get { return targetY_; }
      set {
        targetY_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 17;
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(138);
    private int? time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "monster" field.</summary>
    public const int MonsterFieldNumber = 18;
    private static readonly pb::FieldCodec<int?> _single_monster_codec = pb::FieldCodec.ForStructWrapper<int>(146);
    private int? monster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Monster {
      get { return monster_; }
      set {
        monster_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-DiffMassArmy or null argument becomes null through the as cast, and the typed
      // overload then returns false.
      return Equals(other as DiffMassArmy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffMassArmy other) {
      // Null is never equal. Comparing an instance with itself returns true without checking any
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nullable comparison: null equals only null, so an absent Unionid differs from a present 0.
      if (Unionid != other.Unionid) return false;
      if (CaptionId != other.CaptionId) return false;
      if (CaptionTeamId != other.CaptionTeamId) return false;
      // RepeatedField equality compares the elements pairwise in order, so the same items in a
      // different order are not equal.
      if(!member_.Equals(other.member_)) return false;
      if(!memberRm_.Equals(other.memberRm_)) return false;
      if (Auto != other.Auto) return false;
      if (TargetNick != other.TargetNick) return false;
      if (TargetLv != other.TargetLv) return false;
      if (TargetIcon != other.TargetIcon) return false;
      if (TargetUnionNick != other.TargetUnionNick) return false;
      if (CaptionNick != other.CaptionNick) return false;
      if (CaptionLv != other.CaptionLv) return false;
      if (CaptionIcon != other.CaptionIcon) return false;
      if (CaptionUnionNick != other.CaptionUnionNick) return false;
      // Floats are compared with a bitwise comparer, so identical NaN bit patterns compare equal
      // while 0 and -0 do not. Plain == would give the opposite on both counts.
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(TargetX, other.TargetX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(TargetY, other.TargetY)) return false;
      if (Time != other.Time) return false;
      if (Monster != other.Monster) return false;
      // Unknown fields take part as well: two messages with the same known fields but different
      // unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each present field's hash is XORed in. Absent fields are skipped, so equal messages always
      // produce equal hashes.
      int hash = 1;
      if (unionid_ != null) hash ^= Unionid.GetHashCode();
      if (captionId_ != null) hash ^= CaptionId.GetHashCode();
      if (captionTeamId_ != null) hash ^= CaptionTeamId.GetHashCode();
      hash ^= member_.GetHashCode();
      hash ^= memberRm_.GetHashCode();
      if (auto_ != null) hash ^= Auto.GetHashCode();
      // Skipping empty strings keeps the hash consistent with Equals, since "" is the default
      // value.
      if (TargetNick.Length != 0) hash ^= TargetNick.GetHashCode();
      if (targetLv_ != null) hash ^= TargetLv.GetHashCode();
      if (targetIcon_ != null) hash ^= TargetIcon.GetHashCode();
      if (TargetUnionNick.Length != 0) hash ^= TargetUnionNick.GetHashCode();
      if (CaptionNick.Length != 0) hash ^= CaptionNick.GetHashCode();
      if (captionLv_ != null) hash ^= CaptionLv.GetHashCode();
      if (captionIcon_ != null) hash ^= CaptionIcon.GetHashCode();
      if (CaptionUnionNick.Length != 0) hash ^= CaptionUnionNick.GetHashCode();
      // Uses the same bitwise comparer as Equals, so the hash agrees with that comparer's notion
      // of equality for NaN and -0.
      if (targetX_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(TargetX);
      if (targetY_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(TargetY);
      if (time_ != null) hash ^= Time.GetHashCode();
      if (monster_ != null) hash ^= Monster.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON rendering meant for logs and debugging, not for exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are emitted in ascending field number. A wrapped scalar is written whenever it is
      // non-null, even when it holds zero.
      if (unionid_ != null) {
        _single_unionid_codec.WriteTagAndValue(output, Unionid);
      }
      if (captionId_ != null) {
        _single_captionId_codec.WriteTagAndValue(output, CaptionId);
      }
      if (captionTeamId_ != null) {
        _single_captionTeamId_codec.WriteTagAndValue(output, CaptionTeamId);
      }
      // An empty list writes nothing. Otherwise each element is written with tag 34 and its own
      // length prefix.
      member_.WriteTo(output, _repeated_member_codec);
      memberRm_.WriteTo(output, _repeated_memberRm_codec);
      if (auto_ != null) {
        _single_auto_codec.WriteTagAndValue(output, Auto);
      }
      if (TargetNick.Length != 0) {
        // Tag 58 = (7 << 3) | 2, written as a single raw byte followed by the length-prefixed
        // UTF-8 string.
        output.WriteRawTag(58);
        output.WriteString(TargetNick);
      }
      if (targetLv_ != null) {
        _single_targetLv_codec.WriteTagAndValue(output, TargetLv);
      }
      if (targetIcon_ != null) {
        _single_targetIcon_codec.WriteTagAndValue(output, TargetIcon);
      }
      if (TargetUnionNick.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(TargetUnionNick);
      }
      if (CaptionNick.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(CaptionNick);
      }
      if (captionLv_ != null) {
        _single_captionLv_codec.WriteTagAndValue(output, CaptionLv);
      }
      if (captionIcon_ != null) {
        _single_captionIcon_codec.WriteTagAndValue(output, CaptionIcon);
      }
      if (CaptionUnionNick.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(CaptionUnionNick);
      }
      if (targetX_ != null) {
        _single_targetX_codec.WriteTagAndValue(output, TargetX);
      }
      if (targetY_ != null) {
        _single_targetY_codec.WriteTagAndValue(output, TargetY);
      }
      if (time_ != null) {
        _single_time_codec.WriteTagAndValue(output, Time);
      }
      if (monster_ != null) {
        _single_monster_codec.WriteTagAndValue(output, Monster);
      }
      // Unrecognised data from an earlier parse is appended after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo check for check. If the two disagree, a length prefix computed from
      // this size will not match the bytes actually written.
      int size = 0;
      if (unionid_ != null) {
        size += _single_unionid_codec.CalculateSizeWithTag(Unionid);
      }
      if (captionId_ != null) {
        size += _single_captionId_codec.CalculateSizeWithTag(CaptionId);
      }
      if (captionTeamId_ != null) {
        size += _single_captionTeamId_codec.CalculateSizeWithTag(CaptionTeamId);
      }
      size += member_.CalculateSize(_repeated_member_codec);
      size += memberRm_.CalculateSize(_repeated_memberRm_codec);
      if (auto_ != null) {
        size += _single_auto_codec.CalculateSizeWithTag(Auto);
      }
      if (TargetNick.Length != 0) {
        // The leading 1 is the one-byte tag (58 < 128). For example, "abc" costs 1 tag byte + 1
        // length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetNick);
      }
      if (targetLv_ != null) {
        size += _single_targetLv_codec.CalculateSizeWithTag(TargetLv);
      }
      if (targetIcon_ != null) {
        size += _single_targetIcon_codec.CalculateSizeWithTag(TargetIcon);
      }
      if (TargetUnionNick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetUnionNick);
      }
      if (CaptionNick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CaptionNick);
      }
      if (captionLv_ != null) {
        size += _single_captionLv_codec.CalculateSizeWithTag(CaptionLv);
      }
      if (captionIcon_ != null) {
        size += _single_captionIcon_codec.CalculateSizeWithTag(CaptionIcon);
      }
      if (CaptionUnionNick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CaptionUnionNick);
      }
      if (targetX_ != null) {
        size += _single_targetX_codec.CalculateSizeWithTag(TargetX);
      }
      if (targetY_ != null) {
        size += _single_targetY_codec.CalculateSizeWithTag(TargetY);
      }
      if (time_ != null) {
        size += _single_time_codec.CalculateSizeWithTag(Time);
      }
      if (monster_ != null) {
        size += _single_monster_codec.CalculateSizeWithTag(Monster);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffMassArmy other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      if (other.unionid_ != null) {
        // A set value in other replaces ours unless ours is already set and other's is 0. For
        // example, ours 5 and other 7 gives 7; ours 5 and other 0 keeps 5; ours null and other 0
        // gives 0.
        if (unionid_ == null || other.Unionid != 0) {
          Unionid = other.Unionid;
        }
      }
      if (other.captionId_ != null) {
        if (captionId_ == null || other.CaptionId != 0L) {
          CaptionId = other.CaptionId;
        }
      }
      if (other.captionTeamId_ != null) {
        if (captionTeamId_ == null || other.CaptionTeamId != 0) {
          CaptionTeamId = other.CaptionTeamId;
        }
      }
      // Lists are appended, not replaced. Merging two messages with 2 and 3 members leaves 5
      // members here.
      member_.Add(other.member_);
      memberRm_.Add(other.memberRm_);
      if (other.auto_ != null) {
        if (auto_ == null || other.Auto != 0) {
          Auto = other.Auto;
        }
      }
      // Only a non-empty string overwrites, so merging from a message with TargetNick "" keeps the
      // current nickname.
      if (other.TargetNick.Length != 0) {
        TargetNick = other.TargetNick;
      }
      if (other.targetLv_ != null) {
        if (targetLv_ == null || other.TargetLv != 0) {
          TargetLv = other.TargetLv;
        }
      }
      if (other.targetIcon_ != null) {
        if (targetIcon_ == null || other.TargetIcon != 0) {
          TargetIcon = other.TargetIcon;
        }
      }
      if (other.TargetUnionNick.Length != 0) {
        TargetUnionNick = other.TargetUnionNick;
      }
      if (other.CaptionNick.Length != 0) {
        CaptionNick = other.CaptionNick;
      }
      if (other.captionLv_ != null) {
        if (captionLv_ == null || other.CaptionLv != 0) {
          CaptionLv = other.CaptionLv;
        }
      }
      if (other.captionIcon_ != null) {
        if (captionIcon_ == null || other.CaptionIcon != 0) {
          CaptionIcon = other.CaptionIcon;
        }
      }
      if (other.CaptionUnionNick.Length != 0) {
        CaptionUnionNick = other.CaptionUnionNick;
      }
      if (other.targetX_ != null) {
        // The zero test on floats treats 0 and -0 alike (-0F != 0F is false), so neither
        // overwrites an existing value.
        if (targetX_ == null || other.TargetX != 0F) {
          TargetX = other.TargetX;
        }
      }
      if (other.targetY_ != null) {
        if (targetY_ == null || other.TargetY != 0F) {
          TargetY = other.TargetY;
        }
      }
      if (other.time_ != null) {
        if (time_ == null || other.Time != 0) {
          Time = other.Time;
        }
      }
      if (other.monster_ != null) {
        if (monster_ == null || other.Monster != 0) {
          Monster = other.Monster;
        }
      }
      // Our unknown data and other's are combined rather than one replacing the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Repeated tags simply hit the same case again.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognised tag has its whole field consumed and stored, so parsing can move on
            // to the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_unionid_codec.Read(input);
            // The same rule as the message merge: a decoded 0 leaves an existing value in place,
            // and any other value replaces it.
            if (unionid_ == null || value != 0) {
              Unionid = value;
            }
            break;
          }
          case 18: {
            long? value = _single_captionId_codec.Read(input);
            if (captionId_ == null || value != 0L) {
              CaptionId = value;
            }
            break;
          }
          case 26: {
            int? value = _single_captionTeamId_codec.Read(input);
            if (captionTeamId_ == null || value != 0) {
              CaptionTeamId = value;
            }
            break;
          }
          case 34: {
            // Reads one element per occurrence of tag 34 and appends it, so elements spread across
            // the stream accumulate in wire order.
            member_.AddEntriesFrom(input, _repeated_member_codec);
            break;
          }
          case 42: {
            memberRm_.AddEntriesFrom(input, _repeated_memberRm_codec);
            break;
          }
          case 50: {
            int? value = _single_auto_codec.Read(input);
            if (auto_ == null || value != 0) {
              Auto = value;
            }
            break;
          }
          case 58: {
            // Unlike the wrapped scalars, a string is always assigned, even when empty, so the
            // last occurrence on the wire wins.
            TargetNick = input.ReadString();
            break;
          }
          case 66: {
            int? value = _single_targetLv_codec.Read(input);
            if (targetLv_ == null || value != 0) {
              TargetLv = value;
            }
            break;
          }
          case 74: {
            int? value = _single_targetIcon_codec.Read(input);
            if (targetIcon_ == null || value != 0) {
              TargetIcon = value;
            }
            break;
          }
          case 82: {
            TargetUnionNick = input.ReadString();
            break;
          }
          case 90: {
            CaptionNick = input.ReadString();
            break;
          }
          case 98: {
            int? value = _single_captionLv_codec.Read(input);
            if (captionLv_ == null || value != 0) {
              CaptionLv = value;
            }
            break;
          }
          case 106: {
            int? value = _single_captionIcon_codec.Read(input);
            if (captionIcon_ == null || value != 0) {
              CaptionIcon = value;
            }
            break;
          }
          case 114: {
            CaptionUnionNick = input.ReadString();
            break;
          }
          case 122: {
            // Floats follow the same zero rule as the integer wrappers, comparing the decoded
            // value against 0F.
            float? value = _single_targetX_codec.Read(input);
            if (targetX_ == null || value != 0F) {
              TargetX = value;
            }
            break;
          }
          case 130: {
            float? value = _single_targetY_codec.Read(input);
            if (targetY_ == null || value != 0F) {
              TargetY = value;
            }
            break;
          }
          case 138: {
            int? value = _single_time_codec.Read(input);
            if (time_ == null || value != 0) {
              Time = value;
            }
            break;
          }
          case 146: {
            int? value = _single_monster_codec.Read(input);
            if (monster_ == null || value != 0) {
              Monster = value;
            }
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code

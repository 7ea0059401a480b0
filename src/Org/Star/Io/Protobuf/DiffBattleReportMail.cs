/*
 * Defines one Protocol Buffers message with these fields: numeric identifiers and counters, float
 * X and Y values, four name strings, a nested Info message, two lists each of
 * DiffMassBattleReportMailInfo and DiffPropBean entries, two nested DiffHurtMail messages and a
 * Wall value. Most scalar fields are nullable wrapper values, so null means absent and a present 0
 * is kept apart from absence, while strings default to "" and empty means absent. WriteTo and
 * CalculateSize walk the fields in field-number order and must agree byte for byte.
 * MergeFrom(CodedInputStream) dispatches on each decoded tag and is what Parser uses to fill fresh
 * instances. Clone, Equals, GetHashCode and MergeFrom(message) follow the same presence rules.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
#region Messages
public sealed class DiffBattleReportMail : pb::IMessage<DiffBattleReportMail> {
  /// <summary>
  /// Stays null until a tag with no matching case is read or merged. WriteTo, CalculateSize, Equals
  /// and GetHashCode all check for null. Keeping these entries means bytes this class has no case
  /// for survive a parse and re-serialize round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffBattleReportMail() {
    // Strings start as "" rather than null, so the Length checks in GetHashCode, WriteTo,
    // CalculateSize and MergeFrom never see null. Nullable scalars and nested messages start null,
    // meaning absent.
    mailid_ = "";
    reportid_ = "";
    beatname_ = "";
    hitname_ = "";
    beatunionname_ = "";
    hitunionname_ = "";
    // The repeated fields are never null, which WriteTo, CalculateSize and both MergeFrom
    // overloads rely on, since they call them without a null check.
    massinfo_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo>();
    massinfoRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo>();
    gifts_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean>();
    giftsRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean>();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffBattleReportMail(DiffBattleReportMail other) : this() {
    // Runs the default constructor first, then copies each field. Scalars are copied by value and
    // strings are shared, which is harmless because strings are immutable. Nested messages and
    // repeated fields are cloned, so later edits to the copy do not reach the source.
    roleid_ = other.roleid_;
    unionid_ = other.unionid_;
    collect_ = other.collect_;
    type_ = other.type_;
    mailid_ = other.mailid_;
    time_ = other.time_;
    reportid_ = other.reportid_;
    x_ = other.x_;
    y_ = other.y_;
    win_ = other.win_;
    hit_ = other.hit_;
    hitlv_ = other.hitlv_;
    team_ = other.team_;
    hitIcon_ = other.hitIcon_;
    beatname_ = other.beatname_;
    hitname_ = other.hitname_;
    beatunionname_ = other.beatunionname_;
    hitunionname_ = other.hitunionname_;
    beatlv_ = other.beatlv_;
    icon_ = other.icon_;
    // A null nested message stays null in the copy instead of becoming an empty instance, so field
    // presence carries over.
    info_ = other.info_ != null ? other.info_.Clone() : null;
    massinfo_ = other.massinfo_.Clone();
    massinfoRm_ = other.massinfoRm_.Clone();
    gifts_ = other.gifts_.Clone();
    giftsRm_ = other.giftsRm_.Clone();
    leftAfter_ = other.leftAfter_ != null ? other.leftAfter_.Clone() : null;
    rightAfter_ = other.rightAfter_ != null ? other.rightAfter_.Clone() : null;
    wall_ = other.wall_;
    // Unknown fields are cloned too, so the copy serializes to the same bytes as the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// A single parser is shared by all callers. Its factory yields an empty instance, which parsing
  /// then fills through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<global::Org.Star.Io.Protobuf.DiffBattleReportMail> _parser = new pb::MessageParser<global::Org.Star.Io.Protobuf.DiffBattleReportMail>(() => new global::Org.Star.Io.Protobuf.DiffBattleReportMail());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<global::Org.Star.Io.Protobuf.DiffBattleReportMail> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 29 is this message's position in the DiffReflection file descriptor's message list, so
    // it has to track the declaration order there.
    get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[29]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Org.Star.Io.Protobuf.DiffBattleReportMail Clone() {
    // Delegates to the copy constructor, so the result shares no mutable nested message or list
    // with this instance.
    return new global::Org.Star.Io.Protobuf.DiffBattleReportMail(this);
  }

  /// <summary>Field number for the "roleid" field.</summary>
  public const int RoleidFieldNumber = 1;
  /// <summary>
  /// Wrapper codec for field 1. Tag 10 is (1 &lt;&lt; 3) | 2, the length-delimited wire type,
  /// because a wrapper value travels as a small embedded message rather than as a bare varint.
  /// </summary>
  private static readonly pb::FieldCodec<long?> _single_roleid_codec = pb::FieldCodec.ForStructWrapper<long>(10);
  /// <summary>
  /// Null means absent, and WriteTo skips it. Any set value, 0 included, is written. Roleid is the
  /// only long among the wrapper fields; the rest are int or float.
  /// </summary>
  private long? roleid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long? Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }

  /// <summary>Field number for the "unionid" field.</summary>
  public const int UnionidFieldNumber = 2;
  /// <summary>
  /// Tag 18 = (2 &lt;&lt; 3) | 2. Every wrapper codec below uses the same formula; for example,
  /// field 13 gives (13 &lt;&lt; 3) | 2 = 106.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_unionid_codec = pb::FieldCodec.ForStructWrapper<int>(18);
  private int? unionid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Unionid {
    get { return unionid_; }
    set {
      unionid_ = value;
    }
  }

  /// <summary>Field number for the "collect" field.</summary>
  public const int CollectFieldNumber = 3;
  private static readonly pb::FieldCodec<int?> _single_collect_codec = pb::FieldCodec.ForStructWrapper<int>(26);
  private int? collect_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Collect {
    get { return collect_; }
    set {
      collect_ = value;
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 4;
  private static readonly pb::FieldCodec<int?> _single_type_codec = pb::FieldCodec.ForStructWrapper<int>(34);
  private int? type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "mailid" field.</summary>
  public const int MailidFieldNumber = 5;
  /// <summary>
  /// Plain string with no wrapper. The empty string counts as absent and is never written, so ""
  /// and "never set" cannot be told apart after a round trip.
  /// </summary>
  private string mailid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Mailid {
    get { return mailid_; }
    set {
      // Assigning null throws an ArgumentNullException. Assign "" to clear the field instead.
      mailid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "time" field.</summary>
  public const int TimeFieldNumber = 6;
  private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(50);
  private int? time_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Time {
    get { return time_; }
    set {
      time_ = value;
    }
  }

  /// <summary>Field number for the "reportid" field.</summary>
  public const int ReportidFieldNumber = 7;
  /// <summary>
  /// Tag 58 = (7 &lt;&lt; 3) | 2 in WriteTo and in the parse switch.
  /// </summary>
  private string reportid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Reportid {
    get { return reportid_; }
    set {
      reportid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "x" field.</summary>
  public const int XFieldNumber = 8;
  /// <summary>
  /// Float wrapper for field 8, tag 66 = (8 &lt;&lt; 3) | 2. Equals compares it bitwise rather than
  /// with ==.
  /// </summary>
  private static readonly pb::FieldCodec<float?> _single_x_codec = pb::FieldCodec.ForStructWrapper<float>(66);
  private float? x_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float? X {
    get { return x_; }
    set {
      x_ = value;
    }
  }

  /// <summary>Field number for the "y" field.</summary>
  public const int YFieldNumber = 9;
  private static readonly pb::FieldCodec<float?> _single_y_codec = pb::FieldCodec.ForStructWrapper<float>(74);
  private float? y_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float? Y {
    get { return y_; }
    set {
      y_ = value;
    }
  }

  /// <summary>Field number for the "win" field.</summary>
  public const int WinFieldNumber = 10;
  private static readonly pb::FieldCodec<int?> _single_win_codec = pb::FieldCodec.ForStructWrapper<int>(82);
  private int? win_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Win {
    get { return win_; }
    set {
      win_ = value;
    }
  }

  /// <summary>Field number for the "hit" field.</summary>
  public const int HitFieldNumber = 11;
  private static readonly pb::FieldCodec<int?> _single_hit_codec = pb::FieldCodec.ForStructWrapper<int>(90);
  private int? hit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Hit {
    get { return hit_; }
    set {
      hit_ = value;
    }
  }

  /// <summary>Field number for the "hitlv" field.</summary>
  public const int HitlvFieldNumber = 12;
  private static readonly pb::FieldCodec<int?> _single_hitlv_codec = pb::FieldCodec.ForStructWrapper<int>(98);
  private int? hitlv_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Hitlv {
    get { return hitlv_; }
    set {
      hitlv_ = value;
    }
  }

  /// <summary>Field number for the "team" field.</summary>
  public const int TeamFieldNumber = 13;
  private static readonly pb::FieldCodec<int?> _single_team_codec = pb::FieldCodec.ForStructWrapper<int>(106);
  private int? team_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Team {
    get { return team_; }
    set {
      team_ = value;
    }
  }

  /// <summary>Field number for the "hitIcon" field.</summary>
  public const int HitIconFieldNumber = 14;
  private static readonly pb::FieldCodec<int?> _single_hitIcon_codec = pb::FieldCodec.ForStructWrapper<int>(114);
  private int? hitIcon_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? HitIcon {
    get { return hitIcon_; }
    set {
      hitIcon_ = value;
    }
  }

  /// <summary>Field number for the "beatname" field.</summary>
  public const int BeatnameFieldNumber = 15;
  /// <summary>
  /// Field 15 is the last field whose tag fits in one varint byte: (15 &lt;&lt; 3) | 2 = 122, which
  /// is below 128. That is why CalculateSize adds 1 here.
  /// </summary>
  private string beatname_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Beatname {
    get { return beatname_; }
    set {
      beatname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "hitname" field.</summary>
  public const int HitnameFieldNumber = 16;
  /// <summary>
  /// From field 16 on, the tag takes two varint bytes: (16 &lt;&lt; 3) | 2 = 130 is written as 130,
  /// 1 and counted as 2 in CalculateSize.
  /// </summary>
  private string hitname_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Hitname {
    get { return hitname_; }
    set {
      hitname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "beatunionname" field.</summary>
  public const int BeatunionnameFieldNumber = 17;
  private string beatunionname_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Beatunionname {
    get { return beatunionname_; }
    set {
      beatunionname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "hitunionname" field.</summary>
  public const int HitunionnameFieldNumber = 18;
  private string hitunionname_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Hitunionname {
    get { return hitunionname_; }
    set {
      hitunionname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "beatlv" field.</summary>
  public const int BeatlvFieldNumber = 19;
  private static readonly pb::FieldCodec<int?> _single_beatlv_codec = pb::FieldCodec.ForStructWrapper<int>(154);
  private int? beatlv_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Beatlv {
    get { return beatlv_; }
    set {
      beatlv_ = value;
    }
  }

  /// <summary>Field number for the "icon" field.</summary>
  public const int IconFieldNumber = 20;
  private static readonly pb::FieldCodec<int?> _single_icon_codec = pb::FieldCodec.ForStructWrapper<int>(162);
  private int? icon_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Icon {
    get { return icon_; }
    set {
      icon_ = value;
    }
  }

  /// <summary>Field number for the "info" field.</summary>
  public const int InfoFieldNumber = 21;
  /// <summary>
  /// Nested message where null means absent. Both MergeFrom overloads create it on demand and then
  /// merge into it rather than replacing it.
  /// </summary>
  private global::Org.Star.Io.Protobuf.DiffBattleReportMailInfo info_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Org.Star.Io.Protobuf.DiffBattleReportMailInfo Info {
    get { return info_; }
    set {
      info_ = value;
    }
  }

  /// <summary>Field number for the "massinfo" field.</summary>
  public const int MassinfoFieldNumber = 22;
  /// <summary>
  /// Tag 178 = (22 &lt;&lt; 3) | 2. Each element is written as its own tagged, length-prefixed
  /// entry, since message elements cannot be packed.
  /// </summary>
  private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo> _repeated_massinfo_codec
      = pb::FieldCodec.ForMessage(178, global::Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo.Parser);
  /// <summary>
  /// Readonly and exposed through a getter only. Callers can add, remove or Clear elements but
  /// cannot replace the list itself.
  /// </summary>
  private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo> massinfo_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo> Massinfo {
    get { return massinfo_; }
  }

  /// <summary>Field number for the "massinfoRm" field.</summary>
  public const int MassinfoRmFieldNumber = 23;
  private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo> _repeated_massinfoRm_codec
      = pb::FieldCodec.ForMessage(186, global::Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo.Parser);
  private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo> massinfoRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo> MassinfoRm {
    get { return massinfoRm_; }
  }

  /// <summary>Field number for the "gifts" field.</summary>
  public const int GiftsFieldNumber = 24;
  private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffPropBean> _repeated_gifts_codec
      = pb::FieldCodec.ForMessage(194, global::Org.Star.Io.Protobuf.DiffPropBean.Parser);
  /// <summary>
  /// Holds DiffPropBean messages under tag 194 = (24 &lt;&lt; 3) | 2. GiftsRm uses the same element
  /// type under its own tag, 202.
  /// </summary>
  private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> gifts_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> Gifts {
    get { return gifts_; }
  }

  /// <summary>Field number for the "giftsRm" field.</summary>
  public const int GiftsRmFieldNumber = 25;
  private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffPropBean> _repeated_giftsRm_codec
      = pb::FieldCodec.ForMessage(202, global::Org.Star.Io.Protobuf.DiffPropBean.Parser);
  private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> giftsRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> GiftsRm {
    get { return giftsRm_; }
  }

  /// <summary>Field number for the "leftAfter" field.</summary>
  public const int LeftAfterFieldNumber = 26;
  /// <summary>
  /// Field 26 uses the two-byte tag 210, 1. LeftAfter and RightAfter share the DiffHurtMail type
  /// but are separate fields with separate tags.
  /// </summary>
  private global::Org.Star.Io.Protobuf.DiffHurtMail leftAfter_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Org.Star.Io.Protobuf.DiffHurtMail LeftAfter {
    get { return leftAfter_; }
    set {
      leftAfter_ = value;
    }
  }

  /// <summary>Field number for the "rightAfter" field.</summary>
  public const int RightAfterFieldNumber = 27;
  private global::Org.Star.Io.Protobuf.DiffHurtMail rightAfter_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Org.Star.Io.Protobuf.DiffHurtMail RightAfter {
    get { return rightAfter_; }
    set {
      rightAfter_ = value;
    }
  }

  /// <summary>Field number for the "wall" field.</summary>
  public const int WallFieldNumber = 28;
  /// <summary>
  /// Highest field number here, tag 226 = (28 &lt;&lt; 3) | 2. It follows the same zero-keeping
  /// merge rule as the other int wrappers.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_wall_codec = pb::FieldCodec.ForStructWrapper<int>(226);
  private int? wall_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Wall {
    get { return wall_; }
    set {
      wall_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast turns any argument that is not a DiffBattleReportMail into null, and the typed
    // overload answers null with false.
    return Equals(other as DiffBattleReportMail);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DiffBattleReportMail other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // These are nullable comparisons: null equals only null, so an absent Roleid differs from a
    // present 0.
    if (Roleid != other.Roleid) return false;
    if (Unionid != other.Unionid) return false;
    if (Collect != other.Collect) return false;
    if (Type != other.Type) return false;
    if (Mailid != other.Mailid) return false;
    if (Time != other.Time) return false;
    if (Reportid != other.Reportid) return false;
    // Bitwise float comparison: a NaN equals a NaN with the same bits, while 0.0 and -0.0 are
    // unequal because their bits differ. Two nulls are equal.
    if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(X, other.X)) return false;
    if (!Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(Y, other.Y)) return false;
    if (Win != other.Win) return false;
    if (Hit != other.Hit) return false;
    if (Hitlv != other.Hitlv) return false;
    if (Team != other.Team) return false;
    if (HitIcon != other.HitIcon) return false;
    if (Beatname != other.Beatname) return false;
    if (Hitname != other.Hitname) return false;
    if (Beatunionname != other.Beatunionname) return false;
    if (Hitunionname != other.Hitunionname) return false;
    if (Beatlv != other.Beatlv) return false;
    if (Icon != other.Icon) return false;
    // object.Equals treats two nulls as equal and otherwise calls the nested message's own Equals.
    if (!object.Equals(Info, other.Info)) return false;
    // RepeatedField equality goes element by element in order, so the same entries in a different
    // order make the messages unequal.
    if(!massinfo_.Equals(other.massinfo_)) return false;
    if(!massinfoRm_.Equals(other.massinfoRm_)) return false;
    if(!gifts_.Equals(other.gifts_)) return false;
    if(!giftsRm_.Equals(other.giftsRm_)) return false;
    if (!object.Equals(LeftAfter, other.LeftAfter)) return false;
    if (!object.Equals(RightAfter, other.RightAfter)) return false;
    if (Wall != other.Wall) return false;
    // Unknown fields take part as well, so two messages that agree on every known field can still
    // be unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each present field. Absent scalars and empty strings add nothing,
    // which keeps the hash consistent with Equals, where null equals null and "" equals "".
    int hash = 1;
    if (roleid_ != null) hash ^= Roleid.GetHashCode();
    if (unionid_ != null) hash ^= Unionid.GetHashCode();
    if (collect_ != null) hash ^= Collect.GetHashCode();
    if (type_ != null) hash ^= Type.GetHashCode();
    if (Mailid.Length != 0) hash ^= Mailid.GetHashCode();
    if (time_ != null) hash ^= Time.GetHashCode();
    if (Reportid.Length != 0) hash ^= Reportid.GetHashCode();
    // Hashed through the same bitwise comparer Equals uses, so values Equals treats as equal, such
    // as two NaNs with identical bits, also hash alike.
    if (x_ != null) hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(X);
    if (y_ != null) hash ^= Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(Y);
    if (win_ != null) hash ^= Win.GetHashCode();
    if (hit_ != null) hash ^= Hit.GetHashCode();
    if (hitlv_ != null) hash ^= Hitlv.GetHashCode();
    if (team_ != null) hash ^= Team.GetHashCode();
    if (hitIcon_ != null) hash ^= HitIcon.GetHashCode();
    if (Beatname.Length != 0) hash ^= Beatname.GetHashCode();
    if (Hitname.Length != 0) hash ^= Hitname.GetHashCode();
    if (Beatunionname.Length != 0) hash ^= Beatunionname.GetHashCode();
    if (Hitunionname.Length != 0) hash ^= Hitunionname.GetHashCode();
    if (beatlv_ != null) hash ^= Beatlv.GetHashCode();
    if (icon_ != null) hash ^= Icon.GetHashCode();
    if (info_ != null) hash ^= Info.GetHashCode();
    // Repeated fields are always mixed in, with no presence check; an empty list still contributes
    // its own hash value.
    hash ^= massinfo_.GetHashCode();
    hash ^= massinfoRm_.GetHashCode();
    hash ^= gifts_.GetHashCode();
    hash ^= giftsRm_.GetHashCode();
    if (leftAfter_ != null) hash ^= LeftAfter.GetHashCode();
    if (rightAfter_ != null) hash ^= RightAfter.GetHashCode();
    if (wall_ != null) hash ^= Wall.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON through the library's diagnostic formatter, for logs and
    // debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A null wrapper is skipped. A set one, even 0, goes out with its tag through the codec, so
    // presence survives the round trip.
    if (roleid_ != null) {
      _single_roleid_codec.WriteTagAndValue(output, Roleid);
    }
    if (unionid_ != null) {
      _single_unionid_codec.WriteTagAndValue(output, Unionid);
    }
    if (collect_ != null) {
      _single_collect_codec.WriteTagAndValue(output, Collect);
    }
    if (type_ != null) {
      _single_type_codec.WriteTagAndValue(output, Type);
    }
    if (Mailid.Length != 0) {
      // Raw tag 42 = (5 << 3) | 2 for the Mailid string. It must match case 42 in
      // MergeFrom(CodedInputStream) and the 1 added in CalculateSize.
      output.WriteRawTag(42);
      output.WriteString(Mailid);
    }
    if (time_ != null) {
      _single_time_codec.WriteTagAndValue(output, Time);
    }
    if (Reportid.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(Reportid);
    }
    if (x_ != null) {
      _single_x_codec.WriteTagAndValue(output, X);
    }
    if (y_ != null) {
      _single_y_codec.WriteTagAndValue(output, Y);
    }
    if (win_ != null) {
      _single_win_codec.WriteTagAndValue(output, Win);
    }
    if (hit_ != null) {
      _single_hit_codec.WriteTagAndValue(output, Hit);
    }
    if (hitlv_ != null) {
      _single_hitlv_codec.WriteTagAndValue(output, Hitlv);
    }
    if (team_ != null) {
      _single_team_codec.WriteTagAndValue(output, Team);
    }
    if (hitIcon_ != null) {
      _single_hitIcon_codec.WriteTagAndValue(output, HitIcon);
    }
    if (Beatname.Length != 0) {
      output.WriteRawTag(122);
      output.WriteString(Beatname);
    }
    if (Hitname.Length != 0) {
      // Two-byte varint for tag 130: the low seven bits (2) plus the continuation bit give 130,
      // then 1 carries the remaining 128.
      output.WriteRawTag(130, 1);
      output.WriteString(Hitname);
    }
    if (Beatunionname.Length != 0) {
      output.WriteRawTag(138, 1);
      output.WriteString(Beatunionname);
    }
    if (Hitunionname.Length != 0) {
      output.WriteRawTag(146, 1);
      output.WriteString(Hitunionname);
    }
    if (beatlv_ != null) {
      _single_beatlv_codec.WriteTagAndValue(output, Beatlv);
    }
    if (icon_ != null) {
      _single_icon_codec.WriteTagAndValue(output, Icon);
    }
    if (info_ != null) {
      // Tag 170, 1 for field 21. WriteMessage writes the nested message's length first and then
      // its bytes.
      output.WriteRawTag(170, 1);
      output.WriteMessage(Info);
    }
    // Each repeated field writes every element with its own tag. An empty list writes nothing, so
    // no presence check is needed.
    massinfo_.WriteTo(output, _repeated_massinfo_codec);
    massinfoRm_.WriteTo(output, _repeated_massinfoRm_codec);
    gifts_.WriteTo(output, _repeated_gifts_codec);
    giftsRm_.WriteTo(output, _repeated_giftsRm_codec);
    if (leftAfter_ != null) {
      output.WriteRawTag(210, 1);
      output.WriteMessage(LeftAfter);
    }
    if (rightAfter_ != null) {
      output.WriteRawTag(218, 1);
      output.WriteMessage(RightAfter);
    }
    if (wall_ != null) {
      _single_wall_codec.WriteTagAndValue(output, Wall);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended after all known ones, wherever they appeared in the input.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The total must equal exactly the bytes WriteTo emits, because an enclosing message writes
    // this size as the length prefix. Any change to one method needs the matching change in the
    // other.
    int size = 0;
    if (roleid_ != null) {
      size += _single_roleid_codec.CalculateSizeWithTag(Roleid);
    }
    if (unionid_ != null) {
      size += _single_unionid_codec.CalculateSizeWithTag(Unionid);
    }
    if (collect_ != null) {
      size += _single_collect_codec.CalculateSizeWithTag(Collect);
    }
    if (type_ != null) {
      size += _single_type_codec.CalculateSizeWithTag(Type);
    }
    if (Mailid.Length != 0) {
      // Counts 1 byte for tag 42, plus the string's length prefix and UTF-8 bytes. For example,
      // Mailid "ab" gives 1 + 1 + 2 = 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Mailid);
    }
    if (time_ != null) {
      size += _single_time_codec.CalculateSizeWithTag(Time);
    }
    if (Reportid.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Reportid);
    }
    if (x_ != null) {
      size += _single_x_codec.CalculateSizeWithTag(X);
    }
    if (y_ != null) {
      size += _single_y_codec.CalculateSizeWithTag(Y);
    }
    if (win_ != null) {
      size += _single_win_codec.CalculateSizeWithTag(Win);
    }
    if (hit_ != null) {
      size += _single_hit_codec.CalculateSizeWithTag(Hit);
    }
    if (hitlv_ != null) {
      size += _single_hitlv_codec.CalculateSizeWithTag(Hitlv);
    }
    if (team_ != null) {
      size += _single_team_codec.CalculateSizeWithTag(Team);
    }
    if (hitIcon_ != null) {
      size += _single_hitIcon_codec.CalculateSizeWithTag(HitIcon);
    }
    if (Beatname.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Beatname);
    }
    if (Hitname.Length != 0) {
      // Counts 2 for the two-byte tag of field 16, then the length-prefixed string.
      size += 2 + pb::CodedOutputStream.ComputeStringSize(Hitname);
    }
    if (Beatunionname.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(Beatunionname);
    }
    if (Hitunionname.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(Hitunionname);
    }
    if (beatlv_ != null) {
      size += _single_beatlv_codec.CalculateSizeWithTag(Beatlv);
    }
    if (icon_ != null) {
      size += _single_icon_codec.CalculateSizeWithTag(Icon);
    }
    if (info_ != null) {
      // Counts two tag bytes plus the nested message's length prefix and body size.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Info);
    }
    size += massinfo_.CalculateSize(_repeated_massinfo_codec);
    size += massinfoRm_.CalculateSize(_repeated_massinfoRm_codec);
    size += gifts_.CalculateSize(_repeated_gifts_codec);
    size += giftsRm_.CalculateSize(_repeated_giftsRm_codec);
    if (leftAfter_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(LeftAfter);
    }
    if (rightAfter_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(RightAfter);
    }
    if (wall_ != null) {
      size += _single_wall_codec.CalculateSizeWithTag(Wall);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(DiffBattleReportMail other) {
    // Merging null is a no-op.
    if (other == null) {
      return;
    }
    if (other.roleid_ != null) {
      // A present value in other is copied unless this field is already set and other's value is
      // 0. For example, Roleid 5 merged with 0 stays 5, while null merged with 0 becomes 0.
      if (roleid_ == null || other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
    }
    if (other.unionid_ != null) {
      if (unionid_ == null || other.Unionid != 0) {
        Unionid = other.Unionid;
      }
    }
    if (other.collect_ != null) {
      if (collect_ == null || other.Collect != 0) {
        Collect = other.Collect;
      }
    }
    if (other.type_ != null) {
      if (type_ == null || other.Type != 0) {
        Type = other.Type;
      }
    }
    // Only non-empty strings overwrite, so a message merge can never reset a string back to "".
    if (other.Mailid.Length != 0) {
      Mailid = other.Mailid;
    }
    if (other.time_ != null) {
      if (time_ == null || other.Time != 0) {
        Time = other.Time;
      }
    }
    if (other.Reportid.Length != 0) {
      Reportid = other.Reportid;
    }
    if (other.x_ != null) {
      // Float fields use the same rule. Because -0.0 compares equal to 0F here, a -0.0 also leaves
      // an already set X in place.
      if (x_ == null || other.X != 0F) {
        X = other.X;
      }
    }
    if (other.y_ != null) {
      if (y_ == null || other.Y != 0F) {
        Y = other.Y;
      }
    }
    if (other.win_ != null) {
      if (win_ == null || other.Win != 0) {
        Win = other.Win;
      }
    }
    if (other.hit_ != null) {
      if (hit_ == null || other.Hit != 0) {
        Hit = other.Hit;
      }
    }
    if (other.hitlv_ != null) {
      if (hitlv_ == null || other.Hitlv != 0) {
        Hitlv = other.Hitlv;
      }
    }
    if (other.team_ != null) {
      if (team_ == null || other.Team != 0) {
        Team = other.Team;
      }
    }
    if (other.hitIcon_ != null) {
      if (hitIcon_ == null || other.HitIcon != 0) {
        HitIcon = other.HitIcon;
      }
    }
    if (other.Beatname.Length != 0) {
      Beatname = other.Beatname;
    }
    if (other.Hitname.Length != 0) {
      Hitname = other.Hitname;
    }
    if (other.Beatunionname.Length != 0) {
      Beatunionname = other.Beatunionname;
    }
    if (other.Hitunionname.Length != 0) {
      Hitunionname = other.Hitunionname;
    }
    if (other.beatlv_ != null) {
      if (beatlv_ == null || other.Beatlv != 0) {
        Beatlv = other.Beatlv;
      }
    }
    if (other.icon_ != null) {
      if (icon_ == null || other.Icon != 0) {
        Icon = other.Icon;
      }
    }
    // The nested message is merged field by field rather than replaced. The target is created
    // first if absent, so Info never becomes the same object as other.Info.
    if (other.info_ != null) {
      if (info_ == null) {
        info_ = new global::Org.Star.Io.Protobuf.DiffBattleReportMailInfo();
      }
      Info.MergeFrom(other.Info);
    }
    // Repeated fields are appended, not replaced: lists of 2 and 3 entries merge into 5, and
    // duplicates are kept.
    massinfo_.Add(other.massinfo_);
    massinfoRm_.Add(other.massinfoRm_);
    gifts_.Add(other.gifts_);
    giftsRm_.Add(other.giftsRm_);
    if (other.leftAfter_ != null) {
      if (leftAfter_ == null) {
        leftAfter_ = new global::Org.Star.Io.Protobuf.DiffHurtMail();
      }
      LeftAfter.MergeFrom(other.LeftAfter);
    }
    if (other.rightAfter_ != null) {
      if (rightAfter_ == null) {
        rightAfter_ = new global::Org.Star.Io.Protobuf.DiffHurtMail();
      }
      RightAfter.MergeFrom(other.RightAfter);
    }
    if (other.wall_ != null) {
      if (wall_ == null || other.Wall != 0) {
        Wall = other.Wall;
      }
    }
    // Unknown fields from other are merged into this set, and the set is created when this message
    // had none.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Loops until ReadTag returns 0 at end of input. Each tag arrives as the decoded varint, so
    // the two bytes 130, 1 arrive as the single value 130.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag without a case is kept in _unknownFields rather than dropped. This includes a
          // known field number sent with a different wire type, since that produces a different
          // tag value.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          long? value = _single_roleid_codec.Read(input);
          // Same zero rule as the message merge: a 0 read from the wire sets an absent field but
          // does not overwrite one that is already set.
          if (roleid_ == null || value != 0L) {
            Roleid = value;
          }
          break;
        }
        case 18: {
          int? value = _single_unionid_codec.Read(input);
          if (unionid_ == null || value != 0) {
            Unionid = value;
          }
          break;
        }
        case 26: {
          int? value = _single_collect_codec.Read(input);
          if (collect_ == null || value != 0) {
            Collect = value;
          }
          break;
        }
        case 34: {
          int? value = _single_type_codec.Read(input);
          if (type_ == null || value != 0) {
            Type = value;
          }
          break;
        }
        case 42: {
          // Unlike the message merge, a string read here overwrites on every occurrence, even an
          // empty one, so the last Mailid in the input wins.
          Mailid = input.ReadString();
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
          Reportid = input.ReadString();
          break;
        }
        case 66: {
          float? value = _single_x_codec.Read(input);
          if (x_ == null || value != 0F) {
            X = value;
          }
          break;
        }
        case 74: {
          float? value = _single_y_codec.Read(input);
          if (y_ == null || value != 0F) {
            Y = value;
          }
          break;
        }
        case 82: {
          int? value = _single_win_codec.Read(input);
          if (win_ == null || value != 0) {
            Win = value;
          }
          break;
        }
        case 90: {
          int? value = _single_hit_codec.Read(input);
          if (hit_ == null || value != 0) {
            Hit = value;
          }
          break;
        }
        case 98: {
          int? value = _single_hitlv_codec.Read(input);
          if (hitlv_ == null || value != 0) {
            Hitlv = value;
          }
          break;
        }
        case 106: {
          int? value = _single_team_codec.Read(input);
          if (team_ == null || value != 0) {
            Team = value;
          }
          break;
        }
        case 114: {
          int? value = _single_hitIcon_codec.Read(input);
          if (hitIcon_ == null || value != 0) {
            HitIcon = value;
          }
          break;
        }
        case 122: {
          Beatname = input.ReadString();
          break;
        }
        case 130: {
          Hitname = input.ReadString();
          break;
        }
        case 138: {
          Beatunionname = input.ReadString();
          break;
        }
        case 146: {
          Hitunionname = input.ReadString();
          break;
        }
        case 154: {
          int? value = _single_beatlv_codec.Read(input);
          if (beatlv_ == null || value != 0) {
            Beatlv = value;
          }
          break;
        }
        case 162: {
          int? value = _single_icon_codec.Read(input);
          if (icon_ == null || value != 0) {
            Icon = value;
          }
          break;
        }
        case 170: {
          // A repeated occurrence of field 21 merges into the existing Info instead of replacing
          // it, so later occurrences add to or override earlier ones field by field.
          if (info_ == null) {
            info_ = new global::Org.Star.Io.Protobuf.DiffBattleReportMailInfo();
          }
          input.ReadMessage(info_);
          break;
        }
        case 178: {
          // Each occurrence of tag 178 appends one parsed DiffMassBattleReportMailInfo, so the
          // list keeps its wire order.
          massinfo_.AddEntriesFrom(input, _repeated_massinfo_codec);
          break;
        }
        case 186: {
          massinfoRm_.AddEntriesFrom(input, _repeated_massinfoRm_codec);
          break;
        }
        case 194: {
          gifts_.AddEntriesFrom(input, _repeated_gifts_codec);
          break;
        }
        case 202: {
          giftsRm_.AddEntriesFrom(input, _repeated_giftsRm_codec);
          break;
        }
        case 210: {
          // LeftAfter and RightAfter follow the Info pattern: created on first sight, then merged
          // into on every later occurrence.
          if (leftAfter_ == null) {
            leftAfter_ = new global::Org.Star.Io.Protobuf.DiffHurtMail();
          }
          input.ReadMessage(leftAfter_);
          break;
        }
        case 218: {
          if (rightAfter_ == null) {
            rightAfter_ = new global::Org.Star.Io.Protobuf.DiffHurtMail();
          }
          input.ReadMessage(rightAfter_);
          break;
        }
        case 226: {
          // The last wrapper case. An incoming 0 again leaves an already set Wall unchanged.
          int? value = _single_wall_codec.Read(input);
          if (wall_ == null || value != 0) {
            Wall = value;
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

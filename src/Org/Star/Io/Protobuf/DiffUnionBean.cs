/*
 * Holds one message of a protocol-buffers schema and moves it between object form and wire bytes.
 * Its optional ints are wrapper values where null means absent, its strings default to empty, two
 * fields are nested messages, and the rest are maps or repeated lists that come in pairs named X
 * and XRm. Writing goes through WriteTo, whose byte count CalculateSize must match exactly.
 * Parsing goes through MergeFrom(CodedInputStream), driven by the static Parser. The static codecs
 * hold the wire tags used by all of these paths, so a field's codec, its write branch and its
 * parser case must stay in step.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// Implements IMessage&lt;DiffUnionBean&gt;, which lets the library's parser, JSON formatter and
  /// CodedOutputStream.WriteMessage work with it through its Descriptor, WriteTo, CalculateSize and
  /// MergeFrom members.
  /// </summary>
  public sealed class DiffUnionBean : pb::IMessage<DiffUnionBean> {
    /// <summary>
    /// Starts every string and every collection empty, so the Length checks in GetHashCode, WriteTo
    /// and CalculateSize never meet a null string, and every collection can be read, added to or
    /// cloned without a null test; wrapper ints and the two nested messages start null, meaning
    /// absent.
    /// </summary>
    public DiffUnionBean() {
      name_ = "";
      nick_ = "";
      notice_ = "";
      duty_ = new pbc::MapField<int, long>();
      dutyRm_ = new pbc::MapField<int, long>();
      member_ = new pbc::MapField<long, int>();
      memberRm_ = new pbc::MapField<long, int>();
      applymember_ = new pbc::MapField<long, int>();
      applymemberRm_ = new pbc::MapField<long, int>();
      unionTech_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTech>();
      unionTechRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTech>();
      unionHelp_ = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffHelpList>();
      unionHelpRm_ = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffHelpList>();
      unionQuest_ = new pbc::MapField<int, int>();
      unionQuestRm_ = new pbc::MapField<int, int>();
      unionDef_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionDef>();
      unionDefRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionDef>();
      unionMessage_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionMessage>();
      unionMessageRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionMessage>();
    }

    /// <summary>
    /// Copy constructor used by Clone: it chains to the default constructor for the empty starting
    /// state, then overwrites each field from other; other must not be null, since its fields are
    /// read directly.
    /// </summary>
    public DiffUnionBean(DiffUnionBean other) : this() {
      Unionid = other.Unionid;
      // Nested messages are cloned, not shared, so editing the copy's Flag or Addition leaves
      // other untouched; a null stays null rather than becoming an empty message, which keeps
      // presence the same for WriteTo and Equals.
      Flag = other.flag_ != null ? other.Flag.Clone() : null;
      // Copying the backing field bypasses the setter's null check; in the code here other's
      // strings come only from the constructor or that checked setter, so they are non-null.
      name_ = other.name_;
      nick_ = other.nick_;
      notice_ = other.notice_;
      Language = other.Language;
      Lv = other.Lv;
      Exp = other.Exp;
      Maxperson = other.Maxperson;
      // Each map and list is replaced by a Clone of other's, so the copy owns its own containers
      // and adding or removing entries on one object does not change the other.
      duty_ = other.duty_.Clone();
      dutyRm_ = other.dutyRm_.Clone();
      Setting = other.Setting;
      Needdonate = other.Needdonate;
      Needlv = other.Needlv;
      member_ = other.member_.Clone();
      memberRm_ = other.memberRm_.Clone();
      applymember_ = other.applymember_.Clone();
      applymemberRm_ = other.applymemberRm_.Clone();
      Tech = other.Tech;
      TechGrade = other.TechGrade;
      unionTech_ = other.unionTech_.Clone();
      unionTechRm_ = other.unionTechRm_.Clone();
      Vipexp = other.Vipexp;
      unionHelp_ = other.unionHelp_.Clone();
      unionHelpRm_ = other.unionHelpRm_.Clone();
      unionQuest_ = other.unionQuest_.Clone();
      unionQuestRm_ = other.unionQuestRm_.Clone();
      unionDef_ = other.unionDef_.Clone();
      unionDefRm_ = other.unionDefRm_.Clone();
      QuestTime = other.QuestTime;
      Addition = other.addition_ != null ? other.Addition.Clone() : null;
      unionMessage_ = other.unionMessage_.Clone();
      unionMessageRm_ = other.unionMessageRm_.Clone();
      // Unknown fields kept from parsing are copied too, so the copy still writes out fields this
      // class does not recognise.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// One shared parser whose factory hands the library a fresh empty instance for each parse,
    /// which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    public static pb::MessageParser<DiffUnionBean> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<DiffUnionBean> _parser = new pb::MessageParser<DiffUnionBean>(() => new DiffUnionBean());

    public static pbr::MessageDescriptor Descriptor {
      // Looks the message type up by its position in DiffReflection's descriptor list; that index
      // has to match where this message sits there, or reflection and JSON formatting would
      // describe the wrong message.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Returns an independent copy through the copy constructor, so callers can change the result
    /// without affecting this instance.
    /// </summary>
    public DiffUnionBean Clone() {
      return new DiffUnionBean(this);
    }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo, CalculateSize and GetHashCode skip it, while a
    /// present 0 is still written, so 0 and null are distinct states; every int? field below
    /// follows this.
    /// </summary>
    private int? unionid_;
    public int? Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    /// <summary>Field number for the "flag" field.</summary>
    public const int FlagFieldNumber = 2;
    /// <summary>
    /// Null means absent; both MergeFrom overloads create an instance on demand before merging into
    /// it.
    /// </summary>
    private global::Org.Star.Io.Protobuf.DiffFlag flag_;
    public global::Org.Star.Io.Protobuf.DiffFlag Flag {
      get { return flag_; }
      set {
        flag_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_;
    public string Name {
      get { return name_; }
      set {
        // Null throws ArgumentNullException, which keeps Name, Nick and Notice non-null; an empty
        // string instead plays the part of "not set" in WriteTo and MergeFrom(DiffUnionBean).
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nick" field.</summary>
    public const int NickFieldNumber = 4;
    private string nick_;
    public string Nick {
      get { return nick_; }
      set {
        nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "notice" field.</summary>
    public const int NoticeFieldNumber = 5;
    private string notice_;
    public string Notice {
      get { return notice_; }
      set {
        notice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "language" field.</summary>
    public const int LanguageFieldNumber = 6;
    private int? language_;
    public int? Language {
      get { return language_; }
      set {
        language_ = value;
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 7;
    private int? lv_;
    public int? Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 8;
    private int? exp_;
    public int? Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "maxperson" field.</summary>
    public const int MaxpersonFieldNumber = 9;
    private int? maxperson_;
    public int? Maxperson {
      get { return maxperson_; }
      set {
        maxperson_ = value;
      }
    }

    /// <summary>Field number for the "duty" field.</summary>
    public const int DutyFieldNumber = 10;
    /// <summary>
    /// Map and list fields are readonly with getter-only properties: callers change the existing
    /// collection instead of swapping it, which is what lets Equals, WriteTo and MergeFrom use it
    /// without a null check.
    /// </summary>
    private readonly pbc::MapField<int, long> duty_ = new pbc::MapField<int, long>();
    public pbc::MapField<int, long> Duty {
      get { return duty_; }
    }

    /// <summary>Field number for the "dutyRm" field.</summary>
    public const int DutyRmFieldNumber = 11;
    private readonly pbc::MapField<int, long> dutyRm_ = new pbc::MapField<int, long>();
    public pbc::MapField<int, long> DutyRm {
      get { return dutyRm_; }
    }

    /// <summary>Field number for the "setting" field.</summary>
    public const int SettingFieldNumber = 12;
    private int? setting_;
    public int? Setting {
      get { return setting_; }
      set {
        setting_ = value;
      }
    }

    /// <summary>Field number for the "needdonate" field.</summary>
    public const int NeeddonateFieldNumber = 13;
    private int? needdonate_;
    public int? Needdonate {
      get { return needdonate_; }
      set {
        needdonate_ = value;
      }
    }

    /// <summary>Field number for the "needlv" field.</summary>
    public const int NeedlvFieldNumber = 14;
    private int? needlv_;
    public int? Needlv {
      get { return needlv_; }
      set {
        needlv_ = value;
      }
    }

    /// <summary>Field number for the "member" field.</summary>
    public const int MemberFieldNumber = 15;
    private readonly pbc::MapField<long, int> member_ = new pbc::MapField<long, int>();
    public pbc::MapField<long, int> Member {
      get { return member_; }
    }

    /// <summary>Field number for the "memberRm" field.</summary>
    public const int MemberRmFieldNumber = 16;
    private readonly pbc::MapField<long, int> memberRm_ = new pbc::MapField<long, int>();
    public pbc::MapField<long, int> MemberRm {
      get { return memberRm_; }
    }

    /// <summary>Field number for the "applymember" field.</summary>
    public const int ApplymemberFieldNumber = 17;
    private readonly pbc::MapField<long, int> applymember_ = new pbc::MapField<long, int>();
    public pbc::MapField<long, int> Applymember {
      get { return applymember_; }
    }

    /// <summary>Field number for the "applymemberRm" field.</summary>
    public const int ApplymemberRmFieldNumber = 18;
    private readonly pbc::MapField<long, int> applymemberRm_ = new pbc::MapField<long, int>();
    public pbc::MapField<long, int> ApplymemberRm {
      get { return applymemberRm_; }
    }

    /// <summary>Field number for the "tech" field.</summary>
    public const int TechFieldNumber = 19;
    private int? tech_;
    public int? Tech {
      get { return tech_; }
      set {
        tech_ = value;
      }
    }

    /// <summary>Field number for the "techGrade" field.</summary>
    public const int TechGradeFieldNumber = 20;
    private int? techGrade_;
    public int? TechGrade {
      get { return techGrade_; }
      set {
        techGrade_ = value;
      }
    }

    /// <summary>Field number for the "unionTech" field.</summary>
    public const int UnionTechFieldNumber = 21;
    /// <summary>
    /// Values are nested DiffTech messages keyed by int, each written as a length-delimited entry
    /// value through _map_unionTech_codec.
    /// </summary>
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTech> unionTech_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTech>();
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTech> UnionTech {
      get { return unionTech_; }
    }

    /// <summary>Field number for the "unionTechRm" field.</summary>
    public const int UnionTechRmFieldNumber = 22;
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTech> unionTechRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTech>();
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTech> UnionTechRm {
      get { return unionTechRm_; }
    }

    /// <summary>Field number for the "vipexp" field.</summary>
    public const int VipexpFieldNumber = 23;
    private int? vipexp_;
    public int? Vipexp {
      get { return vipexp_; }
      set {
        vipexp_ = value;
      }
    }

    /// <summary>Field number for the "unionHelp" field.</summary>
    public const int UnionHelpFieldNumber = 24;
    /// <summary>
    /// Keyed by string rather than int, so its codec uses a length-delimited key tag; otherwise it
    /// behaves like the other maps.
    /// </summary>
    private readonly pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffHelpList> unionHelp_ = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffHelpList>();
    public pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffHelpList> UnionHelp {
      get { return unionHelp_; }
    }

    /// <summary>Field number for the "unionHelpRm" field.</summary>
    public const int UnionHelpRmFieldNumber = 25;
    private readonly pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffHelpList> unionHelpRm_ = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffHelpList>();
    public pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffHelpList> UnionHelpRm {
      get { return unionHelpRm_; }
    }

    /// <summary>Field number for the "unionQuest" field.</summary>
    public const int UnionQuestFieldNumber = 26;
    private readonly pbc::MapField<int, int> unionQuest_ = new pbc::MapField<int, int>();
    public pbc::MapField<int, int> UnionQuest {
      get { return unionQuest_; }
    }

    /// <summary>Field number for the "unionQuestRm" field.</summary>
    public const int UnionQuestRmFieldNumber = 27;
    private readonly pbc::MapField<int, int> unionQuestRm_ = new pbc::MapField<int, int>();
    public pbc::MapField<int, int> UnionQuestRm {
      get { return unionQuestRm_; }
    }

    /// <summary>Field number for the "unionDef" field.</summary>
    public const int UnionDefFieldNumber = 28;
    /// <summary>
    /// Equals compares list elements position by position, so the same items in a different order
    /// make two messages unequal.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionDef> unionDef_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionDef>();
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionDef> UnionDef {
      get { return unionDef_; }
    }

    /// <summary>Field number for the "unionDefRm" field.</summary>
    public const int UnionDefRmFieldNumber = 29;
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionDef> unionDefRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionDef>();
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionDef> UnionDefRm {
      get { return unionDefRm_; }
    }

    /// <summary>Field number for the "questTime" field.</summary>
    public const int QuestTimeFieldNumber = 30;
    private int? questTime_;
    public int? QuestTime {
      get { return questTime_; }
      set {
        questTime_ = value;
      }
    }

    /// <summary>Field number for the "addition" field.</summary>
    public const int AdditionFieldNumber = 31;
    /// <summary>
    /// Like every field numbered 16 or above, its tag needs two varint bytes; because it is written
    /// by hand rather than through a codec, WriteTo spells them out as 250, 1 and CalculateSize
    /// adds 2.
    /// </summary>
    private global::Org.Star.Io.Protobuf.DiffAddition addition_;
    public global::Org.Star.Io.Protobuf.DiffAddition Addition {
      get { return addition_; }
      set {
        addition_ = value;
      }
    }

    /// <summary>Field number for the "unionMessage" field.</summary>
    public const int UnionMessageFieldNumber = 32;
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionMessage> unionMessage_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionMessage>();
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionMessage> UnionMessage {
      get { return unionMessage_; }
    }

    /// <summary>Field number for the "unionMessageRm" field.</summary>
    public const int UnionMessageRmFieldNumber = 33;
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionMessage> unionMessageRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionMessage>();
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffUnionMessage> UnionMessageRm {
      get { return unionMessageRm_; }
    }

    /// <summary>
    /// Wrapper codec for an optional int: the tag is field number times 8 plus wire type 2
    /// (length-delimited), so field 1 gives 1*8+2 = 10, and the value travels as a small nested
    /// message that the codec reads back as int?.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_unionid_codec = pb::FieldCodec.ForStructWrapper<int>(10);

    /// <summary>
    /// Same scheme for field 6: 6*8+2 = 50; the later wrapper codecs follow it, e.g. field 30 gives
    /// 30*8+2 = 242.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_language_codec = pb::FieldCodec.ForStructWrapper<int>(50);

    private static readonly pb::FieldCodec<int?> _single_lv_codec = pb::FieldCodec.ForStructWrapper<int>(58);

    private static readonly pb::FieldCodec<int?> _single_exp_codec = pb::FieldCodec.ForStructWrapper<int>(66);

    private static readonly pb::FieldCodec<int?> _single_maxperson_codec = pb::FieldCodec.ForStructWrapper<int>(74);

    /// <summary>
    /// Each map entry is a length-delimited record with the key under tag 8 (field 1, varint) and
    /// the value under tag 16 (field 2, varint); the outer tag 82 is field 10 as 10*8+2. Int64
    /// values use the same varint wire type as int32, so only the codec type differs.
    /// </summary>
    private static readonly pbc::MapField<int, long>.Codec _map_duty_codec
        = new pbc::MapField<int, long>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt64(16), 82);

    private static readonly pbc::MapField<int, long>.Codec _map_dutyRm_codec
        = new pbc::MapField<int, long>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt64(16), 90);

    private static readonly pb::FieldCodec<int?> _single_setting_codec = pb::FieldCodec.ForStructWrapper<int>(98);

    private static readonly pb::FieldCodec<int?> _single_needdonate_codec = pb::FieldCodec.ForStructWrapper<int>(106);

    private static readonly pb::FieldCodec<int?> _single_needlv_codec = pb::FieldCodec.ForStructWrapper<int>(114);

    /// <summary>
    /// Same layout with the types swapped, long keys and int values; 122 = 15*8+2 is the last outer
    /// tag below 128, so it fits in one byte, while memberRm's 130 needs two.
    /// </summary>
    private static readonly pbc::MapField<long, int>.Codec _map_member_codec
        = new pbc::MapField<long, int>.Codec(pb::FieldCodec.ForInt64(8), pb::FieldCodec.ForInt32(16), 122);

    private static readonly pbc::MapField<long, int>.Codec _map_memberRm_codec
        = new pbc::MapField<long, int>.Codec(pb::FieldCodec.ForInt64(8), pb::FieldCodec.ForInt32(16), 130);

    private static readonly pbc::MapField<long, int>.Codec _map_applymember_codec
        = new pbc::MapField<long, int>.Codec(pb::FieldCodec.ForInt64(8), pb::FieldCodec.ForInt32(16), 138);

    private static readonly pbc::MapField<long, int>.Codec _map_applymemberRm_codec
        = new pbc::MapField<long, int>.Codec(pb::FieldCodec.ForInt64(8), pb::FieldCodec.ForInt32(16), 146);

    private static readonly pb::FieldCodec<int?> _single_tech_codec = pb::FieldCodec.ForStructWrapper<int>(154);

    private static readonly pb::FieldCodec<int?> _single_techGrade_codec = pb::FieldCodec.ForStructWrapper<int>(162);

    /// <summary>
    /// Message values use tag 18 (field 2, wire type 2) because a nested message is
    /// length-delimited, and the parser passed in builds each value while reading.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTech>.Codec _map_unionTech_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTech>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffTech.Parser), 170);

    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTech>.Codec _map_unionTechRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTech>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffTech.Parser), 178);

    private static readonly pb::FieldCodec<int?> _single_vipexp_codec = pb::FieldCodec.ForStructWrapper<int>(186);

    /// <summary>
    /// String keys are length-delimited too, so the key tag is 10 (1*8+2) instead of the varint 8
    /// used for numeric keys.
    /// </summary>
    private static readonly pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffHelpList>.Codec _map_unionHelp_codec
        = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffHelpList>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffHelpList.Parser), 194);

    private static readonly pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffHelpList>.Codec _map_unionHelpRm_codec
        = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffHelpList>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffHelpList.Parser), 202);

    private static readonly pbc::MapField<int, int>.Codec _map_unionQuest_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 210);

    private static readonly pbc::MapField<int, int>.Codec _map_unionQuestRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 218);

    /// <summary>
    /// Repeated messages are written as one tag per element; 226 = 28*8+2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffUnionDef> _repeated_unionDef_codec
        = pb::FieldCodec.ForMessage(226, global::Org.Star.Io.Protobuf.DiffUnionDef.Parser);

    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffUnionDef> _repeated_unionDefRm_codec
        = pb::FieldCodec.ForMessage(234, global::Org.Star.Io.Protobuf.DiffUnionDef.Parser);

    private static readonly pb::FieldCodec<int?> _single_questTime_codec = pb::FieldCodec.ForStructWrapper<int>(242);

    /// <summary>
    /// 258 = 32*8+2; tag 250 for field 31 lies between 242 and 258 and is written by hand in
    /// WriteTo.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffUnionMessage> _repeated_unionMessage_codec
        = pb::FieldCodec.ForMessage(258, global::Org.Star.Io.Protobuf.DiffUnionMessage.Parser);

    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffUnionMessage> _repeated_unionMessageRm_codec
        = pb::FieldCodec.ForMessage(266, global::Org.Star.Io.Protobuf.DiffUnionMessage.Parser);

    /// <summary>
    /// Collects fields the parser met but does not recognise; it stays null until the first one, so
    /// each use either checks for null or goes through UnknownFieldSet helpers that accept it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Any other type, or null, becomes a null argument for the typed overload and so compares
    /// unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as DiffUnionBean);
    }

    /// <summary>
    /// Compares field by field in field-number order and returns false at the first difference.
    /// </summary>
    public bool Equals(DiffUnionBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nullable comparison: null equals only null, so an absent Unionid differs from a present 0.
      if (Unionid != other.Unionid) return false;
      // object.Equals handles one or both sides being null before calling the nested message's own
      // Equals.
      if (!object.Equals(Flag, other.Flag)) return false;
      if (Name != other.Name) return false;
      if (Nick != other.Nick) return false;
      if (Notice != other.Notice) return false;
      if (Language != other.Language) return false;
      if (Lv != other.Lv) return false;
      if (Exp != other.Exp) return false;
      if (Maxperson != other.Maxperson) return false;
      // MapField equality compares contents as key-value pairs, not references.
      if (!Duty.Equals(other.Duty)) return false;
      if (!DutyRm.Equals(other.DutyRm)) return false;
      if (Setting != other.Setting) return false;
      if (Needdonate != other.Needdonate) return false;
      if (Needlv != other.Needlv) return false;
      if (!Member.Equals(other.Member)) return false;
      if (!MemberRm.Equals(other.MemberRm)) return false;
      if (!Applymember.Equals(other.Applymember)) return false;
      if (!ApplymemberRm.Equals(other.ApplymemberRm)) return false;
      if (Tech != other.Tech) return false;
      if (TechGrade != other.TechGrade) return false;
      if (!UnionTech.Equals(other.UnionTech)) return false;
      if (!UnionTechRm.Equals(other.UnionTechRm)) return false;
      if (Vipexp != other.Vipexp) return false;
      if (!UnionHelp.Equals(other.UnionHelp)) return false;
      if (!UnionHelpRm.Equals(other.UnionHelpRm)) return false;
      if (!UnionQuest.Equals(other.UnionQuest)) return false;
      if (!UnionQuestRm.Equals(other.UnionQuestRm)) return false;
      // RepeatedField equality needs the same length and equal elements at each position.
      if(!unionDef_.Equals(other.unionDef_)) return false;
      if(!unionDefRm_.Equals(other.unionDefRm_)) return false;
      if (QuestTime != other.QuestTime) return false;
      if (!object.Equals(Addition, other.Addition)) return false;
      if(!unionMessage_.Equals(other.unionMessage_)) return false;
      if(!unionMessageRm_.Equals(other.unionMessageRm_)) return false;
      // Unknown fields count too, so two messages that differ only in unrecognised parsed data are
      // unequal; static Equals treats both null as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XORs the hashes of fields into a running value that starts at 1, skipping null wrappers,
    /// null messages and empty strings, while collections are mixed in unconditionally.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      // Checks the backing field for presence, then hashes the value; GetHashCode on a non-null
      // int? returns the wrapped int's hash.
      if (unionid_ != null) hash ^= Unionid.GetHashCode();
      if (flag_ != null) hash ^= Flag.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      if (Notice.Length != 0) hash ^= Notice.GetHashCode();
      if (language_ != null) hash ^= Language.GetHashCode();
      if (lv_ != null) hash ^= Lv.GetHashCode();
      if (exp_ != null) hash ^= Exp.GetHashCode();
      if (maxperson_ != null) hash ^= Maxperson.GetHashCode();
      hash ^= Duty.GetHashCode();
      hash ^= DutyRm.GetHashCode();
      if (setting_ != null) hash ^= Setting.GetHashCode();
      if (needdonate_ != null) hash ^= Needdonate.GetHashCode();
      if (needlv_ != null) hash ^= Needlv.GetHashCode();
      hash ^= Member.GetHashCode();
      hash ^= MemberRm.GetHashCode();
      hash ^= Applymember.GetHashCode();
      hash ^= ApplymemberRm.GetHashCode();
      if (tech_ != null) hash ^= Tech.GetHashCode();
      if (techGrade_ != null) hash ^= TechGrade.GetHashCode();
      hash ^= UnionTech.GetHashCode();
      hash ^= UnionTechRm.GetHashCode();
      if (vipexp_ != null) hash ^= Vipexp.GetHashCode();
      hash ^= UnionHelp.GetHashCode();
      hash ^= UnionHelpRm.GetHashCode();
      hash ^= UnionQuest.GetHashCode();
      hash ^= UnionQuestRm.GetHashCode();
      hash ^= unionDef_.GetHashCode();
      hash ^= unionDefRm_.GetHashCode();
      if (questTime_ != null) hash ^= QuestTime.GetHashCode();
      if (addition_ != null) hash ^= Addition.GetHashCode();
      hash ^= unionMessage_.GetHashCode();
      hash ^= unionMessageRm_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes present fields in ascending field-number order, then any unknown fields;
    /// CalculateSize must add up to exactly the bytes written here, since an enclosing message
    /// prefixes this one with that size.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      // Absent wrappers write nothing; present ones, 0 included, write tag, length and the wrapped
      // value through the codec.
      if (unionid_ != null) {
        _single_unionid_codec.WriteTagAndValue(output, Unionid);
      }
      if (flag_ != null) {
        // Raw tag 18 = 2*8+2; WriteMessage then writes the nested message's length followed by its
        // body.
        output.WriteRawTag(18);
        output.WriteMessage(Flag);
      }
      // Empty strings are treated as unset and not written, so a reader gets an empty string back
      // either way.
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Nick.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Nick);
      }
      if (Notice.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Notice);
      }
      if (language_ != null) {
        _single_language_codec.WriteTagAndValue(output, Language);
      }
      if (lv_ != null) {
        _single_lv_codec.WriteTagAndValue(output, Lv);
      }
      if (exp_ != null) {
        _single_exp_codec.WriteTagAndValue(output, Exp);
      }
      if (maxperson_ != null) {
        _single_maxperson_codec.WriteTagAndValue(output, Maxperson);
      }
      // Map WriteTo writes one tagged entry per key and nothing for an empty map, so no presence
      // check is needed.
      duty_.WriteTo(output, _map_duty_codec);
      dutyRm_.WriteTo(output, _map_dutyRm_codec);
      if (setting_ != null) {
        _single_setting_codec.WriteTagAndValue(output, Setting);
      }
      if (needdonate_ != null) {
        _single_needdonate_codec.WriteTagAndValue(output, Needdonate);
      }
      if (needlv_ != null) {
        _single_needlv_codec.WriteTagAndValue(output, Needlv);
      }
      member_.WriteTo(output, _map_member_codec);
      memberRm_.WriteTo(output, _map_memberRm_codec);
      applymember_.WriteTo(output, _map_applymember_codec);
      applymemberRm_.WriteTo(output, _map_applymemberRm_codec);
      if (tech_ != null) {
        _single_tech_codec.WriteTagAndValue(output, Tech);
      }
      if (techGrade_ != null) {
        _single_techGrade_codec.WriteTagAndValue(output, TechGrade);
      }
      unionTech_.WriteTo(output, _map_unionTech_codec);
      unionTechRm_.WriteTo(output, _map_unionTechRm_codec);
      if (vipexp_ != null) {
        _single_vipexp_codec.WriteTagAndValue(output, Vipexp);
      }
      unionHelp_.WriteTo(output, _map_unionHelp_codec);
      unionHelpRm_.WriteTo(output, _map_unionHelpRm_codec);
      unionQuest_.WriteTo(output, _map_unionQuest_codec);
      unionQuestRm_.WriteTo(output, _map_unionQuestRm_codec);
      // Each list element goes out under its own tag; an empty list writes nothing.
      unionDef_.WriteTo(output, _repeated_unionDef_codec);
      unionDefRm_.WriteTo(output, _repeated_unionDefRm_codec);
      if (questTime_ != null) {
        _single_questTime_codec.WriteTagAndValue(output, QuestTime);
      }
      if (addition_ != null) {
        // Field 31's tag 31*8+2 = 250 is above 127, so its varint form takes two bytes: 250 & 0x7F
        // = 122 with the continuation bit 128 set gives 250, then 250 >> 7 = 1.
        output.WriteRawTag(250, 1);
        output.WriteMessage(Addition);
      }
      unionMessage_.WriteTo(output, _repeated_unionMessage_codec);
      unionMessageRm_.WriteTo(output, _repeated_unionMessageRm_codec);
      // Unknown fields go last, so re-serializing a parsed message keeps data this class does not
      // model, though not at its original position.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Mirrors WriteTo branch by branch and has to keep doing so; a mismatch would make the length
    /// prefix written for this message wrong.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (unionid_ != null) {
        size += _single_unionid_codec.CalculateSizeWithTag(Unionid);
      }
      if (flag_ != null) {
        // One byte for tag 18 plus ComputeMessageSize, which counts the length prefix and the
        // body; fields 1 to 15 all have one-byte tags.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Flag);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the varint length prefix plus the UTF-8 byte count, not the
        // character count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Nick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
      }
      if (Notice.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Notice);
      }
      if (language_ != null) {
        size += _single_language_codec.CalculateSizeWithTag(Language);
      }
      if (lv_ != null) {
        size += _single_lv_codec.CalculateSizeWithTag(Lv);
      }
      if (exp_ != null) {
        size += _single_exp_codec.CalculateSizeWithTag(Exp);
      }
      if (maxperson_ != null) {
        size += _single_maxperson_codec.CalculateSizeWithTag(Maxperson);
      }
      size += duty_.CalculateSize(_map_duty_codec);
      size += dutyRm_.CalculateSize(_map_dutyRm_codec);
      if (setting_ != null) {
        size += _single_setting_codec.CalculateSizeWithTag(Setting);
      }
      if (needdonate_ != null) {
        size += _single_needdonate_codec.CalculateSizeWithTag(Needdonate);
      }
      if (needlv_ != null) {
        size += _single_needlv_codec.CalculateSizeWithTag(Needlv);
      }
      size += member_.CalculateSize(_map_member_codec);
      size += memberRm_.CalculateSize(_map_memberRm_codec);
      size += applymember_.CalculateSize(_map_applymember_codec);
      size += applymemberRm_.CalculateSize(_map_applymemberRm_codec);
      if (tech_ != null) {
        size += _single_tech_codec.CalculateSizeWithTag(Tech);
      }
      if (techGrade_ != null) {
        size += _single_techGrade_codec.CalculateSizeWithTag(TechGrade);
      }
      size += unionTech_.CalculateSize(_map_unionTech_codec);
      size += unionTechRm_.CalculateSize(_map_unionTechRm_codec);
      if (vipexp_ != null) {
        size += _single_vipexp_codec.CalculateSizeWithTag(Vipexp);
      }
      size += unionHelp_.CalculateSize(_map_unionHelp_codec);
      size += unionHelpRm_.CalculateSize(_map_unionHelpRm_codec);
      size += unionQuest_.CalculateSize(_map_unionQuest_codec);
      size += unionQuestRm_.CalculateSize(_map_unionQuestRm_codec);
      size += unionDef_.CalculateSize(_repeated_unionDef_codec);
      size += unionDefRm_.CalculateSize(_repeated_unionDefRm_codec);
      if (questTime_ != null) {
        size += _single_questTime_codec.CalculateSizeWithTag(QuestTime);
      }
      if (addition_ != null) {
        // Two bytes for the tag 250, 1, matching WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Addition);
      }
      size += unionMessage_.CalculateSize(_repeated_unionMessage_codec);
      size += unionMessageRm_.CalculateSize(_repeated_unionMessageRm_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges other into this instance in place: present or non-empty values in other win, nested
    /// messages merge recursively, and collections gain other's entries; a null other leaves this
    /// unchanged.
    /// </summary>
    public void MergeFrom(DiffUnionBean other) {
      if (other == null) {
        return;
      }
      if (other.unionid_ != null) {
        // Takes other's value when this one is unset or other's is non-zero, so a present 0 never
        // replaces a set value: this 5 and other 0 keeps 5, while this null and other 0 gives 0.
        // The same rule repeats for each wrapper int below.
        if (unionid_ == null || other.Unionid != 0) {
          Unionid = other.Unionid;
        }
      }
      if (other.flag_ != null) {
        // Creates an empty Flag first so the merge has a target; Flag is then merged, not
        // replaced, so fields set here and absent in other survive.
        if (flag_ == null) {
          flag_ = new global::Org.Star.Io.Protobuf.DiffFlag();
        }
        Flag.MergeFrom(other.Flag);
      }
      // An empty string in other is not copied, so it cannot blank out a name already set here.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
      }
      if (other.Notice.Length != 0) {
        Notice = other.Notice;
      }
      if (other.language_ != null) {
        if (language_ == null || other.Language != 0) {
          Language = other.Language;
        }
      }
      if (other.lv_ != null) {
        if (lv_ == null || other.Lv != 0) {
          Lv = other.Lv;
        }
      }
      if (other.exp_ != null) {
        if (exp_ == null || other.Exp != 0) {
          Exp = other.Exp;
        }
      }
      if (other.maxperson_ != null) {
        if (maxperson_ == null || other.Maxperson != 0) {
          Maxperson = other.Maxperson;
        }
      }
      // Adds other's map entries to this map; the map objects themselves are not swapped, so
      // references callers hold to Duty stay valid.
      duty_.Add(other.duty_);
      dutyRm_.Add(other.dutyRm_);
      if (other.setting_ != null) {
        if (setting_ == null || other.Setting != 0) {
          Setting = other.Setting;
        }
      }
      if (other.needdonate_ != null) {
        if (needdonate_ == null || other.Needdonate != 0) {
          Needdonate = other.Needdonate;
        }
      }
      if (other.needlv_ != null) {
        if (needlv_ == null || other.Needlv != 0) {
          Needlv = other.Needlv;
        }
      }
      member_.Add(other.member_);
      memberRm_.Add(other.memberRm_);
      applymember_.Add(other.applymember_);
      applymemberRm_.Add(other.applymemberRm_);
      if (other.tech_ != null) {
        if (tech_ == null || other.Tech != 0) {
          Tech = other.Tech;
        }
      }
      if (other.techGrade_ != null) {
        if (techGrade_ == null || other.TechGrade != 0) {
          TechGrade = other.TechGrade;
        }
      }
      unionTech_.Add(other.unionTech_);
      unionTechRm_.Add(other.unionTechRm_);
      if (other.vipexp_ != null) {
        if (vipexp_ == null || other.Vipexp != 0) {
          Vipexp = other.Vipexp;
        }
      }
      unionHelp_.Add(other.unionHelp_);
      unionHelpRm_.Add(other.unionHelpRm_);
      unionQuest_.Add(other.unionQuest_);
      unionQuestRm_.Add(other.unionQuestRm_);
      // Lists are appended: this instance's elements first, then other's, in their order.
      unionDef_.Add(other.unionDef_);
      unionDefRm_.Add(other.unionDefRm_);
      if (other.questTime_ != null) {
        if (questTime_ == null || other.QuestTime != 0) {
          QuestTime = other.QuestTime;
        }
      }
      if (other.addition_ != null) {
        if (addition_ == null) {
          addition_ = new global::Org.Star.Io.Protobuf.DiffAddition();
        }
        Addition.MergeFrom(other.Addition);
      }
      unionMessage_.Add(other.unionMessage_);
      unionMessageRm_.Add(other.unionMessageRm_);
      // UnknownFieldSet.MergeFrom copes with either side being null and returns the set to keep.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses fields from the stream into this instance, merging with whatever it already holds;
    /// Parser calls it on a fresh instance, and a direct call layers more data on top.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field may appear more
      // than once, and each occurrence is applied in turn.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed, including a known field number arriving with a different wire
          // type, is stored in _unknownFields so WriteTo can emit it again.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_unionid_codec.Read(input);
            // Same rule as MergeFrom(DiffUnionBean): a decoded 0 is stored only if the field was
            // still unset, so a later 0 does not wipe an earlier non-zero value.
            if (unionid_ == null || value != 0) {
              Unionid = value;
            }
            break;
          }
          case 18: {
            if (flag_ == null) {
              flag_ = new global::Org.Star.Io.Protobuf.DiffFlag();
            }
            // ReadMessage merges into the existing Flag, so two occurrences of field 2 combine
            // rather than the last one winning.
            input.ReadMessage(flag_);
            break;
          }
          case 26: {
            // Strings take the last value read, even an empty one, unlike
            // MergeFrom(DiffUnionBean), which ignores empty strings.
            Name = input.ReadString();
            break;
          }
          case 34: {
            Nick = input.ReadString();
            break;
          }
          case 42: {
            Notice = input.ReadString();
            break;
          }
          case 50: {
            int? value = _single_language_codec.Read(input);
            if (language_ == null || value != 0) {
              Language = value;
            }
            break;
          }
          case 58: {
            int? value = _single_lv_codec.Read(input);
            if (lv_ == null || value != 0) {
              Lv = value;
            }
            break;
          }
          case 66: {
            int? value = _single_exp_codec.Read(input);
            if (exp_ == null || value != 0) {
              Exp = value;
            }
            break;
          }
          case 74: {
            int? value = _single_maxperson_codec.Read(input);
            if (maxperson_ == null || value != 0) {
              Maxperson = value;
            }
            break;
          }
          case 82: {
            // AddEntriesFrom reads one map entry per occurrence of tag 82 and adds it to duty_.
            duty_.AddEntriesFrom(input, _map_duty_codec);
            break;
          }
          case 90: {
            dutyRm_.AddEntriesFrom(input, _map_dutyRm_codec);
            break;
          }
          case 98: {
            int? value = _single_setting_codec.Read(input);
            if (setting_ == null || value != 0) {
              Setting = value;
            }
            break;
          }
          case 106: {
            int? value = _single_needdonate_codec.Read(input);
            if (needdonate_ == null || value != 0) {
              Needdonate = value;
            }
            break;
          }
          case 114: {
            int? value = _single_needlv_codec.Read(input);
            if (needlv_ == null || value != 0) {
              Needlv = value;
            }
            break;
          }
          case 122: {
            member_.AddEntriesFrom(input, _map_member_codec);
            break;
          }
          case 130: {
            memberRm_.AddEntriesFrom(input, _map_memberRm_codec);
            break;
          }
          case 138: {
            applymember_.AddEntriesFrom(input, _map_applymember_codec);
            break;
          }
          case 146: {
            applymemberRm_.AddEntriesFrom(input, _map_applymemberRm_codec);
            break;
          }
          case 154: {
            int? value = _single_tech_codec.Read(input);
            if (tech_ == null || value != 0) {
              Tech = value;
            }
            break;
          }
          case 162: {
            int? value = _single_techGrade_codec.Read(input);
            if (techGrade_ == null || value != 0) {
              TechGrade = value;
            }
            break;
          }
          case 170: {
            unionTech_.AddEntriesFrom(input, _map_unionTech_codec);
            break;
          }
          case 178: {
            unionTechRm_.AddEntriesFrom(input, _map_unionTechRm_codec);
            break;
          }
          case 186: {
            int? value = _single_vipexp_codec.Read(input);
            if (vipexp_ == null || value != 0) {
              Vipexp = value;
            }
            break;
          }
          case 194: {
            unionHelp_.AddEntriesFrom(input, _map_unionHelp_codec);
            break;
          }
          case 202: {
            unionHelpRm_.AddEntriesFrom(input, _map_unionHelpRm_codec);
            break;
          }
          case 210: {
            unionQuest_.AddEntriesFrom(input, _map_unionQuest_codec);
            break;
          }
          case 218: {
            unionQuestRm_.AddEntriesFrom(input, _map_unionQuestRm_codec);
            break;
          }
          case 226: {
            // Reads one DiffUnionDef per occurrence of tag 226 and appends it to unionDef_.
            unionDef_.AddEntriesFrom(input, _repeated_unionDef_codec);
            break;
          }
          case 234: {
            unionDefRm_.AddEntriesFrom(input, _repeated_unionDefRm_codec);
            break;
          }
          case 242: {
            int? value = _single_questTime_codec.Read(input);
            if (questTime_ == null || value != 0) {
              QuestTime = value;
            }
            break;
          }
          case 250: {
            // Tag 250 arrives here already decoded from its two wire bytes, so the case matches
            // the single value.
            if (addition_ == null) {
              addition_ = new global::Org.Star.Io.Protobuf.DiffAddition();
            }
            input.ReadMessage(addition_);
            break;
          }
          case 258: {
            // Fields 32 and 33 are the last ones handled; any higher field number goes to the
            // default case.
            unionMessage_.AddEntriesFrom(input, _repeated_unionMessage_codec);
            break;
          }
          case 266: {
            unionMessageRm_.AddEntriesFrom(input, _repeated_unionMessageRm_codec);
            break;
          }
        }
      }
    }

  }

}

/*
 * Holds the storage of a protocol-buffers message type that implements Google.Protobuf's
 * IMessage<DiffRole> and IEquatable<DiffRole>. Each wire field has a public constant giving its
 * field number and a private backing field. Scalars are nullable, strings and nested messages are
 * plain references, and collections are readonly MapField or RepeatedField instances, mostly in
 * pairs. A second group of static xLua DelegateBridge slots is named after the constructor, each
 * property accessor, and the message methods (Clone, Equals, GetHashCode, ToString, WriteTo,
 * CalculateSize, MergeFrom).
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using pb = global::Google.Protobuf;
namespace Org.Star.Io.Protobuf {
	public sealed partial class DiffRole : pb::IMessage<DiffRole>, System.IEquatable<DiffRole>
    {
        /// <summary>
        /// Google.Protobuf uses an UnknownFieldSet to keep fields it parsed but could not match to
        /// a declared number, so they can be written back out unchanged. The constants here run
        /// without gaps from 1 to 169, so any field number outside that range would land here. The
        /// reference is not readonly and has no initializer, so it starts as null.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// Each FieldNumberconstant sits directly above its backing field and matches the number
        /// used on the wire. The wire tag is (number &lt;&lt; 3) | wireType, encoded as a varint.
        /// Field 1 as a varint scalar gives (1&lt;&lt;3)|0 = 8, which takes one byte. Field 16
        /// gives at least 128, so every field from 16 to 169 needs a two-byte tag. The largest is
        /// (169&lt;&lt;3)|2 = 1354.
        /// </summary>
        public const int RoleidFieldNumber = 1;
        /// <summary>
        /// Scalars are stored as nullable values, so null means nothing has been stored and can be
        /// told apart from an explicit 0. This field and userid_ are the only 64-bit scalars; every
        /// other numeric scalar is a 32-bit int?.
        /// </summary>
        private long? roleid_;
        public const int UseridFieldNumber = 2;
        private long? userid_;
        public const int NickFieldNumber = 3;
        /// <summary>
        /// Strings and nested messages are plain references with no initializer, so they hold null
        /// until assigned. nick_ and storyMonster_ (field 102) are the only singular string fields.
        /// </summary>
        private string nick_;
        public const int IconFieldNumber = 4;
        private int? icon_;
        public const int GodFieldNumber = 5;
        private int? god_;
        public const int LevelFieldNumber = 6;
        private int? level_;
        public const int FightingFieldNumber = 7;
        private int? fighting_;
        public const int StrengthFieldNumber = 8;
        private int? strength_;
        public const int ResourceFieldNumber = 9;
        /// <summary>
        /// Collection fields are readonly, so only a constructor or initializer can set the
        /// reference. After that, callers change the contents and never swap in another map. On the
        /// wire, each entry of a protobuf map is written as a small embedded message under this
        /// field number, with the key in field 1 and the value in field 2. When the same key
        /// appears twice while parsing, the later entry wins.
        /// </summary>
        private readonly Google.Protobuf.Collections.MapField<int, int> resource_;
        public const int ResourceRmFieldNumber = 10;
        /// <summary>
        /// Most collections come in pairs: the field without the suffix is followed by a field with
        /// the Rm suffix, the same key and value types, and the next field number. Here that is 9
        /// then 10, and the pattern continues through 168 and 169. A maintainer adding a collection
        /// that follows this layout needs both members, both constants and both bridge slots.
        /// </summary>
        private readonly Google.Protobuf.Collections.MapField<int, int> resourceRm_;
        public const int ResourceProtectFieldNumber = 11;
        private readonly Google.Protobuf.Collections.MapField<int, int> resourceProtect_;
        public const int ResourceProtectRmFieldNumber = 12;
        private readonly Google.Protobuf.Collections.MapField<int, int> resourceProtectRm_;
        public const int AttrsFieldNumber = 13;
        private readonly Google.Protobuf.Collections.MapField<int, int> attrs_;
        public const int AttrsRmFieldNumber = 14;
        private readonly Google.Protobuf.Collections.MapField<int, int> attrsRm_;
        public const int PropFieldNumber = 15;
        private readonly Google.Protobuf.Collections.MapField<int, int> prop_;
        public const int PropRmFieldNumber = 16;
        private readonly Google.Protobuf.Collections.MapField<int, int> propRm_;
        public const int RegTimeFieldNumber = 17;
        private int? regTime_;
        public const int LastTimeFieldNumber = 18;
        private int? lastTime_;
        public const int GridFieldNumber = 19;
        /// <summary>
        /// This map and its Rm partner carry string values rather than ints. In MapField, Add with
        /// an existing key throws, while the indexer setter replaces the existing value. Code
        /// filling these maps has to choose between the two depending on whether repeats are
        /// expected.
        /// </summary>
        private readonly Google.Protobuf.Collections.MapField<int, string> grid_;
        public const int GridRmFieldNumber = 20;
        private readonly Google.Protobuf.Collections.MapField<int, string> gridRm_;
        public const int AreaFieldNumber = 21;
        private readonly Google.Protobuf.Collections.MapField<int, int> area_;
        public const int AreaRmFieldNumber = 22;
        private readonly Google.Protobuf.Collections.MapField<int, int> areaRm_;
        public const int QueueFieldNumber = 23;
        /// <summary>
        /// The values here are nested message objects, DiffCityQueue, stored by reference. A change
        /// made to a value after it is inserted shows up through the map without re-adding the
        /// entry.
        /// </summary>
        private readonly Google.Protobuf.Collections.MapField<int, DiffCityQueue> queue_;
        public const int QueueRmFieldNumber = 24;
        private readonly Google.Protobuf.Collections.MapField<int, DiffCityQueue> queueRm_;
        public const int BigMapSaveFieldNumber = 25;
        /// <summary>
        /// One of the maps keyed by string instead of int; personalRes_ (35) and personalMonster_
        /// (63) are also string-keyed. MapField does not accept a null key, so callers must supply
        /// a non-null string.
        /// </summary>
        private readonly Google.Protobuf.Collections.MapField<string, string> bigMapSave_;
        public const int BigMapSaveRmFieldNumber = 26;
        private readonly Google.Protobuf.Collections.MapField<string, string> bigMapSaveRm_;
        public const int MapPosXFieldNumber = 27;
        private int? mapPosX_;
        public const int MapPosYFieldNumber = 28;
        private int? mapPosY_;
        public const int SoldierFieldNumber = 29;
        private readonly Google.Protobuf.Collections.MapField<int, DiffSoldier> soldier_;
        public const int SoldierRmFieldNumber = 30;
        private readonly Google.Protobuf.Collections.MapField<int, DiffSoldier> soldierRm_;
        public const int SoldieraddFieldNumber = 31;
        private readonly Google.Protobuf.Collections.MapField<int, DiffAddition> soldieradd_;
        public const int SoldieraddRmFieldNumber = 32;
        private readonly Google.Protobuf.Collections.MapField<int, DiffAddition> soldieraddRm_;
        public const int BarrackMessageFieldNumber = 33;
        private readonly Google.Protobuf.Collections.MapField<int, DiffBarrack> barrackMessage_;
        public const int BarrackMessageRmFieldNumber = 34;
        private readonly Google.Protobuf.Collections.MapField<int, DiffBarrack> barrackMessageRm_;
        public const int PersonalResFieldNumber = 35;
        private readonly Google.Protobuf.Collections.MapField<string, DiffWorldResource> personalRes_;
        public const int PersonalResRmFieldNumber = 36;
        private readonly Google.Protobuf.Collections.MapField<string, DiffWorldResource> personalResRm_;
        public const int FarmMessageFieldNumber = 37;
        private readonly Google.Protobuf.Collections.MapField<int, DiffFarmType> farmMessage_;
        public const int FarmMessageRmFieldNumber = 38;
        private readonly Google.Protobuf.Collections.MapField<int, DiffFarmType> farmMessageRm_;
        public const int LordBuffFieldNumber = 39;
        private readonly Google.Protobuf.Collections.MapField<int, int> lordBuff_;
        public const int LordBuffRmFieldNumber = 40;
        private readonly Google.Protobuf.Collections.MapField<int, int> lordBuffRm_;
        public const int MaxbuildidFieldNumber = 41;
        private int? maxbuildid_;
        public const int BuildFieldNumber = 42;
        private readonly Google.Protobuf.Collections.MapField<int, DiffBuild> build_;
        public const int BuildRmFieldNumber = 43;
        private readonly Google.Protobuf.Collections.MapField<int, DiffBuild> buildRm_;
        public const int BuildMaxLevelMapFieldNumber = 44;
        private readonly Google.Protobuf.Collections.MapField<int, int> buildMaxLevelMap_;
        public const int BuildMaxLevelMapRmFieldNumber = 45;
        private readonly Google.Protobuf.Collections.MapField<int, int> buildMaxLevelMapRm_;
        public const int ArmyMapFieldNumber = 46;
        private readonly Google.Protobuf.Collections.MapField<int, DiffCityArmy> armyMap_;
        public const int ArmyMapRmFieldNumber = 47;
        private readonly Google.Protobuf.Collections.MapField<int, DiffCityArmy> armyMapRm_;
        public const int HeroEquipFieldNumber = 48;
        private readonly Google.Protobuf.Collections.MapField<int, DiffEquip> heroEquip_;
        public const int HeroEquipRmFieldNumber = 49;
        private readonly Google.Protobuf.Collections.MapField<int, DiffEquip> heroEquipRm_;
        public const int HeroMapFieldNumber = 50;
        private readonly Google.Protobuf.Collections.MapField<int, DiffHero> heroMap_;
        public const int HeroMapRmFieldNumber = 51;
        private readonly Google.Protobuf.Collections.MapField<int, DiffHero> heroMapRm_;
        public const int MaxEquipidFieldNumber = 52;
        private int? maxEquipid_;
        public const int MachinesFieldNumber = 53;
        private readonly Google.Protobuf.Collections.MapField<int, DiffMachine> machines_;
        public const int MachinesRmFieldNumber = 54;
        private readonly Google.Protobuf.Collections.MapField<int, DiffMachine> machinesRm_;
        public const int MachinesAddFieldNumber = 55;
        private readonly Google.Protobuf.Collections.MapField<int, DiffMachineAdd> machinesAdd_;
        public const int MachinesAddRmFieldNumber = 56;
        private readonly Google.Protobuf.Collections.MapField<int, DiffMachineAdd> machinesAddRm_;
        public const int PartsFieldNumber = 57;
        private readonly Google.Protobuf.Collections.MapField<int, int> parts_;
        public const int PartsRmFieldNumber = 58;
        private readonly Google.Protobuf.Collections.MapField<int, int> partsRm_;
        public const int RefreshTimeFieldNumber = 59;
        private int? refreshTime_;
        public const int TaxationFieldNumber = 60;
        /// <summary>
        /// A singular nested message, not readonly, so the whole DiffTaxation object can be
        /// replaced or set to null. That is why the bridge list has both get_Taxation and
        /// set_Taxation, while readonly collections have getters only. unionInfo_, arena_,
        /// addBean_, cityEvent_ and biography_ follow the same shape.
        /// </summary>
        private DiffTaxation taxation_;
        public const int HurtCountFieldNumber = 61;
        private readonly Google.Protobuf.Collections.MapField<int, int> hurtCount_;
        public const int HurtCountRmFieldNumber = 62;
        private readonly Google.Protobuf.Collections.MapField<int, int> hurtCountRm_;
        public const int PersonalMonsterFieldNumber = 63;
        private readonly Google.Protobuf.Collections.MapField<string, DiffWorldMonster> personalMonster_;
        public const int PersonalMonsterRmFieldNumber = 64;
        private readonly Google.Protobuf.Collections.MapField<string, DiffWorldMonster> personalMonsterRm_;
        public const int PowercountFieldNumber = 65;
        private int? powercount_;
        public const int MonsterPosFieldNumber = 66;
        /// <summary>
        /// A RepeatedField keeps elements in insertion order and allows duplicates, unlike the
        /// keyed maps. Google.Protobuf's RepeatedField rejects null elements on Add, so every entry
        /// must be a real string, though an empty string is allowed.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<string> monsterPos_;
        public const int MonsterPosRmFieldNumber = 67;
        /// <summary>
        /// Partner list with the Rm suffix at the next field number (67). Like the maps, it is a
        /// separate readonly collection and is not kept in step with monsterPos_ by anything
        /// declared here.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<string> monsterPosRm_;
        public const int LastChatTimeFieldNumber = 68;
        private int? lastChatTime_;
        public const int MonsterLvFieldNumber = 69;
        private int? monsterLv_;
        public const int UnionInfoFieldNumber = 70;
        private DiffUnionInfo unionInfo_;
        public const int VipFieldNumber = 71;
        private int? vip_;
        public const int VipGiftTimeFieldNumber = 72;
        private int? vipGiftTime_;
        public const int LanguageFieldNumber = 73;
        private int? language_;
        public const int CallnumFieldNumber = 74;
        private int? callnum_;
        public const int ActiveFieldNumber = 75;
        private int? active_;
        public const int ActiveListFieldNumber = 76;
        /// <summary>
        /// A list of ints. Order and repeated values are kept exactly as added, so two equal ints
        /// count as two elements. firstPay_, fundReward_, pray_, road_, roadBuild_ and supriseAdd_
        /// use the same RepeatedField&lt;int&gt; layout, each with an Rm partner.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<int> activeList_;
        public const int ActiveListRmFieldNumber = 77;
        private readonly Google.Protobuf.Collections.RepeatedField<int> activeListRm_;
        public const int SpynumFieldNumber = 78;
        private int? spynum_;
        public const int OnlineRewardFieldNumber = 79;
        private int? onlineReward_;
        public const int OnlineRewardTimeFieldNumber = 80;
        private int? onlineRewardTime_;
        public const int BaseFieldNumber = 81;
        /// <summary>
        /// The field is named base_ with a trailing underscore, so it does not collide with the C#
        /// keyword base. Its Rm partner, baseRm_, sits at field 82.
        /// </summary>
        private readonly Google.Protobuf.Collections.MapField<int, DiffBase> base_;
        public const int BaseRmFieldNumber = 82;
        private readonly Google.Protobuf.Collections.MapField<int, DiffBase> baseRm_;
        public const int BaseSkillFieldNumber = 83;
        private readonly Google.Protobuf.Collections.MapField<int, int> baseSkill_;
        public const int BaseSkillRmFieldNumber = 84;
        private readonly Google.Protobuf.Collections.MapField<int, int> baseSkillRm_;
        public const int SignFieldNumber = 85;
        private int? sign_;
        public const int SignbuyFieldNumber = 86;
        private int? signbuy_;
        public const int SigntimeFieldNumber = 87;
        private int? signtime_;
        public const int PowerTimeFieldNumber = 88;
        private int? powerTime_;
        public const int TechFieldNumber = 89;
        private readonly Google.Protobuf.Collections.MapField<int, int> tech_;
        public const int TechRmFieldNumber = 90;
        private readonly Google.Protobuf.Collections.MapField<int, int> techRm_;
        public const int ShopFieldNumber = 91;
        private readonly Google.Protobuf.Collections.MapField<int, int> shop_;
        public const int ShopRmFieldNumber = 92;
        private readonly Google.Protobuf.Collections.MapField<int, int> shopRm_;
        public const int WartimeFieldNumber = 93;
        private int? wartime_;
        public const int MonthCardFieldNumber = 94;
        private int? monthCard_;
        public const int MonthCardRewardFieldNumber = 95;
        private int? monthCardReward_;
        public const int FirstPayFieldNumber = 96;
        private readonly Google.Protobuf.Collections.RepeatedField<int> firstPay_;
        public const int FirstPayRmFieldNumber = 97;
        private readonly Google.Protobuf.Collections.RepeatedField<int> firstPayRm_;
        public const int FundRewardFieldNumber = 98;
        private readonly Google.Protobuf.Collections.RepeatedField<int> fundReward_;
        public const int FundRewardRmFieldNumber = 99;
        private readonly Google.Protobuf.Collections.RepeatedField<int> fundRewardRm_;
        public const int ArenaFieldNumber = 100;
        private DiffArenaInfo arena_;
        public const int DailyRewardFieldNumber = 101;
        private int? dailyReward_;
        public const int StoryMonsterFieldNumber = 102;
        private string storyMonster_;
        public const int BlessFieldNumber = 103;
        private readonly Google.Protobuf.Collections.MapField<int, int> bless_;
        public const int BlessRmFieldNumber = 104;
        private readonly Google.Protobuf.Collections.MapField<int, int> blessRm_;
        public const int BlessAddFieldNumber = 105;
        private readonly Google.Protobuf.Collections.MapField<int, int> blessAdd_;
        public const int BlessAddRmFieldNumber = 106;
        private readonly Google.Protobuf.Collections.MapField<int, int> blessAddRm_;
        public const int BlesscostFieldNumber = 107;
        private int? blesscost_;
        public const int PrayFieldNumber = 108;
        private readonly Google.Protobuf.Collections.RepeatedField<int> pray_;
        public const int PrayRmFieldNumber = 109;
        private readonly Google.Protobuf.Collections.RepeatedField<int> prayRm_;
        public const int PraytimesFieldNumber = 110;
        private int? praytimes_;
        public const int PrayovertimeFieldNumber = 111;
        private int? prayovertime_;
        public const int ProductFieldNumber = 112;
        private int? product_;
        public const int ProductskillFieldNumber = 113;
        private readonly Google.Protobuf.Collections.MapField<int, int> productskill_;
        public const int ProductskillRmFieldNumber = 114;
        private readonly Google.Protobuf.Collections.MapField<int, int> productskillRm_;
        public const int SpecialsFieldNumber = 115;
        private readonly Google.Protobuf.Collections.MapField<int, int> specials_;
        public const int SpecialsRmFieldNumber = 116;
        private readonly Google.Protobuf.Collections.MapField<int, int> specialsRm_;
        public const int ProductBuildsFieldNumber = 117;
        private readonly Google.Protobuf.Collections.MapField<int, DiffProduct> productBuilds_;
        public const int ProductBuildsRmFieldNumber = 118;
        private readonly Google.Protobuf.Collections.MapField<int, DiffProduct> productBuildsRm_;
        public const int RoadFieldNumber = 119;
        private readonly Google.Protobuf.Collections.RepeatedField<int> road_;
        public const int RoadRmFieldNumber = 120;
        private readonly Google.Protobuf.Collections.RepeatedField<int> roadRm_;
        public const int RoadBuildFieldNumber = 121;
        private readonly Google.Protobuf.Collections.RepeatedField<int> roadBuild_;
        public const int RoadBuildRmFieldNumber = 122;
        private readonly Google.Protobuf.Collections.RepeatedField<int> roadBuildRm_;
        public const int SevenDaysFlagFieldNumber = 123;
        private int? sevenDaysFlag_;
        public const int SevenDayAwardFieldNumber = 124;
        private readonly Google.Protobuf.Collections.MapField<int, int> sevenDayAward_;
        public const int SevenDayAwardRmFieldNumber = 125;
        private readonly Google.Protobuf.Collections.MapField<int, int> sevenDayAwardRm_;
        public const int SevenDayQuestFlagFieldNumber = 126;
        private int? sevenDayQuestFlag_;
        public const int RankActivityFieldNumber = 127;
        private readonly Google.Protobuf.Collections.MapField<int, DiffRankActivity> rankActivity_;
        public const int RankActivityRmFieldNumber = 128;
        private readonly Google.Protobuf.Collections.MapField<int, DiffRankActivity> rankActivityRm_;
        public const int AddBeanFieldNumber = 129;
        /// <summary>
        /// A single DiffAddition, while soldieradd_ (field 31) stores DiffAddition values in an
        /// int-keyed map. The same nested type therefore appears both singly and keyed, and changes
        /// to that type affect both fields.
        /// </summary>
        private DiffAddition addBean_;
        public const int SupriseAddFieldNumber = 130;
        private readonly Google.Protobuf.Collections.RepeatedField<int> supriseAdd_;
        public const int SupriseAddRmFieldNumber = 131;
        private readonly Google.Protobuf.Collections.RepeatedField<int> supriseAddRm_;
        public const int SaleBoxFieldNumber = 132;
        private readonly Google.Protobuf.Collections.MapField<int, DiffTrade> saleBox_;
        public const int SaleBoxRmFieldNumber = 133;
        private readonly Google.Protobuf.Collections.MapField<int, DiffTrade> saleBoxRm_;
        public const int AskBoxFieldNumber = 134;
        private readonly Google.Protobuf.Collections.MapField<int, DiffTrade> askBox_;
        public const int AskBoxRmFieldNumber = 135;
        private readonly Google.Protobuf.Collections.MapField<int, DiffTrade> askBoxRm_;
        public const int BlackFieldNumber = 136;
        /// <summary>
        /// The only map keyed by long. Keys beyond the 32-bit range, such as 3000000000, fit here
        /// but could not be stored in the int-keyed maps. The value type is still int.
        /// </summary>
        private readonly Google.Protobuf.Collections.MapField<long, int> black_;
        public const int BlackRmFieldNumber = 137;
        private readonly Google.Protobuf.Collections.MapField<long, int> blackRm_;
        public const int ChatGroupsFieldNumber = 138;
        private readonly Google.Protobuf.Collections.MapField<int, int> chatGroups_;
        public const int ChatGroupsRmFieldNumber = 139;
        private readonly Google.Protobuf.Collections.MapField<int, int> chatGroupsRm_;
        public const int LastGetGoldTimeFieldNumber = 140;
        private int? lastGetGoldTime_;
        public const int TempGetGoldCountFieldNumber = 141;
        private int? tempGetGoldCount_;
        public const int CityEventFieldNumber = 142;
        private DiffCityEvent cityEvent_;
        public const int PolisFieldNumber = 143;
        private readonly Google.Protobuf.Collections.MapField<int, DiffPolis> polis_;
        public const int PolisRmFieldNumber = 144;
        private readonly Google.Protobuf.Collections.MapField<int, DiffPolis> polisRm_;
        public const int PolisNumFieldNumber = 145;
        private int? polisNum_;
        public const int ShopbuyFieldNumber = 146;
        private readonly Google.Protobuf.Collections.MapField<int, int> shopbuy_;
        public const int ShopbuyRmFieldNumber = 147;
        private readonly Google.Protobuf.Collections.MapField<int, int> shopbuyRm_;
        public const int GuideFieldNumber = 148;
        private int? guide_;
        public const int GuidelogFieldNumber = 149;
        private int? guidelog_;
        public const int ForbidLoginTimeFieldNumber = 150;
        private int? forbidLoginTime_;
        public const int ForbidTalkTimeFieldNumber = 151;
        private int? forbidTalkTime_;
        public const int PushFieldNumber = 152;
        private int? push_;
        public const int MaxBackMailIdFieldNumber = 153;
        private int? maxBackMailId_;
        public const int MaxQuestCountFieldNumber = 154;
        private readonly Google.Protobuf.Collections.MapField<int, int> maxQuestCount_;
        public const int MaxQuestCountRmFieldNumber = 155;
        private readonly Google.Protobuf.Collections.MapField<int, int> maxQuestCountRm_;
        public const int StageIdFieldNumber = 156;
        private int? stageId_;
        public const int StageMonsterFieldNumber = 157;
        private int? stageMonster_;
        public const int BiographyFieldNumber = 158;
        private DiffBiography biography_;
        public const int StoryQuestFieldNumber = 159;
        private int? storyQuest_;
        public const int SevenDaysFieldNumber = 160;
        private readonly Google.Protobuf.Collections.MapField<int, int> sevenDays_;
        public const int SevenDaysRmFieldNumber = 161;
        private readonly Google.Protobuf.Collections.MapField<int, int> sevenDaysRm_;
        public const int AchieveTermFieldNumber = 162;
        private readonly Google.Protobuf.Collections.MapField<int, int> achieveTerm_;
        public const int AchieveTermRmFieldNumber = 163;
        private readonly Google.Protobuf.Collections.MapField<int, int> achieveTermRm_;
        public const int StoryTermFieldNumber = 164;
        private readonly Google.Protobuf.Collections.MapField<int, int> storyTerm_;
        public const int StoryTermRmFieldNumber = 165;
        private readonly Google.Protobuf.Collections.MapField<int, int> storyTermRm_;
        public const int DailyQuestFieldNumber = 166;
        private readonly Google.Protobuf.Collections.MapField<int, int> dailyQuest_;
        public const int DailyQuestRmFieldNumber = 167;
        private readonly Google.Protobuf.Collections.MapField<int, int> dailyQuestRm_;
        public const int SevenDayQuestFieldNumber = 168;
        private readonly Google.Protobuf.Collections.MapField<int, int> sevenDayQuest_;
        public const int SevenDayQuestRmFieldNumber = 169;
        /// <summary>
        /// The last pair and the highest declared number, 169. A new field appended after it would
        /// take 170, and it would not clash with any constant here.
        /// </summary>
        private readonly Google.Protobuf.Collections.MapField<int, int> sevenDayQuestRm_;

		/// <summary>
		/// xLua's DelegateBridge wraps a Lua function so C# can call it. There is one static slot
		/// per constructor, accessor and message method, named after the member it stands beside.
		/// None has an initializer, so each starts as null. Because they are static, assigning one
		/// affects every DiffRole instance at once. A prefix of _c_ marks constructors. Where both
		/// Hotfix0 and Hotfix1 exist for one name (the constructor, Equals, MergeFrom), the index
		/// tells same-named members apart.
		/// </summary>
		private static XLua.DelegateBridge _c__Hotfix0_ctor;
		private static XLua.DelegateBridge _c__Hotfix1_ctor;
		/// <summary>
		/// Parser is a static member, so its slot is tied to the type rather than to any instance's
		/// fields.
		/// </summary>
		private static XLua.DelegateBridge __Hotfix0_get_Parser;
		private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
		/// <summary>
		/// This slot sits next to __Hotfix0_get_Descriptor. The IMessage_ prefix marks the
		/// explicitly implemented IMessage.Descriptor accessor, which has its own slot separate
		/// from the class's own Descriptor property.
		/// </summary>
		private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
		/// <summary>
		/// Clone comes from Google.Protobuf's IDeepCloneable contract, which IMessage&lt;T&gt;
		/// extends. It has to produce a copy with its own collection instances, because the
		/// readonly collection references cannot be reassigned after construction.
		/// </summary>
		private static XLua.DelegateBridge __Hotfix0_Clone;
		/// <summary>
		/// Slots for scalar, string and nested-message properties come in get_ and set_ pairs, in
		/// the same order as the backing fields above. When a nullable scalar field is added, both
		/// slots belong here.
		/// </summary>
		private static XLua.DelegateBridge __Hotfix0_get_Roleid;
		private static XLua.DelegateBridge __Hotfix0_set_Roleid;
		private static XLua.DelegateBridge __Hotfix0_get_Userid;
		private static XLua.DelegateBridge __Hotfix0_set_Userid;
		private static XLua.DelegateBridge __Hotfix0_get_Nick;
		private static XLua.DelegateBridge __Hotfix0_set_Nick;
		private static XLua.DelegateBridge __Hotfix0_get_Icon;
		private static XLua.DelegateBridge __Hotfix0_set_Icon;
		private static XLua.DelegateBridge __Hotfix0_get_God;
		private static XLua.DelegateBridge __Hotfix0_set_God;
		private static XLua.DelegateBridge __Hotfix0_get_Level;
		private static XLua.DelegateBridge __Hotfix0_set_Level;
		private static XLua.DelegateBridge __Hotfix0_get_Fighting;
		private static XLua.DelegateBridge __Hotfix0_set_Fighting;
		private static XLua.DelegateBridge __Hotfix0_get_Strength;
		private static XLua.DelegateBridge __Hotfix0_set_Strength;
		/// <summary>
		/// Collection properties have only a get_ slot, because the backing fields are readonly and
		/// expose no setter. For example, both Resource and ResourceRm appear with get_ only, next
		/// to each other.
		/// </summary>
		private static XLua.DelegateBridge __Hotfix0_get_Resource;
		private static XLua.DelegateBridge __Hotfix0_get_ResourceRm;
		private static XLua.DelegateBridge __Hotfix0_get_ResourceProtect;
		private static XLua.DelegateBridge __Hotfix0_get_ResourceProtectRm;
		private static XLua.DelegateBridge __Hotfix0_get_Attrs;
		private static XLua.DelegateBridge __Hotfix0_get_AttrsRm;
		private static XLua.DelegateBridge __Hotfix0_get_Prop;
		private static XLua.DelegateBridge __Hotfix0_get_PropRm;
		private static XLua.DelegateBridge __Hotfix0_get_RegTime;
		private static XLua.DelegateBridge __Hotfix0_set_RegTime;
		private static XLua.DelegateBridge __Hotfix0_get_LastTime;
		private static XLua.DelegateBridge __Hotfix0_set_LastTime;
		private static XLua.DelegateBridge __Hotfix0_get_Grid;
		private static XLua.DelegateBridge __Hotfix0_get_GridRm;
		private static XLua.DelegateBridge __Hotfix0_get_Area;
		private static XLua.DelegateBridge __Hotfix0_get_AreaRm;
		private static XLua.DelegateBridge __Hotfix0_get_Queue;
		private static XLua.DelegateBridge __Hotfix0_get_QueueRm;
		private static XLua.DelegateBridge __Hotfix0_get_BigMapSave;
		private static XLua.DelegateBridge __Hotfix0_get_BigMapSaveRm;
		private static XLua.DelegateBridge __Hotfix0_get_MapPosX;
		private static XLua.DelegateBridge __Hotfix0_set_MapPosX;
		private static XLua.DelegateBridge __Hotfix0_get_MapPosY;
		private static XLua.DelegateBridge __Hotfix0_set_MapPosY;
		private static XLua.DelegateBridge __Hotfix0_get_Soldier;
		private static XLua.DelegateBridge __Hotfix0_get_SoldierRm;
		private static XLua.DelegateBridge __Hotfix0_get_Soldieradd;
		private static XLua.DelegateBridge __Hotfix0_get_SoldieraddRm;
		private static XLua.DelegateBridge __Hotfix0_get_BarrackMessage;
		private static XLua.DelegateBridge __Hotfix0_get_BarrackMessageRm;
		private static XLua.DelegateBridge __Hotfix0_get_PersonalRes;
		private static XLua.DelegateBridge __Hotfix0_get_PersonalResRm;
		private static XLua.DelegateBridge __Hotfix0_get_FarmMessage;
		private static XLua.DelegateBridge __Hotfix0_get_FarmMessageRm;
		private static XLua.DelegateBridge __Hotfix0_get_LordBuff;
		private static XLua.DelegateBridge __Hotfix0_get_LordBuffRm;
		private static XLua.DelegateBridge __Hotfix0_get_Maxbuildid;
		private static XLua.DelegateBridge __Hotfix0_set_Maxbuildid;
		private static XLua.DelegateBridge __Hotfix0_get_Build;
		private static XLua.DelegateBridge __Hotfix0_get_BuildRm;
		private static XLua.DelegateBridge __Hotfix0_get_BuildMaxLevelMap;
		private static XLua.DelegateBridge __Hotfix0_get_BuildMaxLevelMapRm;
		private static XLua.DelegateBridge __Hotfix0_get_ArmyMap;
		private static XLua.DelegateBridge __Hotfix0_get_ArmyMapRm;
		private static XLua.DelegateBridge __Hotfix0_get_HeroEquip;
		private static XLua.DelegateBridge __Hotfix0_get_HeroEquipRm;
		private static XLua.DelegateBridge __Hotfix0_get_HeroMap;
		private static XLua.DelegateBridge __Hotfix0_get_HeroMapRm;
		private static XLua.DelegateBridge __Hotfix0_get_MaxEquipid;
		private static XLua.DelegateBridge __Hotfix0_set_MaxEquipid;
		private static XLua.DelegateBridge __Hotfix0_get_Machines;
		private static XLua.DelegateBridge __Hotfix0_get_MachinesRm;
		private static XLua.DelegateBridge __Hotfix0_get_MachinesAdd;
		private static XLua.DelegateBridge __Hotfix0_get_MachinesAddRm;
		private static XLua.DelegateBridge __Hotfix0_get_Parts;
		private static XLua.DelegateBridge __Hotfix0_get_PartsRm;
		private static XLua.DelegateBridge __Hotfix0_get_RefreshTime;
		private static XLua.DelegateBridge __Hotfix0_set_RefreshTime;
		/// <summary>
		/// Taxation is the first nested-message property in the list, and it has a set_ slot
		/// because its backing field can be replaced. The other message-typed properties
		/// (UnionInfo, Arena, AddBean, CityEvent, Biography) follow the same get_/set_ layout.
		/// </summary>
		private static XLua.DelegateBridge __Hotfix0_get_Taxation;
		private static XLua.DelegateBridge __Hotfix0_set_Taxation;
		private static XLua.DelegateBridge __Hotfix0_get_HurtCount;
		private static XLua.DelegateBridge __Hotfix0_get_HurtCountRm;
		private static XLua.DelegateBridge __Hotfix0_get_PersonalMonster;
		private static XLua.DelegateBridge __Hotfix0_get_PersonalMonsterRm;
		private static XLua.DelegateBridge __Hotfix0_get_Powercount;
		private static XLua.DelegateBridge __Hotfix0_set_Powercount;
		private static XLua.DelegateBridge __Hotfix0_get_MonsterPos;
		private static XLua.DelegateBridge __Hotfix0_get_MonsterPosRm;
		private static XLua.DelegateBridge __Hotfix0_get_LastChatTime;
		private static XLua.DelegateBridge __Hotfix0_set_LastChatTime;
		private static XLua.DelegateBridge __Hotfix0_get_MonsterLv;
		private static XLua.DelegateBridge __Hotfix0_set_MonsterLv;
		private static XLua.DelegateBridge __Hotfix0_get_UnionInfo;
		private static XLua.DelegateBridge __Hotfix0_set_UnionInfo;
		private static XLua.DelegateBridge __Hotfix0_get_Vip;
		private static XLua.DelegateBridge __Hotfix0_set_Vip;
		private static XLua.DelegateBridge __Hotfix0_get_VipGiftTime;
		private static XLua.DelegateBridge __Hotfix0_set_VipGiftTime;
		private static XLua.DelegateBridge __Hotfix0_get_Language;
		private static XLua.DelegateBridge __Hotfix0_set_Language;
		private static XLua.DelegateBridge __Hotfix0_get_Callnum;
		private static XLua.DelegateBridge __Hotfix0_set_Callnum;
		private static XLua.DelegateBridge __Hotfix0_get_Active;
		private static XLua.DelegateBridge __Hotfix0_set_Active;
		private static XLua.DelegateBridge __Hotfix0_get_ActiveList;
		private static XLua.DelegateBridge __Hotfix0_get_ActiveListRm;
		private static XLua.DelegateBridge __Hotfix0_get_Spynum;
		private static XLua.DelegateBridge __Hotfix0_set_Spynum;
		private static XLua.DelegateBridge __Hotfix0_get_OnlineReward;
		private static XLua.DelegateBridge __Hotfix0_set_OnlineReward;
		private static XLua.DelegateBridge __Hotfix0_get_OnlineRewardTime;
		private static XLua.DelegateBridge __Hotfix0_set_OnlineRewardTime;
		private static XLua.DelegateBridge __Hotfix0_get_Base;
		private static XLua.DelegateBridge __Hotfix0_get_BaseRm;
		private static XLua.DelegateBridge __Hotfix0_get_BaseSkill;
		private static XLua.DelegateBridge __Hotfix0_get_BaseSkillRm;
		private static XLua.DelegateBridge __Hotfix0_get_Sign;
		private static XLua.DelegateBridge __Hotfix0_set_Sign;
		private static XLua.DelegateBridge __Hotfix0_get_Signbuy;
		private static XLua.DelegateBridge __Hotfix0_set_Signbuy;
		private static XLua.DelegateBridge __Hotfix0_get_Signtime;
		private static XLua.DelegateBridge __Hotfix0_set_Signtime;
		private static XLua.DelegateBridge __Hotfix0_get_PowerTime;
		private static XLua.DelegateBridge __Hotfix0_set_PowerTime;
		private static XLua.DelegateBridge __Hotfix0_get_Tech;
		private static XLua.DelegateBridge __Hotfix0_get_TechRm;
		private static XLua.DelegateBridge __Hotfix0_get_Shop;
		private static XLua.DelegateBridge __Hotfix0_get_ShopRm;
		private static XLua.DelegateBridge __Hotfix0_get_Wartime;
		private static XLua.DelegateBridge __Hotfix0_set_Wartime;
		private static XLua.DelegateBridge __Hotfix0_get_MonthCard;
		private static XLua.DelegateBridge __Hotfix0_set_MonthCard;
		private static XLua.DelegateBridge __Hotfix0_get_MonthCardReward;
		private static XLua.DelegateBridge __Hotfix0_set_MonthCardReward;
		private static XLua.DelegateBridge __Hotfix0_get_FirstPay;
		private static XLua.DelegateBridge __Hotfix0_get_FirstPayRm;
		private static XLua.DelegateBridge __Hotfix0_get_FundReward;
		private static XLua.DelegateBridge __Hotfix0_get_FundRewardRm;
		private static XLua.DelegateBridge __Hotfix0_get_Arena;
		private static XLua.DelegateBridge __Hotfix0_set_Arena;
		private static XLua.DelegateBridge __Hotfix0_get_DailyReward;
		private static XLua.DelegateBridge __Hotfix0_set_DailyReward;
		private static XLua.DelegateBridge __Hotfix0_get_StoryMonster;
		private static XLua.DelegateBridge __Hotfix0_set_StoryMonster;
		private static XLua.DelegateBridge __Hotfix0_get_Bless;
		private static XLua.DelegateBridge __Hotfix0_get_BlessRm;
		private static XLua.DelegateBridge __Hotfix0_get_BlessAdd;
		private static XLua.DelegateBridge __Hotfix0_get_BlessAddRm;
		private static XLua.DelegateBridge __Hotfix0_get_Blesscost;
		private static XLua.DelegateBridge __Hotfix0_set_Blesscost;
		private static XLua.DelegateBridge __Hotfix0_get_Pray;
		private static XLua.DelegateBridge __Hotfix0_get_PrayRm;
		private static XLua.DelegateBridge __Hotfix0_get_Praytimes;
		private static XLua.DelegateBridge __Hotfix0_set_Praytimes;
		private static XLua.DelegateBridge __Hotfix0_get_Prayovertime;
		private static XLua.DelegateBridge __Hotfix0_set_Prayovertime;
		private static XLua.DelegateBridge __Hotfix0_get_Product;
		private static XLua.DelegateBridge __Hotfix0_set_Product;
		private static XLua.DelegateBridge __Hotfix0_get_Productskill;
		private static XLua.DelegateBridge __Hotfix0_get_ProductskillRm;
		private static XLua.DelegateBridge __Hotfix0_get_Specials;
		private static XLua.DelegateBridge __Hotfix0_get_SpecialsRm;
		private static XLua.DelegateBridge __Hotfix0_get_ProductBuilds;
		private static XLua.DelegateBridge __Hotfix0_get_ProductBuildsRm;
		private static XLua.DelegateBridge __Hotfix0_get_Road;
		private static XLua.DelegateBridge __Hotfix0_get_RoadRm;
		private static XLua.DelegateBridge __Hotfix0_get_RoadBuild;
		private static XLua.DelegateBridge __Hotfix0_get_RoadBuildRm;
		private static XLua.DelegateBridge __Hotfix0_get_SevenDaysFlag;
		private static XLua.DelegateBridge __Hotfix0_set_SevenDaysFlag;
		private static XLua.DelegateBridge __Hotfix0_get_SevenDayAward;
		private static XLua.DelegateBridge __Hotfix0_get_SevenDayAwardRm;
		private static XLua.DelegateBridge __Hotfix0_get_SevenDayQuestFlag;
		private static XLua.DelegateBridge __Hotfix0_set_SevenDayQuestFlag;
		private static XLua.DelegateBridge __Hotfix0_get_RankActivity;
		private static XLua.DelegateBridge __Hotfix0_get_RankActivityRm;
		private static XLua.DelegateBridge __Hotfix0_get_AddBean;
		private static XLua.DelegateBridge __Hotfix0_set_AddBean;
		private static XLua.DelegateBridge __Hotfix0_get_SupriseAdd;
		private static XLua.DelegateBridge __Hotfix0_get_SupriseAddRm;
		private static XLua.DelegateBridge __Hotfix0_get_SaleBox;
		private static XLua.DelegateBridge __Hotfix0_get_SaleBoxRm;
		private static XLua.DelegateBridge __Hotfix0_get_AskBox;
		private static XLua.DelegateBridge __Hotfix0_get_AskBoxRm;
		private static XLua.DelegateBridge __Hotfix0_get_Black;
		private static XLua.DelegateBridge __Hotfix0_get_BlackRm;
		private static XLua.DelegateBridge __Hotfix0_get_ChatGroups;
		private static XLua.DelegateBridge __Hotfix0_get_ChatGroupsRm;
		private static XLua.DelegateBridge __Hotfix0_get_LastGetGoldTime;
		private static XLua.DelegateBridge __Hotfix0_set_LastGetGoldTime;
		private static XLua.DelegateBridge __Hotfix0_get_TempGetGoldCount;
		private static XLua.DelegateBridge __Hotfix0_set_TempGetGoldCount;
		private static XLua.DelegateBridge __Hotfix0_get_CityEvent;
		private static XLua.DelegateBridge __Hotfix0_set_CityEvent;
		private static XLua.DelegateBridge __Hotfix0_get_Polis;
		private static XLua.DelegateBridge __Hotfix0_get_PolisRm;
		private static XLua.DelegateBridge __Hotfix0_get_PolisNum;
		private static XLua.DelegateBridge __Hotfix0_set_PolisNum;
		private static XLua.DelegateBridge __Hotfix0_get_Shopbuy;
		private static XLua.DelegateBridge __Hotfix0_get_ShopbuyRm;
		private static XLua.DelegateBridge __Hotfix0_get_Guide;
		private static XLua.DelegateBridge __Hotfix0_set_Guide;
		private static XLua.DelegateBridge __Hotfix0_get_Guidelog;
		private static XLua.DelegateBridge __Hotfix0_set_Guidelog;
		private static XLua.DelegateBridge __Hotfix0_get_ForbidLoginTime;
		private static XLua.DelegateBridge __Hotfix0_set_ForbidLoginTime;
		private static XLua.DelegateBridge __Hotfix0_get_ForbidTalkTime;
		private static XLua.DelegateBridge __Hotfix0_set_ForbidTalkTime;
		private static XLua.DelegateBridge __Hotfix0_get_Push;
		private static XLua.DelegateBridge __Hotfix0_set_Push;
		private static XLua.DelegateBridge __Hotfix0_get_MaxBackMailId;
		private static XLua.DelegateBridge __Hotfix0_set_MaxBackMailId;
		private static XLua.DelegateBridge __Hotfix0_get_MaxQuestCount;
		private static XLua.DelegateBridge __Hotfix0_get_MaxQuestCountRm;
		private static XLua.DelegateBridge __Hotfix0_get_StageId;
		private static XLua.DelegateBridge __Hotfix0_set_StageId;
		private static XLua.DelegateBridge __Hotfix0_get_StageMonster;
		private static XLua.DelegateBridge __Hotfix0_set_StageMonster;
		private static XLua.DelegateBridge __Hotfix0_get_Biography;
		private static XLua.DelegateBridge __Hotfix0_set_Biography;
		private static XLua.DelegateBridge __Hotfix0_get_StoryQuest;
		private static XLua.DelegateBridge __Hotfix0_set_StoryQuest;
		private static XLua.DelegateBridge __Hotfix0_get_SevenDays;
		private static XLua.DelegateBridge __Hotfix0_get_SevenDaysRm;
		private static XLua.DelegateBridge __Hotfix0_get_AchieveTerm;
		private static XLua.DelegateBridge __Hotfix0_get_AchieveTermRm;
		private static XLua.DelegateBridge __Hotfix0_get_StoryTerm;
		private static XLua.DelegateBridge __Hotfix0_get_StoryTermRm;
		private static XLua.DelegateBridge __Hotfix0_get_DailyQuest;
		private static XLua.DelegateBridge __Hotfix0_get_DailyQuestRm;
		private static XLua.DelegateBridge __Hotfix0_get_SevenDayQuest;
		private static XLua.DelegateBridge __Hotfix0_get_SevenDayQuestRm;
		/// <summary>
		/// There are two Equals slots. IEquatable&lt;DiffRole&gt; requires an Equals taking
		/// DiffRole, and object supplies one taking object, which accounts for two same-named
		/// members. Any equality rule has to stay consistent with GetHashCode, so two equal
		/// messages must hash alike.
		/// </summary>
		private static XLua.DelegateBridge __Hotfix0_Equals;
		private static XLua.DelegateBridge __Hotfix1_Equals;
		/// <summary>
		/// GetHashCode must give equal results for messages that Equals treats as equal. A change
		/// to which fields take part in equality needs the same change here.
		/// </summary>
		private static XLua.DelegateBridge __Hotfix0_GetHashCode;
		/// <summary>
		/// Google.Protobuf messages typically render ToString as JSON through its JsonFormatter;
		/// only the slot for this member is declared here.
		/// </summary>
		private static XLua.DelegateBridge __Hotfix0_ToString;
		/// <summary>
		/// WriteTo comes from IMessage and writes fields to a CodedOutputStream. It relies on the
		/// field numbers above, and the byte count must agree with what CalculateSize reports.
		/// </summary>
		private static XLua.DelegateBridge __Hotfix0_WriteTo;
		/// <summary>
		/// CalculateSize returns the encoded length that WriteTo will produce, including tag bytes.
		/// Each field numbered 16 or higher adds a two-byte tag per occurrence rather than one
		/// byte.
		/// </summary>
		private static XLua.DelegateBridge __Hotfix0_CalculateSize;
		/// <summary>
		/// Two MergeFrom slots match the two merge entry points of Google.Protobuf's interfaces:
		/// IMessage&lt;T&gt;.MergeFrom(T) from another instance, and
		/// IMessage.MergeFrom(CodedInputStream) from wire data. When parsing, map entries with a
		/// repeated key keep the last value, and list fields append rather than replace.
		/// </summary>
		private static XLua.DelegateBridge __Hotfix0_MergeFrom;
		private static XLua.DelegateBridge __Hotfix1_MergeFrom;
	}
}

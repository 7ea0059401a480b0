/*
 * Defines a protobuf message holding one hero's data: seven optional integers, twelve
 * integer-to-integer maps and an optional nested DiffAddition, plus the usual message plumbing.
 * Optional integers are nullable and use wrapper codecs, so null means absent on the wire and zero
 * stays distinct from absent. Output runs through CalculateSize and WriteTo, which visit fields in
 * the same order and must stay in step. Input runs through Parser or MergeFrom(CodedInputStream),
 * which switches on each tag. The static codecs at the bottom fix every tag, and both the read and
 * write paths rely on them, so a tag change must be made in the codec, the switch case and the raw
 * Addition tag together.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// 英雄数据包
  /// </summary>
  public sealed class DiffHero : pb::IMessage<DiffHero> {
    /// <summary>
    /// Shared parser whose factory builds an empty DiffHero, so every map exists before decoding
    /// starts and input is merged into it.
    /// </summary>
    private static readonly pb::MessageParser<DiffHero> _parser = new pb::MessageParser<DiffHero>(() => new DiffHero());
    /// <summary>
    /// Holds tags this message does not recognise, so they survive a parse, clone and rewrite; it
    /// stays null until the first unknown tag is read.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffHero() {
      // Every map is created here and is readonly, so callers never see a null map; an empty map
      // writes nothing and adds zero bytes to the size.
      skill_ = new pbc::MapField<int, int>();
      skillRm_ = new pbc::MapField<int, int>();
      equip_ = new pbc::MapField<int, int>();
      equipRm_ = new pbc::MapField<int, int>();
      talent_ = new pbc::MapField<int, int>();
      talentRm_ = new pbc::MapField<int, int>();
      attr_ = new pbc::MapField<int, int>();
      attrRm_ = new pbc::MapField<int, int>();
      skillAdd_ = new pbc::MapField<int, int>();
      skillAddRm_ = new pbc::MapField<int, int>();
      skillCircleAdd_ = new pbc::MapField<int, int>();
      skillCircleAddRm_ = new pbc::MapField<int, int>();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffHero(DiffHero other) : this() {
      // Chains to the default constructor first, then replaces each map with a clone, which is
      // allowed because readonly fields may be assigned inside a constructor.
      heroid_ = other.heroid_;
      herolv_ = other.herolv_;
      favor_ = other.favor_;
      // Maps are cloned rather than shared, so adding entries to the copy leaves the source
      // unchanged.
      skill_ = other.skill_.Clone();
      skillRm_ = other.skillRm_.Clone();
      equip_ = other.equip_.Clone();
      equipRm_ = other.equipRm_.Clone();
      exp_ = other.exp_;
      talent_ = other.talent_.Clone();
      talentRm_ = other.talentRm_.Clone();
      dead_ = other.dead_;
      team_ = other.team_;
      attr_ = other.attr_.Clone();
      attrRm_ = other.attrRm_.Clone();
      // Addition is deep-cloned through its own Clone; a null source stays null rather than
      // becoming an empty message.
      Addition = other.addition_ != null ? other.Addition.Clone() : null;
      skillAdd_ = other.skillAdd_.Clone();
      skillAddRm_ = other.skillAddRm_.Clone();
      skillCircleAdd_ = other.skillCircleAdd_.Clone();
      skillCircleAddRm_ = other.skillCircleAddRm_.Clone();
      eatlv_ = other.eatlv_;
      // Unknown fields are cloned too, so re-serialising a copy reproduces tags this class does
      // not model.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DiffHero> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at position 46 of the descriptor list that DiffReflection builds, so
      // this index must match the order of message types there.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffHero Clone() {
      // Deep copy through the copy constructor; the maps, Addition and unknown fields are cloned.
      return new DiffHero(this);
    }

    /// <summary>Field number for the "heroid" field.</summary>
    public const int HeroidFieldNumber = 1;
    /// <summary>
    /// Null means the field was never set and is neither written nor counted in the size; a set
    /// value, even 0, is written.
    /// </summary>
    private int? heroid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Heroid {
      get { return heroid_; }
      set {
        heroid_ = value;
      }
    }

    /// <summary>Field number for the "herolv" field.</summary>
    public const int HerolvFieldNumber = 2;
    private int? herolv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Herolv {
      get { return herolv_; }
      set {
        herolv_ = value;
      }
    }

    /// <summary>Field number for the "favor" field.</summary>
    public const int FavorFieldNumber = 3;
    private int? favor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Favor {
      get { return favor_; }
      set {
        favor_ = value;
      }
    }

    /// <summary>Field number for the "skill" field.</summary>
    public const int SkillFieldNumber = 4;
    /// <summary>
    /// Entries are int keys to int values; this and the other maps are exposed only through
    /// getters, so callers edit the contents but cannot replace the map.
    /// </summary>
    private readonly pbc::MapField<int, int> skill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> Skill {
      get { return skill_; }
    }

    /// <summary>Field number for the "skill_rm" field.</summary>
    public const int SkillRmFieldNumber = 5;
    /// <summary>
    /// Kept apart from Skill; each map has its own tag, so entries in the two maps are written and
    /// merged separately.
    /// </summary>
    private readonly pbc::MapField<int, int> skillRm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> SkillRm {
      get { return skillRm_; }
    }

    /// <summary>Field number for the "equip" field.</summary>
    public const int EquipFieldNumber = 6;
    private readonly pbc::MapField<int, int> equip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> Equip {
      get { return equip_; }
    }

    /// <summary>Field number for the "equip_rm" field.</summary>
    public const int EquipRmFieldNumber = 7;
    private readonly pbc::MapField<int, int> equipRm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> EquipRm {
      get { return equipRm_; }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 8;
    private int? exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "talent" field.</summary>
    public const int TalentFieldNumber = 9;
    private readonly pbc::MapField<int, int> talent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> Talent {
      get { return talent_; }
    }

    /// <summary>Field number for the "talent_rm" field.</summary>
    public const int TalentRmFieldNumber = 10;
    private readonly pbc::MapField<int, int> talentRm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> TalentRm {
      get { return talentRm_; }
    }

    /// <summary>Field number for the "dead" field.</summary>
    public const int DeadFieldNumber = 11;
    private int? dead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Dead {
      get { return dead_; }
      set {
        dead_ = value;
      }
    }

    /// <summary>Field number for the "team" field.</summary>
    public const int TeamFieldNumber = 12;
    private int? team_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Team {
      get { return team_; }
      set {
        team_ = value;
      }
    }

    /// <summary>Field number for the "attr" field.</summary>
    public const int AttrFieldNumber = 13;
    private readonly pbc::MapField<int, int> attr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> Attr {
      get { return attr_; }
    }

    /// <summary>Field number for the "attr_rm" field.</summary>
    public const int AttrRmFieldNumber = 14;
    private readonly pbc::MapField<int, int> attrRm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> AttrRm {
      get { return attrRm_; }
    }

    /// <summary>Field number for the "addition" field.</summary>
    public const int AdditionFieldNumber = 15;
    /// <summary>
    /// A nested message that stays null until it is set or a tag 122 is read; null means nothing is
    /// written for field 15.
    /// </summary>
    private global::Org.Star.Io.Protobuf.DiffAddition addition_;
    /// <summary>
    /// 额外修改信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Org.Star.Io.Protobuf.DiffAddition Addition {
      // The setter stores the reference as given, without copying it, so later changes to the
      // assigned object show up in this message.
      get { return addition_; }
      set {
        addition_ = value;
      }
    }

    /// <summary>Field number for the "skillAdd" field.</summary>
    public const int SkillAddFieldNumber = 16;
    private readonly pbc::MapField<int, int> skillAdd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> SkillAdd {
      get { return skillAdd_; }
    }

    /// <summary>Field number for the "skillAddRm" field.</summary>
    public const int SkillAddRmFieldNumber = 17;
    private readonly pbc::MapField<int, int> skillAddRm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> SkillAddRm {
      get { return skillAddRm_; }
    }

    /// <summary>Field number for the "skillCircleAdd" field.</summary>
    public const int SkillCircleAddFieldNumber = 18;
    private readonly pbc::MapField<int, int> skillCircleAdd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> SkillCircleAdd {
      get { return skillCircleAdd_; }
    }

    /// <summary>Field number for the "skillCircleAddRm" field.</summary>
    public const int SkillCircleAddRmFieldNumber = 19;
    private readonly pbc::MapField<int, int> skillCircleAddRm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> SkillCircleAddRm {
      get { return skillCircleAddRm_; }
    }

    /// <summary>Field number for the "eatlv" field.</summary>
    public const int EatlvFieldNumber = 20;
    /// <summary>
    /// Field 20 gives tag 20 times 8 plus 2, which is 162; that passes 127, so its tag takes two
    /// varint bytes, unlike fields 1 to 15.
    /// </summary>
    private int? eatlv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Eatlv {
      get { return eatlv_; }
      set {
        eatlv_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // A null or non-DiffHero argument becomes null through the cast, and the typed overload then
      // returns false.
      return Equals(other as DiffHero);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DiffHero other) {
      // A null argument is never equal; the next check makes the same-instance case true without
      // comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nullable comparison: null equals only null, so an unset Heroid differs from one set to 0.
      if (!(Heroid == other.Heroid)) return false;
      if (!(Herolv == other.Herolv)) return false;
      if (!(Favor == other.Favor)) return false;
      // Maps compare by contents, not by reference, so two separately built maps with the same
      // entries are equal.
      if (!Skill.Equals(other.Skill)) return false;
      if (!SkillRm.Equals(other.SkillRm)) return false;
      if (!Equip.Equals(other.Equip)) return false;
      if (!EquipRm.Equals(other.EquipRm)) return false;
      if (!(Exp == other.Exp)) return false;
      if (!Talent.Equals(other.Talent)) return false;
      if (!TalentRm.Equals(other.TalentRm)) return false;
      if (!(Dead == other.Dead)) return false;
      if (!(Team == other.Team)) return false;
      if (!Attr.Equals(other.Attr)) return false;
      if (!AttrRm.Equals(other.AttrRm)) return false;
      // object.Equals treats two null Additions as equal and otherwise calls DiffAddition's own
      // Equals.
      if (!object.Equals(Addition, other.Addition)) return false;
      if (!SkillAdd.Equals(other.SkillAdd)) return false;
      if (!SkillAddRm.Equals(other.SkillAddRm)) return false;
      if (!SkillCircleAdd.Equals(other.SkillCircleAdd)) return false;
      if (!SkillCircleAddRm.Equals(other.SkillCircleAddRm)) return false;
      if (!(Eatlv == other.Eatlv)) return false;
      // Unknown fields take part too, so two messages that differ only in unmodelled tags are not
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // XOR of the hash of each set field, starting from 1; unset optionals add nothing, which
      // agrees with Equals treating unset values as equal.
      int hash = 1;
      if (heroid_ != null) hash ^= Heroid.GetHashCode();
      if (herolv_ != null) hash ^= Herolv.GetHashCode();
      if (favor_ != null) hash ^= Favor.GetHashCode();
      // Maps always contribute, because an empty map still has a hash consistent with content
      // equality.
      hash ^= Skill.GetHashCode();
      hash ^= SkillRm.GetHashCode();
      hash ^= Equip.GetHashCode();
      hash ^= EquipRm.GetHashCode();
      if (exp_ != null) hash ^= Exp.GetHashCode();
      hash ^= Talent.GetHashCode();
      hash ^= TalentRm.GetHashCode();
      if (dead_ != null) hash ^= Dead.GetHashCode();
      if (team_ != null) hash ^= Team.GetHashCode();
      hash ^= Attr.GetHashCode();
      hash ^= AttrRm.GetHashCode();
      if (addition_ != null) hash ^= Addition.GetHashCode();
      hash ^= SkillAdd.GetHashCode();
      hash ^= SkillAddRm.GetHashCode();
      hash ^= SkillCircleAdd.GetHashCode();
      hash ^= SkillCircleAddRm.GetHashCode();
      if (eatlv_ != null) hash ^= Eatlv.GetHashCode();
      // Only included once an unknown tag exists, matching the null-tolerant comparison in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON for debugging; it is not meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each optional value is written as a wrapper message only when set. Field order here must
      // match CalculateSize, which is used for length prefixes.
      if (heroid_ != null) {
        _single_heroid_codec.WriteTagAndValue(output, Heroid);
      }
      if (herolv_ != null) {
        _single_herolv_codec.WriteTagAndValue(output, Herolv);
      }
      if (favor_ != null) {
        _single_favor_codec.WriteTagAndValue(output, Favor);
      }
      // The map writes one length-delimited entry per pair, each tagged 34, with its key under
      // inner tag 8 and its value under inner tag 16.
      skill_.WriteTo(output, _map_skill_codec);
      skillRm_.WriteTo(output, _map_skillRm_codec);
      equip_.WriteTo(output, _map_equip_codec);
      equipRm_.WriteTo(output, _map_equipRm_codec);
      if (exp_ != null) {
        _single_exp_codec.WriteTagAndValue(output, Exp);
      }
      talent_.WriteTo(output, _map_talent_codec);
      talentRm_.WriteTo(output, _map_talentRm_codec);
      if (dead_ != null) {
        _single_dead_codec.WriteTagAndValue(output, Dead);
      }
      if (team_ != null) {
        _single_team_codec.WriteTagAndValue(output, Team);
      }
      attr_.WriteTo(output, _map_attr_codec);
      attrRm_.WriteTo(output, _map_attrRm_codec);
      if (addition_ != null) {
        // 122 is field 15 with wire type 2 (15 times 8 plus 2); WriteMessage then writes the
        // length prefix and the body.
        output.WriteRawTag(122);
        output.WriteMessage(Addition);
      }
      skillAdd_.WriteTo(output, _map_skillAdd_codec);
      skillAddRm_.WriteTo(output, _map_skillAddRm_codec);
      skillCircleAdd_.WriteTo(output, _map_skillCircleAdd_codec);
      skillCircleAddRm_.WriteTo(output, _map_skillCircleAddRm_codec);
      if (eatlv_ != null) {
        _single_eatlv_codec.WriteTagAndValue(output, Eatlv);
      }
      // Unknown tags are written last, after all known fields, whatever their position in the
      // input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must add exactly the bytes WriteTo emits. A mismatch corrupts any enclosing length prefix,
      // because ComputeMessageSize relies on this result.
      int size = 0;
      if (heroid_ != null) {
        // The codec counts the tag, the wrapper's length prefix and the wrapped varint together.
        size += _single_heroid_codec.CalculateSizeWithTag(Heroid);
      }
      if (herolv_ != null) {
        size += _single_herolv_codec.CalculateSizeWithTag(Herolv);
      }
      if (favor_ != null) {
        size += _single_favor_codec.CalculateSizeWithTag(Favor);
      }
      // Sums tag, length and key/value varints over all entries; an empty map contributes 0.
      size += skill_.CalculateSize(_map_skill_codec);
      size += skillRm_.CalculateSize(_map_skillRm_codec);
      size += equip_.CalculateSize(_map_equip_codec);
      size += equipRm_.CalculateSize(_map_equipRm_codec);
      if (exp_ != null) {
        size += _single_exp_codec.CalculateSizeWithTag(Exp);
      }
      size += talent_.CalculateSize(_map_talent_codec);
      size += talentRm_.CalculateSize(_map_talentRm_codec);
      if (dead_ != null) {
        size += _single_dead_codec.CalculateSizeWithTag(Dead);
      }
      if (team_ != null) {
        size += _single_team_codec.CalculateSizeWithTag(Team);
      }
      size += attr_.CalculateSize(_map_attr_codec);
      size += attrRm_.CalculateSize(_map_attrRm_codec);
      if (addition_ != null) {
        // One byte for tag 122, because fields 1 to 15 fit a single-byte tag, plus the nested size
        // with its own length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Addition);
      }
      size += skillAdd_.CalculateSize(_map_skillAdd_codec);
      size += skillAddRm_.CalculateSize(_map_skillAddRm_codec);
      size += skillCircleAdd_.CalculateSize(_map_skillCircleAdd_codec);
      size += skillCircleAddRm_.CalculateSize(_map_skillCircleAddRm_codec);
      if (eatlv_ != null) {
        size += _single_eatlv_codec.CalculateSizeWithTag(Eatlv);
      }
      // Counts the raw bytes of preserved unknown tags, which WriteTo emits last.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DiffHero other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.heroid_ != null) {
        // A set source value is copied unless it is 0 and this side already has a value. With this
        // Heroid 5 and other 0, Heroid stays 5; with this Heroid null and other 0, it becomes 0.
        if (heroid_ == null || other.Heroid != 0) {
          Heroid = other.Heroid;
        }
      }
      if (other.herolv_ != null) {
        if (herolv_ == null || other.Herolv != 0) {
          Herolv = other.Herolv;
        }
      }
      if (other.favor_ != null) {
        if (favor_ == null || other.Favor != 0) {
          Favor = other.Favor;
        }
      }
      // Entries of the source map are added into this map; the map is not cleared first.
      skill_.Add(other.skill_);
      skillRm_.Add(other.skillRm_);
      equip_.Add(other.equip_);
      equipRm_.Add(other.equipRm_);
      if (other.exp_ != null) {
        if (exp_ == null || other.Exp != 0) {
          Exp = other.Exp;
        }
      }
      talent_.Add(other.talent_);
      talentRm_.Add(other.talentRm_);
      if (other.dead_ != null) {
        if (dead_ == null || other.Dead != 0) {
          Dead = other.Dead;
        }
      }
      if (other.team_ != null) {
        if (team_ == null || other.Team != 0) {
          Team = other.Team;
        }
      }
      attr_.Add(other.attr_);
      attrRm_.Add(other.attrRm_);
      if (other.addition_ != null) {
        // A missing Addition is created empty and then merged, so nested fields combine instead of
        // one object replacing the other.
        if (addition_ == null) {
          addition_ = new global::Org.Star.Io.Protobuf.DiffAddition();
        }
        Addition.MergeFrom(other.Addition);
      }
      skillAdd_.Add(other.skillAdd_);
      skillAddRm_.Add(other.skillAddRm_);
      skillCircleAdd_.Add(other.skillCircleAdd_);
      skillCircleAddRm_.Add(other.skillCircleAddRm_);
      if (other.eatlv_ != null) {
        if (eatlv_ == null || other.Eatlv != 0) {
          Eatlv = other.Eatlv;
        }
      }
      // Combines both unknown-field sets; the result stays null only if both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, the end of this message's input; nested reads such as
      // ReadMessage stop at their own length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case, including a known field sent with an unexpected wire type,
            // is kept in the unknown set instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 10 is field 1 with wire type 2, because the int is sent as a length-delimited
          // wrapper and not as a bare varint.
          case 10: {
            int? value = _single_heroid_codec.Read(input);
            // Same rule as the message merge: a decoded 0 leaves a value already set by an earlier
            // occurrence untouched, while a nonzero value replaces it.
            if (heroid_ == null || value != 0) {
              Heroid = value;
            }
            break;
          }
          case 18: {
            int? value = _single_herolv_codec.Read(input);
            if (herolv_ == null || value != 0) {
              Herolv = value;
            }
            break;
          }
          case 26: {
            int? value = _single_favor_codec.Read(input);
            if (favor_ == null || value != 0) {
              Favor = value;
            }
            break;
          }
          case 34: {
            // Each tag-34 record carries one map entry, so a map arrives as many repeated tags and
            // each is added to the existing contents.
            skill_.AddEntriesFrom(input, _map_skill_codec);
            break;
          }
          case 42: {
            skillRm_.AddEntriesFrom(input, _map_skillRm_codec);
            break;
          }
          case 50: {
            equip_.AddEntriesFrom(input, _map_equip_codec);
            break;
          }
          case 58: {
            equipRm_.AddEntriesFrom(input, _map_equipRm_codec);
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
            talent_.AddEntriesFrom(input, _map_talent_codec);
            break;
          }
          case 82: {
            talentRm_.AddEntriesFrom(input, _map_talentRm_codec);
            break;
          }
          case 90: {
            int? value = _single_dead_codec.Read(input);
            if (dead_ == null || value != 0) {
              Dead = value;
            }
            break;
          }
          case 98: {
            int? value = _single_team_codec.Read(input);
            if (team_ == null || value != 0) {
              Team = value;
            }
            break;
          }
          case 106: {
            attr_.AddEntriesFrom(input, _map_attr_codec);
            break;
          }
          case 114: {
            attrRm_.AddEntriesFrom(input, _map_attrRm_codec);
            break;
          }
          case 122: {
            // Repeated tag-122 records merge into one Addition instead of the last one replacing
            // the others.
            if (addition_ == null) {
              addition_ = new global::Org.Star.Io.Protobuf.DiffAddition();
            }
            // ReadMessage reads the length prefix and decodes only that many bytes into addition_.
            input.ReadMessage(addition_);
            break;
          }
          case 130: {
            skillAdd_.AddEntriesFrom(input, _map_skillAdd_codec);
            break;
          }
          case 138: {
            skillAddRm_.AddEntriesFrom(input, _map_skillAddRm_codec);
            break;
          }
          case 146: {
            skillCircleAdd_.AddEntriesFrom(input, _map_skillCircleAdd_codec);
            break;
          }
          case 154: {
            skillCircleAddRm_.AddEntriesFrom(input, _map_skillCircleAddRm_codec);
            break;
          }
          // Tag 162 is the two-byte tag for field 20; ReadTag returns the whole tag value, so it
          // matches this case directly.
          case 162: {
            int? value = _single_eatlv_codec.Read(input);
            if (eatlv_ == null || value != 0) {
              Eatlv = value;
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Wrapper codecs read and write an optional int as a nested message at the given tag; the Read
    /// calls above return nullable ints.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_heroid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private static readonly pb::FieldCodec<int?> _single_herolv_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private static readonly pb::FieldCodec<int?> _single_favor_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    /// <summary>
    /// Shared layout of every map codec: key as varint field 1 (tag 8), value as varint field 2
    /// (tag 16), and the outer tag given last.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_skill_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 34);
    private static readonly pbc::MapField<int, int>.Codec _map_skillRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 42);
    private static readonly pbc::MapField<int, int>.Codec _map_equip_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 50);
    private static readonly pbc::MapField<int, int>.Codec _map_equipRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 58);
    private static readonly pb::FieldCodec<int?> _single_exp_codec = pb::FieldCodec.ForStructWrapper<int>(66);
    private static readonly pbc::MapField<int, int>.Codec _map_talent_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 74);
    private static readonly pbc::MapField<int, int>.Codec _map_talentRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 82);
    private static readonly pb::FieldCodec<int?> _single_dead_codec = pb::FieldCodec.ForStructWrapper<int>(90);
    private static readonly pb::FieldCodec<int?> _single_team_codec = pb::FieldCodec.ForStructWrapper<int>(98);
    private static readonly pbc::MapField<int, int>.Codec _map_attr_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 106);
    private static readonly pbc::MapField<int, int>.Codec _map_attrRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 114);
    private static readonly pbc::MapField<int, int>.Codec _map_skillAdd_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 130);
    private static readonly pbc::MapField<int, int>.Codec _map_skillAddRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 138);
    private static readonly pbc::MapField<int, int>.Codec _map_skillCircleAdd_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 146);
    private static readonly pbc::MapField<int, int>.Codec _map_skillCircleAddRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 154);
    /// <summary>
    /// Codec for field 20 only, at the same tag 162 that the switch case uses.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_eatlv_codec = pb::FieldCodec.ForStructWrapper<int>(162);
  }

}

/*
 * Defines two protobuf message classes whose scalar fields are optional 32-bit integers stored as
 * nullable ints; the second class also holds two integer-keyed maps of DiffEventBean messages.
 * Data comes in through MergeFrom(CodedInputStream), usually driven by the static Parser, and goes
 * out through WriteTo. CalculateSize reports the exact byte count of that same output. Fields the
 * class does not recognise are kept in _unknownFields and written back after the known ones. Each
 * public member first checks a static XLua.DelegateBridge field and, when it is set, hands the
 * call to that bridge instead of running its own body, while constructors do their own setup
 * before calling the bridge.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {

  #region Messages
  /// <summary>
  /// Message with two optional integers, Popularity (field 1) and Lv (field 2); a field counts as
  /// absent while its nullable value is null, and only present fields are written, sized or hashed.
  /// </summary>
  public sealed class DiffPolis : pb::IMessage<DiffPolis> {
    /// <summary>
    /// One static bridge per overridable member; while a bridge is null its member runs the code
    /// shown, and when set the member returns the bridge's result instead.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Popularity;
    private static XLua.DelegateBridge __Hotfix0_set_Popularity;
    private static XLua.DelegateBridge __Hotfix0_get_Lv;
    private static XLua.DelegateBridge __Hotfix0_set_Lv;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffPolis() {
      // The bridge is called last, so it sees an object whose fields are all still null.
      XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp26(this);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffPolis(DiffPolis other) : this() {
      Popularity = other.Popularity;
      Lv = other.Lv;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge bridge = _c__Hotfix1_ctor;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, other);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffPolis> Parser {
      get {
        XLua.DelegateBridge bridge = __Hotfix0_get_Parser;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1630();
        }
        // _parser creates each blank instance through the parameterless constructor, so parsing
        // also goes through _c__Hotfix0_ctor.
        return _parser;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        XLua.DelegateBridge bridge = __Hotfix0_get_Descriptor;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1494();
        }
        // Index 4 must match this message's position in the file descriptor held by
        // DiffReflection, or a different message's descriptor is returned.
        return DiffReflection.Descriptor.MessageTypes[4];
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        XLua.DelegateBridge bridge = __Hotfix0_IMessage_get_Descriptor;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1495(this);
        }
        // The interface form defers to the static Descriptor, so both return the same object
        // unless a bridge is set.
        return Descriptor;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffPolis Clone() {
      XLua.DelegateBridge bridge = __Hotfix0_Clone;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp1631(this);
      }
      return new DiffPolis(this);
    }
    /// <summary>Field number for the "popularity" field.</summary>
    public const int PopularityFieldNumber = 1;
    private int? popularity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Popularity {
      get {
        XLua.DelegateBridge bridge = __Hotfix0_get_Popularity;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1592(this);
        }
        return popularity_;
      }
      set {
        XLua.DelegateBridge bridge = __Hotfix0_set_Popularity;
        if (bridge != null) {
          bridge.__Gen_Delegate_Imp1593(this, value);
          return;
        }
        // Assigning null marks the field absent, which drops it from WriteTo, CalculateSize and
        // GetHashCode.
        popularity_ = value;
      }
    }
    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 2;
    private int? lv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Lv {
      get {
        XLua.DelegateBridge bridge = __Hotfix0_get_Lv;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1592(this);
        }
        return lv_;
      }
      set {
        XLua.DelegateBridge bridge = __Hotfix0_set_Lv;
        if (bridge != null) {
          bridge.__Gen_Delegate_Imp1593(this, value);
          return;
        }
        lv_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge bridge = __Hotfix0_Equals;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp64(this, other);
      }
      // A non-DiffPolis argument becomes null through as, and the typed overload reports null as
      // unequal.
      return Equals(other as DiffPolis);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffPolis other) {
      XLua.DelegateBridge bridge = __Hotfix1_Equals;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nullable comparison: two absent fields are equal, but an absent field and a present zero
      // differ, e.g. null against 0 returns false here.
      if (Popularity != other.Popularity) return false;
      if (Lv != other.Lv) return false;
      // Unknown fields take part in equality, so messages with equal known fields can still be
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge bridge = __Hotfix0_GetHashCode;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp19(this);
      }
      // Absent fields add nothing, and a present zero XORs in 0 as well, so Popularity 0 hashes
      // the same as no Popularity although Equals separates them; equal hashes for unequal
      // messages are permitted.
      int hash = 1;
      if (popularity_.HasValue) hash ^= Popularity.GetHashCode();
      if (lv_.HasValue) hash ^= Lv.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge bridge = __Hotfix0_ToString;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge bridge = __Hotfix0_WriteTo;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // Fields go out in field-number order; tag 10 is (1 << 3) | 2, field 1 as length-delimited,
      // because the wrapper codec writes the integer inside a nested message.
      if (popularity_.HasValue) {
        _single_popularity_codec.WriteTagAndValue(output, Popularity);
      }
      if (lv_.HasValue) {
        _single_lv_codec.WriteTagAndValue(output, Lv);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge bridge = __Hotfix0_CalculateSize;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp19(this);
      }
      // Must count exactly the bytes WriteTo emits, field for field, since the library sizes
      // length prefixes from it; any change to one method needs the same change in the other.
      int size = 0;
      if (popularity_.HasValue) {
        size += _single_popularity_codec.CalculateSizeWithTag(Popularity);
      }
      if (lv_.HasValue) {
        size += _single_lv_codec.CalculateSizeWithTag(Lv);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffPolis other) {
      XLua.DelegateBridge bridge = __Hotfix0_MergeFrom;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, other);
        return;
      }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.popularity_.HasValue) {
        // A present zero only fills an absent field: with this.Popularity 5 and other.Popularity 0
        // the 5 stays, with this.Popularity null it becomes 0, and a non-zero source value
        // replaces either.
        if (!popularity_.HasValue || other.Popularity != 0) {
          Popularity = other.Popularity;
        }
      }
      if (other.lv_.HasValue) {
        if (!lv_.HasValue || other.Lv != 0) {
          Lv = other.Lv;
        }
      }
      // The source's unknown fields are combined into this message's set rather than replacing it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge bridge = __Hotfix1_MergeFrom;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each pass consumes one
      // field.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Any tag not listed, including field 1 or 2 sent with another wire type, is kept in
            // _unknownFields so WriteTo emits it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_popularity_codec.Read(input);
            // Same zero rule as MergeFrom(DiffPolis): if the field repeats in the input, a later
            // zero does not replace an earlier value, but a later non-zero value does.
            if (!popularity_.HasValue || value != 0) {
              Popularity = value;
            }
            break;
          }
          case 18: {
            int? value = _single_lv_codec.Read(input);
            if (!lv_.HasValue || value != 0) {
              Lv = value;
            }
            break;
          }
        }
      }
    }
private static readonly pb::MessageParser<DiffPolis> _parser = new pb::MessageParser<DiffPolis>(() => new DiffPolis());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// The codecs carry the full tag, so these numbers must match the cases 10 and 18 in the read
    /// switch.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_popularity_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private static readonly pb::FieldCodec<int?> _single_lv_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    /// <summary>
    /// Reach object's own Equals, GetHashCode and ToString, bypassing the overrides above.
    /// </summary>
    private bool BaseEquals(object obj) {
      return base.Equals(obj);
    }
    private int BaseGetHashCode() {
      return base.GetHashCode();
    }
    private string BaseToString() {
      return base.ToString();
    }
  }

  /// <summary>
  /// Message with two maps from int keys to DiffEventBean (fields 1 and 2) and optional integers
  /// Person and Gold (fields 3 and 4); the maps are created in the constructor and their references
  /// cannot change afterwards, so callers edit their contents.
  /// </summary>
  public sealed class DiffCityEvent : pb::IMessage<DiffCityEvent> {
    /// <summary>
    /// Bridges follow the same pattern as in DiffPolis; a null bridge leaves the shown code in
    /// effect.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Evt;
    private static XLua.DelegateBridge __Hotfix0_get_EvtRm;
    private static XLua.DelegateBridge __Hotfix0_get_Person;
    private static XLua.DelegateBridge __Hotfix0_set_Person;
    private static XLua.DelegateBridge __Hotfix0_get_Gold;
    private static XLua.DelegateBridge __Hotfix0_set_Gold;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffCityEvent() {
      // Maps are created before the bridge runs, so neither the bridge nor the copy constructor
      // that follows this() sees them null.
      evt_ = new pbc::MapField<int, DiffEventBean>();
      evtRm_ = new pbc::MapField<int, DiffEventBean>();
      XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp26(this);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffCityEvent(DiffCityEvent other) : this() {
      // Readonly fields may be reassigned here because this is still a constructor; the empty maps
      // from this() are replaced with clones of the source's maps, so the two messages do not
      // share map objects.
      evt_ = other.evt_.Clone();
      evtRm_ = other.evtRm_.Clone();
      Person = other.Person;
      Gold = other.Gold;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge bridge = _c__Hotfix1_ctor;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, other);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffCityEvent> Parser {
      get {
        XLua.DelegateBridge bridge = __Hotfix0_get_Parser;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1632();
        }
        return _parser;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        XLua.DelegateBridge bridge = __Hotfix0_get_Descriptor;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1494();
        }
        // Index 5 must match this message's position in DiffReflection's file descriptor.
        return DiffReflection.Descriptor.MessageTypes[5];
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        XLua.DelegateBridge bridge = __Hotfix0_IMessage_get_Descriptor;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffCityEvent Clone() {
      XLua.DelegateBridge bridge = __Hotfix0_Clone;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp1624(this);
      }
      return new DiffCityEvent(this);
    }
    /// <summary>Field number for the "Evt" field.</summary>
    public const int EvtFieldNumber = 1;
    private readonly pbc::MapField<int, DiffEventBean> evt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, DiffEventBean> Evt {
      get {
        XLua.DelegateBridge bridge = __Hotfix0_get_Evt;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1633(this);
        }
        return evt_;
      }
    }
    /// <summary>Field number for the "EvtRm" field.</summary>
    public const int EvtRmFieldNumber = 2;
    private readonly pbc::MapField<int, DiffEventBean> evtRm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, DiffEventBean> EvtRm {
      get {
        XLua.DelegateBridge bridge = __Hotfix0_get_EvtRm;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1633(this);
        }
        return evtRm_;
      }
    }
    /// <summary>Field number for the "person" field.</summary>
    public const int PersonFieldNumber = 3;
    private int? person_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Person {
      get {
        XLua.DelegateBridge bridge = __Hotfix0_get_Person;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1592(this);
        }
        return person_;
      }
      set {
        XLua.DelegateBridge bridge = __Hotfix0_set_Person;
        if (bridge != null) {
          bridge.__Gen_Delegate_Imp1593(this, value);
          return;
        }
        person_ = value;
      }
    }
    /// <summary>Field number for the "gold" field.</summary>
    public const int GoldFieldNumber = 4;
    private int? gold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Gold {
      get {
        XLua.DelegateBridge bridge = __Hotfix0_get_Gold;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1592(this);
        }
        return gold_;
      }
      set {
        XLua.DelegateBridge bridge = __Hotfix0_set_Gold;
        if (bridge != null) {
          bridge.__Gen_Delegate_Imp1593(this, value);
          return;
        }
        gold_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge bridge = __Hotfix0_Equals;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as DiffCityEvent);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffCityEvent other) {
      XLua.DelegateBridge bridge = __Hotfix1_Equals;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // MapField equality compares keys and values, not the map objects.
      if (!Evt.Equals(other.Evt)) return false;
      if (!EvtRm.Equals(other.EvtRm)) return false;
      if (Person != other.Person) return false;
      if (Gold != other.Gold) return false;
      return Equals(_unknownFields, other._unknownFields);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge bridge = __Hotfix0_GetHashCode;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      // Map hashes are always mixed in, even for empty maps, while the optional integers add to
      // the hash only when present.
      hash ^= Evt.GetHashCode();
      hash ^= EvtRm.GetHashCode();
      if (person_.HasValue) hash ^= Person.GetHashCode();
      if (gold_.HasValue) hash ^= Gold.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge bridge = __Hotfix0_ToString;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge bridge = __Hotfix0_WriteTo;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // Each map entry is written as its own tag-10 or tag-18 record holding key and value, so an
      // empty map writes nothing.
      evt_.WriteTo(output, _map_evt_codec);
      evtRm_.WriteTo(output, _map_evtRm_codec);
      if (person_.HasValue) {
        _single_person_codec.WriteTagAndValue(output, Person);
      }
      if (gold_.HasValue) {
        _single_gold_codec.WriteTagAndValue(output, Gold);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge bridge = __Hotfix0_CalculateSize;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      // Map sizes come from the same entry codecs that WriteTo uses, keeping both methods in step.
      size += evt_.CalculateSize(_map_evt_codec);
      size += evtRm_.CalculateSize(_map_evtRm_codec);
      if (person_.HasValue) {
        size += _single_person_codec.CalculateSizeWithTag(Person);
      }
      if (gold_.HasValue) {
        size += _single_gold_codec.CalculateSizeWithTag(Gold);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffCityEvent other) {
      XLua.DelegateBridge bridge = __Hotfix0_MergeFrom;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      // Entries of the source maps are added to this message's maps; the source maps are only
      // read.
      evt_.Add(other.evt_);
      evtRm_.Add(other.evtRm_);
      if (other.person_.HasValue) {
        // Same zero rule as the other fields: this.Gold 7 merged with other.Gold 0 keeps 7, while
        // other.Gold 3 sets 3.
        if (!person_.HasValue || other.Person != 0) {
          Person = other.Person;
        }
      }
      if (other.gold_.HasValue) {
        if (!gold_.HasValue || other.Gold != 0) {
          Gold = other.Gold;
        }
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge bridge = __Hotfix1_MergeFrom;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A map field arrives as one record per entry, so each tag-10 occurrence adds one
            // entry to Evt, and each tag-18 occurrence adds one to EvtRm.
            evt_.AddEntriesFrom(input, _map_evt_codec);
            break;
          }
          case 18: {
            evtRm_.AddEntriesFrom(input, _map_evtRm_codec);
            break;
          }
          case 26: {
            // Tags 26 and 34 are fields 3 and 4 with the length-delimited wire type, read as
            // wrapped integers under the same zero rule as above.
            int? value = _single_person_codec.Read(input);
            if (!person_.HasValue || value != 0) {
              Person = value;
            }
            break;
          }
          case 34: {
            int? value = _single_gold_codec.Read(input);
            if (!gold_.HasValue || value != 0) {
              Gold = value;
            }
            break;
          }
        }
      }
    }
private static readonly pb::MessageParser<DiffCityEvent> _parser = new pb::MessageParser<DiffCityEvent>(() => new DiffCityEvent());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry codec: key as field 1 varint (tag 8), value as field 2 message parsed by
    /// DiffEventBean.Parser (tag 18), each entry under tag 10 for Evt and tag 18 for EvtRm; these
    /// must match the read switch.
    /// </summary>
    private static readonly pbc::MapField<int, DiffEventBean>.Codec _map_evt_codec
        = new pbc::MapField<int, DiffEventBean>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, DiffEventBean.Parser), 10);
    private static readonly pbc::MapField<int, DiffEventBean>.Codec _map_evtRm_codec
        = new pbc::MapField<int, DiffEventBean>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, DiffEventBean.Parser), 18);
    /// <summary>
    /// Tags 26 and 34 here must equal the switch cases that read Person and Gold.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_person_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private static readonly pb::FieldCodec<int?> _single_gold_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    /// <summary>
    /// Reach object's own Equals, GetHashCode and ToString, bypassing this class's overrides.
    /// </summary>
    private bool BaseEquals(object obj) {
      return base.Equals(obj);
    }
    private int BaseGetHashCode() {
      return base.GetHashCode();
    }
    private string BaseToString() {
      return base.ToString();
    }
  }
  #endregion
}

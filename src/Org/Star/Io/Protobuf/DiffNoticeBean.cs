/*
 * Holds one protobuf message and converts it to and from the protobuf wire format. The message has
 * five optional integers carried as wrapper types, two repeated integer lists and a string. Each
 * public method, constructor and property first reads a static XLua DelegateBridge field. When
 * that field is set, the call goes to the bridge and its result is returned instead of running the
 * C# body. Otherwise, Parser creates instances that MergeFrom(CodedInputStream) fills from tagged
 * input, and CalculateSize and WriteTo emit the fields in field-number order. Tags the reader does
 * not know are kept in _unknownFields, so they survive a read-then-write round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed class DiffNoticeBean : pb::IMessage<DiffNoticeBean> {
    /// <summary>
    /// Null until decoding meets an unrecognised tag or a merge brings unknown fields in; WriteTo,
    /// CalculateSize and GetHashCode skip it while null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// One static bridge per hooked member; each stays null unless assigned from outside, and null
    /// means the C# body runs. Overloaded members use suffixes 0 and 1, so _c__Hotfix1_ctor belongs
    /// to the copy constructor and __Hotfix1_MergeFrom to the stream overload.
    /// </summary>
    private static global::XLua.DelegateBridge _c__Hotfix0_ctor;
    private static global::XLua.DelegateBridge _c__Hotfix1_ctor;
    private static global::XLua.DelegateBridge __Hotfix0_get_Parser;
    private static global::XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static global::XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
    private static global::XLua.DelegateBridge __Hotfix0_Clone;
    private static global::XLua.DelegateBridge __Hotfix0_get_Time;
    private static global::XLua.DelegateBridge __Hotfix0_set_Time;
    private static global::XLua.DelegateBridge __Hotfix0_get_Begintime;
    private static global::XLua.DelegateBridge __Hotfix0_set_Begintime;
    private static global::XLua.DelegateBridge __Hotfix0_get_Endtime;
    private static global::XLua.DelegateBridge __Hotfix0_set_Endtime;
    private static global::XLua.DelegateBridge __Hotfix0_get_Zonelist;
    private static global::XLua.DelegateBridge __Hotfix0_get_ZonelistRm;
    private static global::XLua.DelegateBridge __Hotfix0_get_Content;
    private static global::XLua.DelegateBridge __Hotfix0_set_Content;
    private static global::XLua.DelegateBridge __Hotfix0_get_Language;
    private static global::XLua.DelegateBridge __Hotfix0_set_Language;
    private static global::XLua.DelegateBridge __Hotfix0_get_Type;
    private static global::XLua.DelegateBridge __Hotfix0_set_Type;
    private static global::XLua.DelegateBridge __Hotfix0_Equals;
    private static global::XLua.DelegateBridge __Hotfix1_Equals;
    private static global::XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static global::XLua.DelegateBridge __Hotfix0_ToString;
    private static global::XLua.DelegateBridge __Hotfix0_WriteTo;
    private static global::XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static global::XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static global::XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// Shared parser whose factory makes an empty instance, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DiffNoticeBean> _parser = new pb::MessageParser<DiffNoticeBean>(() => new DiffNoticeBean());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffNoticeBean> Parser
    {
        get
        {
            var hotfix = __Hotfix0_get_Parser;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp1781();
            }

            return _parser;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor
    {
        get
        {
            var hotfix = __Hotfix0_get_Descriptor;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp1494();
            }

            // Finds the message by position in the file descriptor held by DiffReflection, so the
            // index must match this message's place among that file's message types.
            return DiffReflection.Descriptor.MessageTypes[71];
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get
        {
            var hotfix = __Hotfix0_get_IMessageDescriptor;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp1495(this);
            }

            // Falls through to the static property, so a bridge set on __Hotfix0_get_Descriptor
            // still applies here.
            return Descriptor;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffNoticeBean() {
      // Field initializers have already run, so the bridge sees empty lists, empty Content and
      // null wrappers.
      var hotfix = _c__Hotfix0_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffNoticeBean(DiffNoticeBean other) : this() {
      Time = other.Time;
      Begintime = other.Begintime;
      Endtime = other.Endtime;
      zonelist_ = other.zonelist_.Clone();
      zonelistRm_ = other.zonelistRm_.Clone();
      content_ = other.content_;
      Language = other.Language;
      Type = other.Type;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // This bridge runs after all fields are copied and receives both the new instance and the
      // source.
      var hotfix = _c__Hotfix1_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffNoticeBean Clone()
    {
        var hotfix = __Hotfix0_Clone;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp1782(this);
        }

        // Goes through the copy constructor, so the clone gets its own list instances.
        return new DiffNoticeBean(this);
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 1;
    /// <summary>
    /// ForStructWrapper with tag 10 (field 1, wire type 2) writes Time as a nested Int32Value
    /// message rather than a bare varint, which keeps null apart from 0. Time = 5 encodes as tag,
    /// length 2, inner tag, 5: four bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Time {
      get {
        var hotfix = __Hotfix0_get_Time;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp1592(this);
        }

        return time_;
      }
      set 
      {
        var hotfix = __Hotfix0_set_Time;
        if (hotfix != null)
        {
            hotfix.__Gen_Delegate_Imp1593(this, value);
            return;
        }
// Null is allowed and clears the field, so WriteTo and CalculateSize then skip it.
time_ = value;
      }
    }

    /// <summary>Field number for the "begintime" field.</summary>
    public const int BegintimeFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2; same wrapper encoding as Time.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_begintime_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? begintime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Begintime {
      get {
        var hotfix = __Hotfix0_get_Begintime;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp1592(this);
        }

        return begintime_;
      }
      set 
      {
        var hotfix = __Hotfix0_set_Begintime;
        if (hotfix != null)
        {
            hotfix.__Gen_Delegate_Imp1593(this, value);
            return;
        }
begintime_ = value;
      }
    }

    /// <summary>Field number for the "endtime" field.</summary>
    public const int EndtimeFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2; same wrapper encoding as Time.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_endtime_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? endtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Endtime {
      get {
        var hotfix = __Hotfix0_get_Endtime;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp1592(this);
        }

        return endtime_;
      }
      set 
      {
        var hotfix = __Hotfix0_set_Endtime;
        if (hotfix != null)
        {
            hotfix.__Gen_Delegate_Imp1593(this, value);
            return;
        }
endtime_ = value;
      }
    }

    /// <summary>Field number for the "zonelist" field.</summary>
    public const int ZonelistFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2, so the list is written packed: one tag and a byte length
    /// followed by the varints. An empty list writes nothing.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_zonelist_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// Readonly and assigned only by constructors, so callers change the list returned by Zonelist
    /// in place; there is no setter.
    /// </summary>
    private readonly pbc::RepeatedField<int> zonelist_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Zonelist {
      get {
        var hotfix = __Hotfix0_get_Zonelist;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp1616(this);
        }

        return zonelist_;
      }
    }

    /// <summary>Field number for the "zonelistRm" field.</summary>
    public const int ZonelistRmFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5, packed the same way as zonelist.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_zonelistRm_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> zonelistRm_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ZonelistRm {
      get {
        var hotfix = __Hotfix0_get_ZonelistRm;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp1616(this);
        }

        return zonelistRm_;
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 6;
    /// <summary>
    /// Starts empty rather than null. An empty string counts as absent when writing, sizing and
    /// hashing.
    /// </summary>
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get {
        var hotfix = __Hotfix0_get_Content;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp16(this);
        }

        return content_;
      }
      set 
      {
        var hotfix = __Hotfix0_set_Content;
        if (hotfix != null)
        {
            hotfix.__Gen_Delegate_Imp21(this, value);
            return;
        }

        // Null is rejected with ArgumentNullException, so the Content.Length checks elsewhere
        // never see null.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "language" field.</summary>
    public const int LanguageFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2; same wrapper encoding as Time.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_language_codec = pb::FieldCodec.ForStructWrapper<int>(58);
    private int? language_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Language {
      get {
        var hotfix = __Hotfix0_get_Language;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp1592(this);
        }

        return language_;
      }
      set 
      {
        var hotfix = __Hotfix0_set_Language;
        if (hotfix != null)
        {
            hotfix.__Gen_Delegate_Imp1593(this, value);
            return;
        }
language_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with wire type 2; same wrapper encoding as Time.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_type_codec = pb::FieldCodec.ForStructWrapper<int>(66);
    private int? type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Type {
      get {
        var hotfix = __Hotfix0_get_Type;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp1592(this);
        }

        return type_;
      }
      set 
      {
        var hotfix = __Hotfix0_set_Type;
        if (hotfix != null)
        {
            hotfix.__Gen_Delegate_Imp1593(this, value);
            return;
        }
type_ = value;
      }
    }

    /// <summary>
    /// Reference equality from object, bypassing the field-by-field override below.
    /// </summary>
    private bool BaseEquals(object P0)
    {
        return base.Equals(P0);
    }

    private int BaseGetHashCode()
    {
        return base.GetHashCode();
    }

    private string BaseToString()
    {
        return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        var hotfix = __Hotfix0_Equals;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp64(this, other);
        }

      // A null or non-DiffNoticeBean argument becomes null through the as-cast, which the typed
      // overload answers with false.
      return Equals(other as DiffNoticeBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffNoticeBean other) {
        var hotfix = __Hotfix1_Equals;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp64(this, other);
        }

      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // These are nullable comparisons, so null and 0 differ: a message with Time unset is not
      // equal to one with Time = 0.
      if (Time != other.Time) return false;
      if (Begintime != other.Begintime) return false;
      if (Endtime != other.Endtime) return false;
      // RepeatedField equality compares element by element in order, so [1,2] and [2,1] differ.
      if(!zonelist_.Equals(other.zonelist_)) return false;
      if(!zonelistRm_.Equals(other.zonelistRm_)) return false;
      if (Content != other.Content) return false;
      if (Language != other.Language) return false;
      if (Type != other.Type) return false;
      // Static object.Equals, so two null unknown-field sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode()
    {
        var hotfix = __Hotfix0_GetHashCode;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp19(this);
        }

      // Starts at 1 and XORs in each present field's hash, using the same presence rules as
      // WriteTo. Time = 0 and Time unset both leave the hash unchanged, because 0.GetHashCode() is
      // 0. That is allowed, since unequal messages may share a hash.
      int hash = 1;
      if (time_ != null) hash ^= Time.GetHashCode();
      if (begintime_ != null) hash ^= Begintime.GetHashCode();
      if (endtime_ != null) hash ^= Endtime.GetHashCode();
      hash ^= zonelist_.GetHashCode();
      hash ^= zonelistRm_.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (language_ != null) hash ^= Language.GetHashCode();
      if (type_ != null) hash ^= Type.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString()
    {
        var hotfix = __Hotfix0_ToString;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp16(this);
        }

      // Renders the fields as a JSON-style string for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
        var hotfix = __Hotfix0_WriteTo;
        if (hotfix != null)
        {
            hotfix.__Gen_Delegate_Imp21(this, output);
            return;
        }

      // A set wrapper is written even when its value is 0, so an explicit 0 survives a round trip.
      // Time = 0 writes tag 10 and length 0: two bytes.
      if (time_ != null) {
        _single_time_codec.WriteTagAndValue(output, Time);
      }
      if (begintime_ != null) {
        _single_begintime_codec.WriteTagAndValue(output, Begintime);
      }
      if (endtime_ != null) {
        _single_endtime_codec.WriteTagAndValue(output, Endtime);
      }
      zonelist_.WriteTo(output, _repeated_zonelist_codec);
      zonelistRm_.WriteTo(output, _repeated_zonelistRm_codec);
      // Tag 50 is field 6 with wire type 2; WriteString adds the length prefix and the UTF-8
      // bytes.
      if (Content.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Content);
      }
      if (language_ != null) {
        _single_language_codec.WriteTagAndValue(output, Language);
      }
      if (type_ != null) {
        _single_type_codec.WriteTagAndValue(output, Type);
      }
      // Unknown fields go out after all known fields, in the form they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        var hotfix = __Hotfix0_CalculateSize;
        if (hotfix != null)
        {
            return hotfix.__Gen_Delegate_Imp19(this);
        }

      // Must match WriteTo field for field, because the protobuf library sizes its output buffers
      // from this value before writing. Change both together.
      int size = 0;
      if (time_ != null) {
        size += _single_time_codec.CalculateSizeWithTag(Time);
      }
      if (begintime_ != null) {
        size += _single_begintime_codec.CalculateSizeWithTag(Begintime);
      }
      if (endtime_ != null) {
        size += _single_endtime_codec.CalculateSizeWithTag(Endtime);
      }
      size += zonelist_.CalculateSize(_repeated_zonelist_codec);
      size += zonelistRm_.CalculateSize(_repeated_zonelistRm_codec);
      if (Content.Length != 0) {
        // The 1 is the single tag byte 50, and ComputeStringSize adds the length prefix and UTF-8
        // bytes. For "abc" that is 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (language_ != null) {
        size += _single_language_codec.CalculateSizeWithTag(Language);
      }
      if (type_ != null) {
        size += _single_type_codec.CalculateSizeWithTag(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffNoticeBean other) {
        var hotfix = __Hotfix0_MergeFrom;
        if (hotfix != null)
        {
            hotfix.__Gen_Delegate_Imp21(this, other);
            return;
        }

      if (other == null) {
        return;
      }
      // A set wrapper in other replaces ours unless it is 0 and ours is already set. Ours 5 +
      // other 7 gives 7, ours 5 + other 0 keeps 5, and ours null + other 0 gives 0. An unset
      // wrapper in other never changes ours.
      if (other.time_ != null) {
        if (time_ == null || other.Time != 0) {
          Time = other.Time;
        }
      }
      if (other.begintime_ != null) {
        if (begintime_ == null || other.Begintime != 0) {
          Begintime = other.Begintime;
        }
      }
      if (other.endtime_ != null) {
        if (endtime_ == null || other.Endtime != 0) {
          Endtime = other.Endtime;
        }
      }
      // Lists are appended, not replaced: [1,2] merged with [3] gives [1,2,3], and duplicates are
      // kept.
      zonelist_.Add(other.zonelist_);
      zonelistRm_.Add(other.zonelistRm_);
      // Only a non-empty string replaces ours, so a merge cannot clear Content.
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.language_ != null) {
        if (language_ == null || other.Language != 0) {
          Language = other.Language;
        }
      }
      if (other.type_ != null) {
        if (type_ == null || other.Type != 0) {
          Type = other.Type;
        }
      }
      // Combines both unknown-field sets so neither side's unrecognised data is lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        var hotfix = __Hotfix1_MergeFrom;
        if (hotfix != null)
        {
            hotfix.__Gen_Delegate_Imp21(this, input);
            return;
        }

      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. Each tag is (field number << 3) |
      // wire type.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // The unknown field is consumed and stored, which keeps the stream aligned and lets
            // WriteTo emit it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_time_codec.Read(input);
            // Same rule as the message merge: a decoded 0 overwrites only an unset field. With
            // Time already 5, a later empty wrapper (value 0) leaves it at 5.
            if (time_ == null || value != 0) {
              Time = value;
            }
            break;
          }
          case 18: {
            int? value = _single_begintime_codec.Read(input);
            if (begintime_ == null || value != 0) {
              Begintime = value;
            }
            break;
          }
          case 26: {
            int? value = _single_endtime_codec.Read(input);
            if (endtime_ == null || value != 0) {
              Endtime = value;
            }
            break;
          }
          // 34 is the packed form (wire type 2) and 32 the unpacked varint form (wire type 0) of
          // field 4. Both are accepted and appended, so data written either way decodes.
          case 34:
          case 32: {
            zonelist_.AddEntriesFrom(input, _repeated_zonelist_codec);
            break;
          }
          case 42:
          // Same two forms for field 5: 42 packed and 40 unpacked.
          case 40: {
            zonelistRm_.AddEntriesFrom(input, _repeated_zonelistRm_codec);
            break;
          }
          case 50: {
            // Unlike MergeFrom(DiffNoticeBean), an encoded empty string still replaces Content
            // here, and a later tag 50 wins over an earlier one.
            Content = input.ReadString();
            break;
          }
          case 58: {
            int? value = _single_language_codec.Read(input);
            if (language_ == null || value != 0) {
              Language = value;
            }
            break;
          }
          case 66: {
            int? value = _single_type_codec.Read(input);
            if (type_ == null || value != 0) {
              Type = value;
            }
            break;
          }
        }
      }
    }

  }
  #endregion

}

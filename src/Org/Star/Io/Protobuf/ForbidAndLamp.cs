/*
 * Defines three protobuf wire messages, PForbid, TForbid and PLamp, each implementing IMessage so
 * the Google.Protobuf runtime can parse, serialize, clone, compare and merge them. Bytes come in
 * through Parser, which builds an empty instance and fills it with MergeFrom(CodedInputStream),
 * and go out through CalculateSize followed by WriteTo. Fields left at zero or empty are not
 * encoded, and tags a class does not know are kept in an UnknownFieldSet and written back after
 * the known fields. Each member first checks a static XLua.DelegateBridge field of its own class
 * and, when that field is set, hands the call to it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// Carries one int32, Time, at field number 1; its wire tag is 8, that is (1 &lt;&lt; 3) | 0 for
  /// the varint wire type, and WriteTo, CalculateSize and the parser switch all rely on that value.
  /// </summary>
  public sealed class PForbid : pb::IMessage<PForbid> {
    /// <summary>Field number for the "Time" field.</summary>
    public const int TimeFieldNumber = 1;
    /// <summary>
    /// Backing value for Time; zero is the default and means the field is left out of the encoded
    /// form.
    /// </summary>
    private int time_;
    /// <summary>
    /// Holds fields read under tags other than 8; it stays null until the first such field arrives,
    /// which is why WriteTo, CalculateSize and GetHashCode check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PForbid() {
        // When the constructor bridge is set, it receives the new instance and the constructor
        // returns at once; with no bridge the object starts with Time 0 and no unknown fields.
        if (null != _c__Hotfix0_ctor) 
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp26(((object)(this)));
            return;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PForbid(PForbid other) : 
            this() {
        // Runs after this(), so the values are copied even if the parameterless constructor
        // returned early through its bridge; a null other throws NullReferenceException here.
        this.time_ = other.time_;
        // The copy gets its own cloned unknown-field set, so merging more unknown fields into one
        // message later does not touch the other.
        this._unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        // Unlike the parameterless constructor's bridge, this one runs after the copying is done
        // and does not cut anything short, so it sees both the finished copy and its source.
        if (null != _c__Hotfix1_ctor) 
        {
            _c__Hotfix1_ctor.__Gen_Delegate_Imp21(((object)(this)), ((object)(other)));
        }
    }
    
    /// <summary>
    /// One parser shared by the type; its factory makes a fresh empty PForbid for each parse, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<PForbid> _parser = new pb::MessageParser<PForbid>(() => new PForbid());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PForbid> Parser { get {
        // With the bridge set, whatever parser it returns is used instead of the shared one.
        if (null != __Hotfix0_get_Parser) return __Hotfix0_get_Parser.__Gen_Delegate_Imp1868();
        return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (null != __Hotfix0_get_Descriptor) return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
        // Index 18 is this message's position in the LoginReflection descriptor's list of message
        // types; it has to match that list, since reflection and JSON formatting read field names
        // through it.
        return global::Org.Star.Io.Protobuf.LoginReflection.Descriptor.MessageTypes[18]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        // The interface form just forwards to the static Descriptor, so both give the same result
        // unless one of their bridges intervenes.
        if (null != __Hotfix0_get_MessageDescriptor) return __Hotfix0_get_MessageDescriptor.__Gen_Delegate_Imp1495(((object)(this)));
        return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PForbid Clone() {
        if (null != __Hotfix0_Clone) return __Hotfix0_Clone.__Gen_Delegate_Imp1869(((object)(this)));
        // Goes through the copy constructor, so the clone holds the same Time and a separate
        // unknown-field set.
        return new PForbid(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { 
        if (null != __Hotfix0_get_Time) return __Hotfix0_get_Time.__Gen_Delegate_Imp19(((object)(this)));
        return this.time_;  }
      // When the set bridge is present it receives the value in place of time_, so time_ keeps its
      // old value.
      set {if (null != __Hotfix0_set_Time) {
            __Hotfix0_set_Time.__Gen_Delegate_Imp20(((object)(this)), value);
            return;
        }
        this.time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        if (null != __Hotfix0_Equals) return __Hotfix0_Equals.__Gen_Delegate_Imp64(((object)(this)), other);
        // Any argument that is not a PForbid, including null, becomes null through the as cast and
        // so compares unequal.
        return Equals(other as PForbid);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PForbid other) {
        if (null != __Hotfix1_Equals) return __Hotfix1_Equals.__Gen_Delegate_Imp64(((object)(this)), ((object)(other)));
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Time is read through its property on both sides, so a get bridge on Time also changes
        // how equality turns out.
        if (Time != other.Time) return false;
        // Unknown fields count too: two messages with the same Time differ if only one kept an
        // unrecognized field; object.Equals treats two null sets as equal.
        return Equals(_unknownFields, other._unknownFields);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        if (null != __Hotfix0_GetHashCode) return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(((object)(this)));
        // Starts from 1 and XORs in each non-default part, so a zero Time adds nothing, in step
        // with Equals; for example Time 5 with no unknown fields gives 1 ^ 5 = 4, since
        // int.GetHashCode returns the value itself.
        int hash = 1;
        if (Time != 0) hash ^= Time.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        if (null != __Hotfix0_ToString) return __Hotfix0_ToString.__Gen_Delegate_Imp16(((object)(this)));
        // Renders the message as JSON text for logs and debugging, not as wire bytes.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
        if (null != __Hotfix0_WriteTo) {
            __Hotfix0_WriteTo.__Gen_Delegate_Imp21(((object)(this)), ((object)(output)));
            return;
        }
        // A zero Time is not written at all; a reader sees no tag 8 and keeps its own default of
        // 0.
        if (Time != 0) {
          output.WriteRawTag(8);
          output.WriteInt32(Time);
        }
        if (_unknownFields != null) {
          // Unrecognized fields go after the known ones, so a message decoded and encoded again
          // keeps data this class has no property for.
          _unknownFields.WriteTo(output);
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        if (null != __Hotfix0_CalculateSize) return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(((object)(this)));
        // Has to add up to exactly what WriteTo emits: one byte for tag 8 plus the varint length
        // of Time. For example Time 300 needs two varint bytes, giving 3, and a negative Time
        // takes ten varint bytes, giving 11.
        int size = 0;
        if (Time != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PForbid other) {
        if (null != __Hotfix0_MergeFrom) {
            __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(((object)(this)), ((object)(other)));
            return;
        }
        // A null source is ignored instead of raising an error.
        if (other == null) {
          return;
        }
        // Only a non-zero Time overwrites, so a merge can never reset Time to 0; a source whose
        // Time is 0 leaves this one as it was.
        if (other.Time != 0) {
          Time = other.Time;
        }
        // Unknown fields of both messages are combined, not replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        if (null != __Hotfix1_MergeFrom) {
            __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(((object)(this)), ((object)(input)));
            return;
        }
        uint tag;
        // ReadTag gives 0 at the end of the input, which ends the loop; fields are applied in the
        // order met, so when tag 8 appears twice the last value wins.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Any other tag is handed to the unknown-field set, which reads that field's whole
              // value so the loop stays aligned on the next tag.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              // Assignment goes through the Time setter, so its bridge also sees parsed values;
              // fields read before a failing read stay set on this instance.
              Time = input.ReadInt32();
              break;
            }
          }
        }
    }

    /// <summary>
    /// These three helpers return object's own Equals, GetHashCode and ToString, going around the
    /// overrides above.
    /// </summary>
    private bool BaseEquals(object P0) {
        return base.Equals(P0);
    }
    
    private int BaseGetHashCode() {
        return base.GetHashCode();
    }
    
    private string BaseToString() {
        return base.ToString();
    }
    
    /// <summary>
    /// Static hooks shared by every PForbid instance, one per member; while a hook is null its
    /// member runs its own body, and when it is set the member passes this and any arguments to it,
    /// using its result in place of its own work, except that the copy constructor's hook runs
    /// after the copy.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    
    private static XLua.DelegateBridge __Hotfix0_get_MessageDescriptor;
    
    private static XLua.DelegateBridge __Hotfix0_Clone;
    
    private static XLua.DelegateBridge __Hotfix0_get_Time;
    
    private static XLua.DelegateBridge __Hotfix0_set_Time;
    
    private static XLua.DelegateBridge __Hotfix0_Equals;
    
    private static XLua.DelegateBridge __Hotfix1_Equals;
    
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    
    private static XLua.DelegateBridge __Hotfix0_ToString;
    
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;
  }

  /// <summary>
  /// Carries Time (int32, field 1, tag 8), Roleid (int64, field 2, tag 16) and the string S (field
  /// 3, tag 26, wire type 2 for length-delimited data), with the same encode, merge and compare
  /// rules as PForbid.
  /// </summary>
  public sealed class TForbid : pb::IMessage<TForbid> {
    /// <summary>Field number for the "Time" field.</summary>
    public const int TimeFieldNumber = 1;
    private int time_;

    /// <summary>Field number for the "Roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// 64-bit value; 0 means the field is left out of the encoded form.
    /// </summary>
    private long roleid_;

    /// <summary>Field number for the "S" field.</summary>
    public const int SFieldNumber = 3;
    /// <summary>
    /// Cannot be made null through the S setter, which rejects null; the empty string is its
    /// default and is not encoded.
    /// </summary>
    private string s_;
    private pb::UnknownFieldSet _unknownFields;


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TForbid() {
        // s_ gets the empty string before the bridge check, so even when the constructor bridge
        // takes over, S.Length in GetHashCode, WriteTo and CalculateSize has a string to read.
        this.s_ = "";
        if (null != _c__Hotfix0_ctor) 
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp26(((object)(this)));
            return;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TForbid(TForbid other) : 
            this() {
        this.time_ = other.time_;
        this.roleid_ = other.roleid_;
        // Strings are immutable, so sharing the reference still leaves each message with a value
        // that cannot change under the other.
        this.s_ = other.s_;
        this._unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        if (null != _c__Hotfix1_ctor) 
        {
            _c__Hotfix1_ctor.__Gen_Delegate_Imp21(((object)(this)), ((object)(other)));
        }
    }
    
    private static readonly pb::MessageParser<TForbid> _parser = new pb::MessageParser<TForbid>(() => new TForbid());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TForbid> Parser { get {
        if (null != __Hotfix0_get_Parser) return __Hotfix0_get_Parser.__Gen_Delegate_Imp1870();
        return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (null != __Hotfix0_get_Descriptor) return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
        // Position 19 in LoginReflection's message list, right after PForbid's 18; the index must
        // match that list.
        return global::Org.Star.Io.Protobuf.LoginReflection.Descriptor.MessageTypes[19]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (null != __Hotfix0_get_MessageDescriptor) return __Hotfix0_get_MessageDescriptor.__Gen_Delegate_Imp1495(((object)(this)));
        return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TForbid Clone() {
        if (null != __Hotfix0_Clone) return __Hotfix0_Clone.__Gen_Delegate_Imp1871(((object)(this)));
        return new TForbid(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { 
        if (null != __Hotfix0_get_Time) return __Hotfix0_get_Time.__Gen_Delegate_Imp19(((object)(this)));
        return this.time_;  }
      set {if (null != __Hotfix0_set_Time) {
            __Hotfix0_set_Time.__Gen_Delegate_Imp20(((object)(this)), value);
            return;
        }
        this.time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { 
        if (null != __Hotfix0_get_Roleid) return __Hotfix0_get_Roleid.__Gen_Delegate_Imp151(((object)(this)));
        return this.roleid_;  }
      // When the set bridge is present it receives the value and roleid_ keeps its old value.
      set {if (null != __Hotfix0_set_Roleid) {
            __Hotfix0_set_Roleid.__Gen_Delegate_Imp152(((object)(this)), value);
            return;
        }
        this.roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string S {
      get { 
        if (null != __Hotfix0_get_S) return __Hotfix0_get_S.__Gen_Delegate_Imp16(((object)(this)));
        return s_;  }
      set {if (null != __Hotfix0_set_S) {
            __Hotfix0_set_S.__Gen_Delegate_Imp21(((object)(this)), ((object)(value)));
            return;
        }
        // CheckNotNull throws ArgumentNullException for null, so S = null fails and the old value
        // stays; assign an empty string to clear S.
        s_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        if (null != __Hotfix0_Equals) return __Hotfix0_Equals.__Gen_Delegate_Imp64(((object)(this)), other);
        return Equals(other as TForbid);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TForbid other) {
        if (null != __Hotfix1_Equals) return __Hotfix1_Equals.__Gen_Delegate_Imp64(((object)(this)), ((object)(other)));
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Time != other.Time) return false;
        if (Roleid != other.Roleid) return false;
        // Strings are compared by value, ordinally, so text that differs only in case makes the
        // messages unequal.
        if (S != other.S) return false;
        return Equals(_unknownFields, other._unknownFields);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        if (null != __Hotfix0_GetHashCode) return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(((object)(this)));
        int hash = 1;
        if (Time != 0) hash ^= Time.GetHashCode();
        // long.GetHashCode XORs the two 32-bit halves, so Roleid 5 contributes 5, and 1 ^ 5 = 4
        // for a message with only Roleid set.
        if (Roleid != 0L) hash ^= Roleid.GetHashCode();
        // An empty S is skipped, in step with Equals, which treats the empty string as the
        // default.
        if (S.Length != 0) hash ^= S.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        if (null != __Hotfix0_ToString) return __Hotfix0_ToString.__Gen_Delegate_Imp16(((object)(this)));
        return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
        if (null != __Hotfix0_WriteTo) {
            __Hotfix0_WriteTo.__Gen_Delegate_Imp21(((object)(this)), ((object)(output)));
            return;
        }
        if (Time != 0) {
          output.WriteRawTag(8);
          output.WriteInt32(Time);
        }
        if (Roleid != 0L) {
          // Tag 16 is field 2 with the varint type; int64 is written as a plain varint, so a
          // negative Roleid takes ten bytes.
          output.WriteRawTag(16);
          output.WriteInt64(Roleid);
        }
        if (S.Length != 0) {
          // Tag 26 is field 3 with wire type 2: a varint byte length, then the UTF-8 bytes of S.
          output.WriteRawTag(26);
          output.WriteString(S);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        if (null != __Hotfix0_CalculateSize) return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(((object)(this)));
        int size = 0;
        if (Time != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
        }
        if (Roleid != 0L) {
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
        }
        if (S.Length != 0) {
          // ComputeStringSize includes the length prefix, so S "abc" adds 1 tag byte + 1 length
          // byte + 3 data bytes = 5.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(S);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TForbid other) {
        if (null != __Hotfix0_MergeFrom) {
            __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(((object)(this)), ((object)(other)));
            return;
        }
        if (other == null) {
          return;
        }
        if (other.Time != 0) {
          Time = other.Time;
        }
        if (other.Roleid != 0L) {
          Roleid = other.Roleid;
        }
        // An empty S in the source counts as unset and never clears a non-empty S here; zero Time
        // and Roleid above work the same way.
        if (other.S.Length != 0) {
          S = other.S;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        if (null != __Hotfix1_MergeFrom) {
            __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(((object)(this)), ((object)(input)));
            return;
        }
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              Time = input.ReadInt32();
              break;
            }
            case 16: {
              // Tag 16 only: an int64 arriving under any other wire type falls to the default
              // branch and is kept as an unknown field.
              Roleid = input.ReadInt64();
              break;
            }
            case 26: {
              // ReadString decodes the length-prefixed UTF-8 bytes; assigning through S applies
              // the setter's null check and its bridge.
              S = input.ReadString();
              break;
            }
          }
        }
    }

    private bool BaseEquals(object P0) {
        return base.Equals(P0);
    }
    
    private int BaseGetHashCode() {
        return base.GetHashCode();
    }
    
    private string BaseToString() {
        return base.ToString();
    }
    
    /// <summary>
    /// These hooks belong to TForbid alone; setting PForbid's hooks of the same names has no effect
    /// on this class.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    
    private static XLua.DelegateBridge __Hotfix0_get_MessageDescriptor;
    
    private static XLua.DelegateBridge __Hotfix0_Clone;
    
    private static XLua.DelegateBridge __Hotfix0_get_Time;
    
    private static XLua.DelegateBridge __Hotfix0_set_Time;
    
    private static XLua.DelegateBridge __Hotfix0_get_Roleid;
    
    private static XLua.DelegateBridge __Hotfix0_set_Roleid;
    
    private static XLua.DelegateBridge __Hotfix0_get_S;
    
    private static XLua.DelegateBridge __Hotfix0_set_S;
    
    private static XLua.DelegateBridge __Hotfix0_Equals;
    
    private static XLua.DelegateBridge __Hotfix1_Equals;
    
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    
    private static XLua.DelegateBridge __Hotfix0_ToString;
    
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;
  }

  /// <summary>
  /// Carries Id (int32, field 1, tag 8), a list of strings Ps (field 2, tag 18) and Back (int32,
  /// field 3, tag 24).
  /// </summary>
  public sealed class PLamp : pb::IMessage<PLamp> {
    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;

    /// <summary>Field number for the "Ps" field.</summary>
    public const int PsFieldNumber = 2;
    /// <summary>
    /// Codec for Ps built with tag 18, field 2 with the length-delimited type; WriteTo,
    /// CalculateSize and the parser all pass this same codec, so each string is written and read as
    /// its own tagged entry.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_ps_codec
        = pb::FieldCodec.ForString(18);
    /// <summary>
    /// There is no Ps setter, so the list object stays the same for the life of an instance;
    /// callers change its contents through the Ps property.
    /// </summary>
    private readonly pbc::RepeatedField<string> ps_ = new pbc::RepeatedField<string>();

    /// <summary>Field number for the "Back" field.</summary>
    public const int BackFieldNumber = 3;
    private int back_;
    private pb::UnknownFieldSet _unknownFields;


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PLamp() {
        if (null != _c__Hotfix0_ctor) 
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp26(((object)(this)));
            return;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PLamp(PLamp other) : 
            this() {
        this.id_ = other.id_;
        // Replaces the empty list made by the field initializer with a clone, so adding to the
        // copy's Ps leaves the source's list untouched.
        this.ps_ = other.ps_.Clone();
        this.back_ = other.back_;
        this._unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        if (null != _c__Hotfix1_ctor) 
        {
            _c__Hotfix1_ctor.__Gen_Delegate_Imp21(((object)(this)), ((object)(other)));
        }
    }
    
    private static readonly pb::MessageParser<PLamp> _parser = new pb::MessageParser<PLamp>(() => new PLamp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PLamp> Parser { get {
        if (null != __Hotfix0_get_Parser) return __Hotfix0_get_Parser.__Gen_Delegate_Imp1872();
        return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (null != __Hotfix0_get_Descriptor) return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
        // Position 20 in LoginReflection's message list, following TForbid's 19.
        return global::Org.Star.Io.Protobuf.LoginReflection.Descriptor.MessageTypes[20]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (null != __Hotfix0_get_MessageDescriptor) return __Hotfix0_get_MessageDescriptor.__Gen_Delegate_Imp1495(((object)(this)));
        return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PLamp Clone() {
        if (null != __Hotfix0_Clone) return __Hotfix0_Clone.__Gen_Delegate_Imp1873(((object)(this)));
        return new PLamp(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { 
        if (null != __Hotfix0_get_Id) return __Hotfix0_get_Id.__Gen_Delegate_Imp19(((object)(this)));
        return this.id_;  }
      set {if (null != __Hotfix0_set_Id) {
            __Hotfix0_set_Id.__Gen_Delegate_Imp20(((object)(this)), value);
            return;
        }
        this.id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Ps {
      get { 
        // Returns the live list, not a copy: adding or removing strings through Ps changes this
        // message directly.
        if (null != __Hotfix0_get_Ps) return __Hotfix0_get_Ps.__Gen_Delegate_Imp1614(((object)(this)));
        return ps_;  }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Back {
      get { 
        if (null != __Hotfix0_get_Back) return __Hotfix0_get_Back.__Gen_Delegate_Imp19(((object)(this)));
        return this.back_;  }
      set {if (null != __Hotfix0_set_Back) {
            __Hotfix0_set_Back.__Gen_Delegate_Imp20(((object)(this)), value);
            return;
        }
        this.back_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        if (null != __Hotfix0_Equals) return __Hotfix0_Equals.__Gen_Delegate_Imp64(((object)(this)), other);
        return Equals(other as PLamp);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PLamp other) {
        if (null != __Hotfix1_Equals) return __Hotfix1_Equals.__Gen_Delegate_Imp64(((object)(this)), ((object)(other)));
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Id != other.Id) return false;
        // RepeatedField.Equals compares element by element in order, so the same strings in a
        // different order make the messages unequal.
        if(!ps_.Equals(other.ps_)) return false;
        if (Back != other.Back) return false;
        return Equals(_unknownFields, other._unknownFields);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        if (null != __Hotfix0_GetHashCode) return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(((object)(this)));
        int hash = 1;
        if (Id != 0) hash ^= Id.GetHashCode();
        // The list's hash is mixed in even when it is empty, which stays consistent because equal
        // lists give equal hashes.
        hash ^= ps_.GetHashCode();
        if (Back != 0) hash ^= Back.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        if (null != __Hotfix0_ToString) return __Hotfix0_ToString.__Gen_Delegate_Imp16(((object)(this)));
        return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
        if (null != __Hotfix0_WriteTo) {
            __Hotfix0_WriteTo.__Gen_Delegate_Imp21(((object)(this)), ((object)(output)));
            return;
        }
        if (Id != 0) {
          output.WriteRawTag(8);
          output.WriteInt32(Id);
        }
        // Writes each string as tag 18, length and bytes, in list order between Id and Back; an
        // empty list writes nothing, so no emptiness check is needed.
        ps_.WriteTo(output, _repeated_ps_codec);
        if (Back != 0) {
          output.WriteRawTag(24);
          output.WriteInt32(Back);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        if (null != __Hotfix0_CalculateSize) return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(((object)(this)));
        int size = 0;
        if (Id != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
        }
        // For example Ps ["ab", "c"] adds (1 + 1 + 2) + (1 + 1 + 1) = 7 bytes: tag, length and
        // data for each string.
        size += ps_.CalculateSize(_repeated_ps_codec);
        if (Back != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(Back);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PLamp other) {
        if (null != __Hotfix0_MergeFrom) {
            __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(((object)(this)), ((object)(other)));
            return;
        }
        if (other == null) {
          return;
        }
        if (other.Id != 0) {
          Id = other.Id;
        }
        // Strings from the source are appended, never replacing existing ones: merging ["a"] into
        // ["b"] gives ["b", "a"].
        ps_.Add(other.ps_);
        if (other.Back != 0) {
          Back = other.Back;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        if (null != __Hotfix1_MergeFrom) {
            __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(((object)(this)), ((object)(input)));
            return;
        }
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              Id = input.ReadInt32();
              break;
            }
            case 18: {
              // Each tag 18 adds one string, and the list is not cleared first, so parsing into a
              // PLamp that already has strings appends to them.
              ps_.AddEntriesFrom(input, _repeated_ps_codec);
              break;
            }
            case 24: {
              // Tag 24 is field 3 with the varint type.
              Back = input.ReadInt32();
              break;
            }
          }
        }
    }

    private bool BaseEquals(object P0) {
        return base.Equals(P0);
    }
    
    private int BaseGetHashCode() {
        return base.GetHashCode();
    }
    
    private string BaseToString() {
        return base.ToString();
    }
    
    /// <summary>
    /// These hooks are PLamp's own; Ps has only a get hook because the property has no setter.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    
    private static XLua.DelegateBridge __Hotfix0_get_MessageDescriptor;
    
    private static XLua.DelegateBridge __Hotfix0_Clone;
    
    private static XLua.DelegateBridge __Hotfix0_get_Id;
    
    private static XLua.DelegateBridge __Hotfix0_set_Id;
    
    private static XLua.DelegateBridge __Hotfix0_get_Ps;
    
    private static XLua.DelegateBridge __Hotfix0_get_Back;
    
    private static XLua.DelegateBridge __Hotfix0_set_Back;
    
    private static XLua.DelegateBridge __Hotfix0_Equals;
    
    private static XLua.DelegateBridge __Hotfix1_Equals;
    
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    
    private static XLua.DelegateBridge __Hotfix0_ToString;
    
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;
  }
}

#endregion Designer generated code

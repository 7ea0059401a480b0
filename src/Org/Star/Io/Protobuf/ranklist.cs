/*
 * Defines two protobuf messages: RankInfo, with an index, three strings and two ints, and
 * CGetRankInfo, with two ints and an id string. Each message reads itself from a CodedInputStream
 * in MergeFrom, sizes itself in CalculateSize and writes itself in WriteTo, using the same field
 * tags in all three so that written bytes parse back to an equal message. Every public member
 * first checks its own static XLua DelegateBridge field and, when that field is non-null, hands
 * the call to it and skips the body below. Fields holding zero or an empty string count as unset,
 * so they are not written, sized, hashed or merged, and unrecognized tags are kept in
 * _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Org.Star.Io.Protobuf {
  /// <summary>
  /// Message with six scalar fields; wire field numbers 1 to 6 are given by the *FieldNumber
  /// constants and must match the tags used in WriteTo and MergeFrom.
  /// </summary>
  public sealed class RankInfo : pb::IMessage<RankInfo> {
    /// <summary>
    /// Holds any fields read from the wire whose tag this class does not know; it stays null until
    /// one is seen, which is why every use checks or passes it through UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public const int IndexFieldNumber = 1;
    private int index_;
    public const int NameFieldNumber = 2;
    private string name_;
    public const int InfoFieldNumber = 3;
    private string info_;
    public const int IdFieldNumber = 4;
    private string id_;
    public const int ScoreFieldNumber = 5;
    private int score_;
    public const int HeroidFieldNumber = 6;
    private int heroid_;
    /// <summary>
    /// One static bridge per member; while a bridge is null the member runs its own body, and once
    /// it is set every instance routes that member through it.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Index;
    private static XLua.DelegateBridge __Hotfix0_set_Index;
    private static XLua.DelegateBridge __Hotfix0_get_Name;
    private static XLua.DelegateBridge __Hotfix0_set_Name;
    private static XLua.DelegateBridge __Hotfix0_get_Info;
    private static XLua.DelegateBridge __Hotfix0_set_Info;
    private static XLua.DelegateBridge __Hotfix0_get_Id;
    private static XLua.DelegateBridge __Hotfix0_set_Id;
    private static XLua.DelegateBridge __Hotfix0_get_Score;
    private static XLua.DelegateBridge __Hotfix0_set_Score;
    private static XLua.DelegateBridge __Hotfix0_get_Heroid;
    private static XLua.DelegateBridge __Hotfix0_set_Heroid;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// Shared by all callers; the factory lambda gives each parse a fresh RankInfo, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<RankInfo> _parser = new pb::MessageParser<RankInfo>(() => new RankInfo());

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankInfo() {
      // Strings start empty rather than null, so the Length checks in WriteTo, CalculateSize,
      // GetHashCode and MergeFrom never meet a null.
      name_ = string.Empty;
      info_ = string.Empty;
      id_ = string.Empty;
      // Runs after the defaults above, so a bridge sees a fully initialized empty message.
      if (_c__Hotfix0_ctor != null) {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    /// <summary>
    /// Copy constructor; chaining to this() first sets the empty defaults and fires the
    /// plain-constructor bridge before the fields are copied, and the copy bridge runs last. Ints
    /// are copied by value and strings are immutable, so only the unknown field set needs its own
    /// clone.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankInfo(RankInfo other) : this() {
      index_ = other.index_;
      name_ = other.name_;
      info_ = other.info_;
      id_ = other.id_;
      score_ = other.score_;
      heroid_ = other.heroid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      if (_c__Hotfix1_ctor != null) {
        _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }

    /// <summary>
    /// Field 1. Plain int accessors: zero is the unset value, and a set bridge replaces the
    /// assignment entirely.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get {
        if (__Hotfix0_get_Index != null) {
          return __Hotfix0_get_Index.__Gen_Delegate_Imp19(this);
        }
        return index_;
      }
      set {
        if (__Hotfix0_set_Index != null) {
          __Hotfix0_set_Index.__Gen_Delegate_Imp20(this, value);
          return;
        }
        index_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get {
        if (__Hotfix0_get_Name != null) {
          return __Hotfix0_get_Name.__Gen_Delegate_Imp16(this);
        }
        return name_;
      }
      set {
        if (__Hotfix0_set_Name != null) {
          __Hotfix0_set_Name.__Gen_Delegate_Imp21(this, value);
          return;
        }
        // Rejects null with an ArgumentNullException, which keeps the never-null rule the
        // constructor starts; use string.Empty to clear the field.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Info {
      get {
        if (__Hotfix0_get_Info != null) {
          return __Hotfix0_get_Info.__Gen_Delegate_Imp16(this);
        }
        return info_;
      }
      set {
        if (__Hotfix0_set_Info != null) {
          __Hotfix0_set_Info.__Gen_Delegate_Imp21(this, value);
          return;
        }
        info_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get {
        if (__Hotfix0_get_Id != null) {
          return __Hotfix0_get_Id.__Gen_Delegate_Imp16(this);
        }
        return id_;
      }
      set {
        if (__Hotfix0_set_Id != null) {
          __Hotfix0_set_Id.__Gen_Delegate_Imp21(this, value);
          return;
        }
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get {
        if (__Hotfix0_get_Score != null) {
          return __Hotfix0_get_Score.__Gen_Delegate_Imp19(this);
        }
        return score_;
      }
      set {
        if (__Hotfix0_set_Score != null) {
          __Hotfix0_set_Score.__Gen_Delegate_Imp20(this, value);
          return;
        }
        score_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Heroid {
      get {
        if (__Hotfix0_get_Heroid != null) {
          return __Hotfix0_get_Heroid.__Gen_Delegate_Imp19(this);
        }
        return heroid_;
      }
      set {
        if (__Hotfix0_set_Heroid != null) {
          __Hotfix0_set_Heroid.__Gen_Delegate_Imp20(this, value);
          return;
        }
        heroid_ = value;
      }
    }

    /// <summary>
    /// Static entry point for parsing, e.g. RankInfo.Parser.ParseFrom(bytes), which builds a new
    /// instance and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankInfo> Parser 
    { 
            get
            {
                if (__Hotfix0_get_Parser != null) {
                    return __Hotfix0_get_Parser.__Gen_Delegate_Imp2097();
            }
                return _parser;
            }
        }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor 
    { 
            get
            {
                if (__Hotfix0_get_Descriptor != null) {
                    return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
            }
                // Looks up the descriptor at position 2 in the message types of the file
                // descriptor RanklistReflection holds; the position must follow the order of
                // messages in that descriptor.
                return global::Org.Star.Io.Protobuf.RanklistReflection.Descriptor.MessageTypes[2];
            }
        }

    /// <summary>
    /// Explicit interface form so IMessage callers get the same static descriptor.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]pbr::MessageDescriptor pb::IMessage.Descriptor 
    {
            get
            {
                if (__Hotfix0_get_IMessageDescriptor != null) {
                    return __Hotfix0_get_IMessageDescriptor.__Gen_Delegate_Imp1495(this);
            }
                return Descriptor;
            }
        }

    /// <summary>
    /// Deep copy through the copy constructor; changes to the clone do not reach this instance.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]public RankInfo Clone() {
            if (__Hotfix0_Clone != null) {
                return __Hotfix0_Clone.__Gen_Delegate_Imp2098(this);
      }
      return new RankInfo(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
            if (__Hotfix0_Equals != null) {
                return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }
      // The as cast turns any non-RankInfo argument into null, which the typed overload answers
      // with false.
      return Equals(other as RankInfo);
    }

    /// <summary>
    /// Compares field by field through the public getters, so bridged getters take part; ordinal
    /// string comparison is used, and unknown fields must also match for equality.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]public bool Equals(RankInfo other) {
            if (__Hotfix1_Equals != null) {
                return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (Name != other.Name) return false;
      if (Info != other.Info) return false;
      if (Id != other.Id) return false;
      if (Score != other.Score) return false;
      if (Heroid != other.Heroid) return false;
      // Uses the static object.Equals, so two null unknown sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]public override int GetHashCode() {
            if (__Hotfix0_GetHashCode != null) {
                return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }
            // Starts at 1 and XORs in only set fields, matching the rule that zero and empty are
            // unset; equal messages therefore hash alike, since Equals compares the same fields.
            int hash = 1;
            if (Index != 0) hash ^= Index.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Info.Length != 0) hash ^= Info.GetHashCode();
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (Heroid != 0) hash ^= Heroid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]public override string ToString() {
            if (__Hotfix0_ToString != null) {
                return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
      }
      // Renders the message as diagnostic JSON text, not as wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag byte is the field number shifted left by three with the wire type in the low bits:
    /// field 1 varint gives 8, field 2 length-delimited gives 18, and so on up to field 6 giving
    /// 48. Fields are written in ascending field order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]public void WriteTo(pb::CodedOutputStream output) {
            if (__Hotfix0_WriteTo != null) {
                __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
                return;
      }
            if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (Name.Length != 0) {
        // Writes a length prefix then the UTF-8 bytes; for Name "abc" the output is tag 18, length
        // 3, then three bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Info.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Info);
      }
      if (Id.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Id);
      }
      if (Score != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Score);
      }
      if (Heroid != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Heroid);
      }
      // Re-emits unknown fields after the known ones so data from unrecognized tags survives a
      // read and write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must count exactly what WriteTo emits: for each set field one tag byte plus the encoded
    /// value. Example: Index 150 adds 1 + 2 = 3 bytes, since 150 needs two varint bytes; a negative
    /// int32 takes ten value bytes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]public int CalculateSize() {
            if (__Hotfix0_CalculateSize != null) {
                return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
      }
            int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (Name.Length != 0) {
        // String size covers the length prefix plus UTF-8 byte count, so Name "abc" adds 1 + 4 =
        // 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Info.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Info);
      }
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (Heroid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Heroid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Field-wise merge: only set fields of other overwrite this one, so a merge can never reset a
    /// field back to zero or empty. A null other leaves this message unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]public void MergeFrom(RankInfo other) {
            if (__Hotfix0_MergeFrom != null) {
                __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
                return;
      }
            if (other == null) {
        return;
      }
      // Assigns through the setters, so set bridges also apply during a merge.
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Info.Length != 0) {
        Info = other.Info;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.Heroid != 0) {
        Heroid = other.Heroid;
      }
      // Combines both unknown sets, keeping fields from this message and adding those of other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input; a field that appears twice keeps
    /// its last value, as each case simply assigns again.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]public void MergeFrom(pb::CodedInputStream input) {
            if (__Hotfix1_MergeFrom != null) {
                __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
                return;
      }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed below, including a known field number sent with a different wire
          // type, is stored in _unknownFields rather than dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tags here are the same values WriteTo writes, e.g. 8 for field 1 as varint and 18 for
          // field 2 as a length-delimited string.
          case 8: {
            Index = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Info = input.ReadString();
            break;
          }
          case 34: {
            Id = input.ReadString();
            break;
          }
          case 40: {
            Score = input.ReadInt32();
            break;
          }
          case 48: {
            Heroid = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Return object's own reference-based Equals, hash code and type-name text, skipping the
    /// overrides above.
    /// </summary>
    private bool BaseEquals(object other) {
      return base.Equals(other);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }

  }

  /// <summary>
  /// Message with three fields, Type and Kind as ints and Id as a string, following the same read,
  /// size, write and bridge pattern as RankInfo.
  /// </summary>
  public sealed class CGetRankInfo : pb::IMessage<CGetRankInfo> {
    private pb::UnknownFieldSet _unknownFields;
    public const int TypeFieldNumber = 1;
    private int type_;
    public const int KindFieldNumber = 2;
    private int kind_;
    public const int IdFieldNumber = 3;
    private string id_;
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Kind;
    private static XLua.DelegateBridge __Hotfix0_set_Kind;
    private static XLua.DelegateBridge __Hotfix0_get_Id;
    private static XLua.DelegateBridge __Hotfix0_set_Id;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// Shared parser whose factory builds a fresh CGetRankInfo for every parse.
    /// </summary>
    private static readonly pb::MessageParser<CGetRankInfo> _parser = new pb::MessageParser<CGetRankInfo>(() => new CGetRankInfo());

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetRankInfo() {
      // Only Id needs a default; the two ints already start at zero, their unset value.
      id_ = string.Empty;
      if (_c__Hotfix0_ctor != null) {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    /// <summary>
    /// Copy constructor; this() sets the empty Id and fires its bridge before the copy, then the
    /// copy bridge runs after the fields and cloned unknown set are in place.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetRankInfo(CGetRankInfo other) : this() {
      type_ = other.type_;
      kind_ = other.kind_;
      id_ = other.id_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      if (_c__Hotfix1_ctor != null) {
        _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
        if (__Hotfix0_get_Type != null) {
          return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      set {
        if (__Hotfix0_set_Type != null) {
          __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Kind {
      get {
        if (__Hotfix0_get_Kind != null) {
          return __Hotfix0_get_Kind.__Gen_Delegate_Imp19(this);
        }
        return kind_;
      }
      set {
        if (__Hotfix0_set_Kind != null) {
          __Hotfix0_set_Kind.__Gen_Delegate_Imp20(this, value);
          return;
        }
        kind_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get {
        if (__Hotfix0_get_Id != null) {
          return __Hotfix0_get_Id.__Gen_Delegate_Imp16(this);
        }
        return id_;
      }
      set {
        if (__Hotfix0_set_Id != null) {
          __Hotfix0_set_Id.__Gen_Delegate_Imp21(this, value);
          return;
        }
        // Null is rejected with an ArgumentNullException; an empty string is the unset value and
        // is not written.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CGetRankInfo> Parser 
    { 
            get
            {
                if (__Hotfix0_get_Parser != null) {
                    return __Hotfix0_get_Parser.__Gen_Delegate_Imp2099();
            }
                return _parser;
            }
        }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor 
    { 
            get
            {
                if (__Hotfix0_get_Descriptor != null) {
                    return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
            }
                // Position 3 in the same file descriptor as RankInfo's position 2; it must follow
                // the order of messages in that descriptor.
                return global::Org.Star.Io.Protobuf.RanklistReflection.Descriptor.MessageTypes[3];
            }
        }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]pbr::MessageDescriptor pb::IMessage.Descriptor 
    {
            get
            {
                if (__Hotfix0_get_IMessageDescriptor != null) {
                    return __Hotfix0_get_IMessageDescriptor.__Gen_Delegate_Imp1495(this);
            }
                return Descriptor;
            }
        }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]public CGetRankInfo Clone() {
            if (__Hotfix0_Clone != null) {
                return __Hotfix0_Clone.__Gen_Delegate_Imp2100(this);
      }
      return new CGetRankInfo(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
            if (__Hotfix0_Equals != null) {
                return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }
      // Non-CGetRankInfo arguments become null through as and compare unequal.
      return Equals(other as CGetRankInfo);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]public bool Equals(CGetRankInfo other) {
            if (__Hotfix1_Equals != null) {
                return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so bridged getters take part, and the unknown sets must
      // match as well.
      if (Type != other.Type) return false;
      if (Kind != other.Kind) return false;
      if (Id != other.Id) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]public override int GetHashCode() {
            if (__Hotfix0_GetHashCode != null) {
                return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }
            // XORs only set fields into a starting value of 1, keeping the hash consistent with
            // Equals.
            int hash = 1;
            if (Type != 0) hash ^= Type.GetHashCode();
      if (Kind != 0) hash ^= Kind.GetHashCode();
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]public override string ToString() {
            if (__Hotfix0_ToString != null) {
                return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]public void WriteTo(pb::CodedOutputStream output) {
            if (__Hotfix0_WriteTo != null) {
                __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
                return;
      }
            if (Type != 0) {
        // Tag 8 is field 1 as varint and 16 is field 2 as varint; 26, below, is field 3 as a
        // length-delimited string.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Kind != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Kind);
      }
      if (Id.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Id);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]public int CalculateSize() {
            if (__Hotfix0_CalculateSize != null) {
                return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
      }
            int size = 0;
      // Mirrors WriteTo byte for byte; for example Type 1, Kind 0 and an empty Id give 1 + 1 = 2
      // bytes.
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Kind != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Kind);
      }
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]public void MergeFrom(CGetRankInfo other) {
            if (__Hotfix0_MergeFrom != null) {
                __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
                return;
      }
            // A null other is ignored, and only non-zero or non-empty fields of other overwrite
            // this message.
            if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Kind != 0) {
        Kind = other.Kind;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      // Unknown fields from both messages are combined instead of replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]public void MergeFrom(pb::CodedInputStream input) {
            if (__Hotfix1_MergeFrom != null) {
                __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
                return;
      }
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input; repeated tags overwrite, so the
      // last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unlisted tags, or listed field numbers arriving with another wire type, are stored in
          // _unknownFields so WriteTo can emit them again.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Kind = input.ReadInt32();
            break;
          }
          case 26: {
            Id = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Expose object's reference-based Equals, hash code and type-name text, skipping this class's
    /// overrides.
    /// </summary>
    private bool BaseEquals(object other) {
      return base.Equals(other);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }

  }

}

#endregion Messages
#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code

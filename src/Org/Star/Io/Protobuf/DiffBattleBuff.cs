/*
 * Holds one battle buff change as a protobuf message of five optional integers (buff id, type,
 * effect, round and start round), each of which can be absent rather than zero. WriteTo and
 * CalculateSize emit only the fields that are set, and MergeFrom reads them back by tag, keeping
 * unrecognised fields so they survive a parse-and-write round trip. Every public member first
 * checks its own static XLua DelegateBridge field. When that field is non-null, the call is handed
 * to the bridge and the C# body is skipped, so each member's behaviour can be replaced from
 * outside this class.
 */
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// Battle buff change
  /// </summary>
  public sealed class DiffBattleBuff : Google.Protobuf.IMessage<DiffBattleBuff>
      , Google.Protobuf.IMessage, System.IEquatable<DiffBattleBuff>, Google.Protobuf.IDeepCloneable<DiffBattleBuff> {
    /// <summary>
    /// Shared parser whose factory supplies a fresh empty instance for each message it reads.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<DiffBattleBuff> _parser = new Google.Protobuf.MessageParser<DiffBattleBuff>(() => new DiffBattleBuff());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in. Equals, GetHashCode, WriteTo
    /// and CalculateSize all treat null as having no unknown fields.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    /// <summary>
    /// Each static bridge below pairs with the one member named in it. While a bridge is null, that
    /// member runs its own body unchanged.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Buffid;
    private static XLua.DelegateBridge __Hotfix0_set_Buffid;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Effect;
    private static XLua.DelegateBridge __Hotfix0_set_Effect;
    private static XLua.DelegateBridge __Hotfix0_get_Round;
    private static XLua.DelegateBridge __Hotfix0_set_Round;
    private static XLua.DelegateBridge __Hotfix0_get_Startround;
    private static XLua.DelegateBridge __Hotfix0_set_Startround;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleBuff() {
        // Fields start unset (null), so the only work here is offering the bridge a chance to act
        // on the new instance.
        if(_c__Hotfix0_ctor != null) {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleBuff(DiffBattleBuff other) : this() {
      Buffid = other.Buffid;
      Type = other.Type;
      Effect = other.Effect;
      Round = other.Round;
      Startround = other.Startround;
      // Cloning the unknown set gives the copy its own instance, so later merges into either
      // message do not show up in the other.
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        // Runs after the copy, so a bridge here sees the already-copied field values.
        if(_c__Hotfix1_ctor != null) {
            _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<DiffBattleBuff> Parser { get {
        if(__Hotfix0_get_Parser != null) {
            return __Hotfix0_get_Parser.__Gen_Delegate_Imp1723();
        }
          return _parser;} }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get {
        if(__Hotfix0_get_Descriptor != null) {
            return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
        }
          // Index 44 selects this type's entry in the list of message types held by
          // DiffReflection's file descriptor.
          return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[44];} }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get {
        if(__Hotfix0_IMessage_get_Descriptor != null) {
            return __Hotfix0_IMessage_get_Descriptor.__Gen_Delegate_Imp1495(this);
        }
          // Lets code holding only an IMessage reach the same static descriptor.
          return Descriptor;} }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleBuff Clone() {
        if(__Hotfix0_Clone != null) {
            return __Hotfix0_Clone.__Gen_Delegate_Imp1724(this);
        }
          // Routes through the copy constructor, so a clone also triggers both constructor
          // bridges.
          return new DiffBattleBuff(this);
    }

    /// <summary>Field number for the "buffid" field.</summary>
    public const int BuffidFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1 with the length-delimited wire type, because a struct
    /// wrapper is encoded as a small embedded message instead of a bare varint.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<int?> _single_buffid_codec = Google.Protobuf.FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null means the field is absent, which differs from an explicit 0.
    /// </summary>
    private int? buffid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Buffid {
      get {
          if(__Hotfix0_get_Buffid != null) {
              return __Hotfix0_get_Buffid.__Gen_Delegate_Imp1592(this);
          }
            return buffid_;} 
      set {
          if(__Hotfix0_set_Buffid != null) {
              __Hotfix0_set_Buffid.__Gen_Delegate_Imp1593(this, value);
              // Returning here means the backing field is written only if the bridge writes it.
              return;
          }
          buffid_ = value;}
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, the length-delimited form of field 2.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<int?> _single_type_codec = Google.Protobuf.FieldCodec.ForStructWrapper<int>(18);
    private int? type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Type {
      get {
          if(__Hotfix0_get_Type != null) {
              return __Hotfix0_get_Type.__Gen_Delegate_Imp1592(this);
          }
            return type_;} 
      set {
          if(__Hotfix0_set_Type != null) {
              __Hotfix0_set_Type.__Gen_Delegate_Imp1593(this, value);
              return;
          }
          type_ = value;}
    }

    /// <summary>Field number for the "effect" field.</summary>
    public const int EffectFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2 for field 3.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<int?> _single_effect_codec = Google.Protobuf.FieldCodec.ForStructWrapper<int>(26);
    private int? effect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Effect {
      get {
          if(__Hotfix0_get_Effect != null) {
              return __Hotfix0_get_Effect.__Gen_Delegate_Imp1592(this);
          }
            return effect_;} 
      set {
          if(__Hotfix0_set_Effect != null) {
              __Hotfix0_set_Effect.__Gen_Delegate_Imp1593(this, value);
              return;
          }
          effect_ = value;}
    }

    /// <summary>Field number for the "round" field.</summary>
    public const int RoundFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2 for field 4.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<int?> _single_round_codec = Google.Protobuf.FieldCodec.ForStructWrapper<int>(34);
    private int? round_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Round {
      get {
          if(__Hotfix0_get_Round != null) {
              return __Hotfix0_get_Round.__Gen_Delegate_Imp1592(this);
          }
            return round_;} 
      set {
          if(__Hotfix0_set_Round != null) {
              __Hotfix0_set_Round.__Gen_Delegate_Imp1593(this, value);
              return;
          }
          round_ = value;}
    }

    /// <summary>Field number for the "startround" field.</summary>
    public const int StartroundFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2 for field 5.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<int?> _single_startround_codec = Google.Protobuf.FieldCodec.ForStructWrapper<int>(42);
    private int? startround_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Startround {
      get {
          if(__Hotfix0_get_Startround != null) {
              return __Hotfix0_get_Startround.__Gen_Delegate_Imp1592(this);
          }
            return startround_;} 
      set {
          if(__Hotfix0_set_Startround != null) {
              __Hotfix0_set_Startround.__Gen_Delegate_Imp1593(this, value);
              return;
          }
          startround_ = value;}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        if(__Hotfix0_Equals != null) {
            return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
        }
        
        // Any object that is not a DiffBattleBuff becomes null here, so the typed overload returns
        // false for it.
        return Equals(other as DiffBattleBuff);
    }
    /// <summary>
    /// Exposes object's reference-based Equals, which calls on this instance would otherwise route
    /// to the override.
    /// </summary>
    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffBattleBuff other) {
        if(__Hotfix1_Equals != null) {
            return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
        }
        
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // These are lifted nullable comparisons, so an absent field (null) and an explicit 0 count
      // as different.
      if (Buffid != other.Buffid) return false;
      if (Type != other.Type) return false;
      if (Effect != other.Effect) return false;
      if (Round != other.Round) return false;
      if (Startround != other.Startround) return false;
      // The static object.Equals returns true when both unknown sets are null and otherwise defers
      // to the set's own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        if(__Hotfix0_GetHashCode != null) {
            return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
        }
        
      // Starts at 1 and XORs in the hash of each present field. An int's hash is its own value, so
      // a field set to 0 XORs in 0 and hashes the same as an absent one. This stays consistent,
      // because equal messages still get equal hashes.
      int hash = 1;
      if (buffid_ != null) hash ^= Buffid.GetHashCode();
      if (type_ != null) hash ^= Type.GetHashCode();
      if (effect_ != null) hash ^= Effect.GetHashCode();
      if (round_ != null) hash ^= Round.GetHashCode();
      if (startround_ != null) hash ^= Startround.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
    /// <summary>
    /// Exposes object's identity-based hash alongside the override.
    /// </summary>
    private int BaseGetHashCode() {
      return base.GetHashCode();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        if(__Hotfix0_ToString != null) {
            return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
        }
        
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }
    /// <summary>
    /// Exposes object's ToString, which yields the type name, unlike the JSON text above.
    /// </summary>
    private string BaseToString() {
      return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
        if(__Hotfix0_WriteTo != null) {
            __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
            return;
        }
        
      // Fields are written in ascending field-number order and unknown fields last. Absent fields
      // produce no bytes at all.
      if (buffid_ != null) {
        _single_buffid_codec.WriteTagAndValue(output, Buffid);
      }
      if (type_ != null) {
        _single_type_codec.WriteTagAndValue(output, Type);
      }
      if (effect_ != null) {
        _single_effect_codec.WriteTagAndValue(output, Effect);
      }
      if (round_ != null) {
        _single_round_codec.WriteTagAndValue(output, Round);
      }
      if (startround_ != null) {
        _single_startround_codec.WriteTagAndValue(output, Startround);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        if(__Hotfix0_CalculateSize != null) {
            return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
        }
        
      // Must check the same conditions as WriteTo, in the same way. Otherwise the size reported
      // for this message, for example as the length prefix when it is nested, would not match the
      // bytes actually written.
      int size = 0;
      if (buffid_ != null) {
        size += _single_buffid_codec.CalculateSizeWithTag(Buffid);
      }
      if (type_ != null) {
        size += _single_type_codec.CalculateSizeWithTag(Type);
      }
      if (effect_ != null) {
        size += _single_effect_codec.CalculateSizeWithTag(Effect);
      }
      if (round_ != null) {
        size += _single_round_codec.CalculateSizeWithTag(Round);
      }
      if (startround_ != null) {
        size += _single_startround_codec.CalculateSizeWithTag(Startround);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffBattleBuff other) {
        if(__Hotfix0_MergeFrom != null) {
            __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
            return;
        }
        
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.buffid_ != null) {
        // A set source value replaces this one only when this field is unset or the source is
        // non-zero. For example, if Buffid is 7 and other.Buffid is 0, Buffid stays 7. If Buffid
        // is null and other.Buffid is 0, Buffid becomes 0.
        if (buffid_ == null || other.Buffid != 0) {
          Buffid = other.Buffid;
        }
      }
      if (other.type_ != null) {
        if (type_ == null || other.Type != 0) {
          Type = other.Type;
        }
      }
      if (other.effect_ != null) {
        if (effect_ == null || other.Effect != 0) {
          Effect = other.Effect;
        }
      }
      if (other.round_ != null) {
        if (round_ == null || other.Round != 0) {
          Round = other.Round;
        }
      }
      if (other.startround_ != null) {
        if (startround_ == null || other.Startround != 0) {
          Startround = other.Startround;
        }
      }
      // Combines both unknown sets into the result kept on this message; the source's set is only
      // read.
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
        if(__Hotfix1_MergeFrom != null) {
            __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
            return;
        }
        
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are kept in the unknown set, so WriteTo emits them again after
            // the known fields.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_buffid_codec.Read(input);
            // Uses the same rule as the message merge. If a field occurs twice in the input, a
            // later non-zero value overwrites an earlier one, but a later 0 does not replace a
            // value already set.
            if (buffid_ == null || value != 0) {
              Buffid = value;
            }
            break;
          }
          case 18: {
            int? value = _single_type_codec.Read(input);
            if (type_ == null || value != 0) {
              Type = value;
            }
            break;
          }
          case 26: {
            int? value = _single_effect_codec.Read(input);
            if (effect_ == null || value != 0) {
              Effect = value;
            }
            break;
          }
          case 34: {
            int? value = _single_round_codec.Read(input);
            if (round_ == null || value != 0) {
              Round = value;
            }
            break;
          }
          case 42: {
            int? value = _single_startround_codec.Read(input);
            if (startround_ == null || value != 0) {
              Startround = value;
            }
            break;
          }
        }
      }
    }

  }

}

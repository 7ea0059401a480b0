/*
 * Defines three protobuf wire messages for the hurt schema. The first carries three int32 values,
 * the second carries an int32 plus an int-to-int map, and the third carries a single int32. Each
 * class reads itself from a CodedInputStream in MergeFrom, writes itself in WriteTo and reports
 * its encoded length in CalculateSize. The static Parser hands an empty instance to protobuf's
 * parser, which fills it through MergeFrom. Every member first checks a static DelegateBridge
 * field; when that field is set, the call goes to it and the C# body is skipped. Tags a class does
 * not recognise are kept in an UnknownFieldSet and written back after the known fields.
 */
using System;
using System.Diagnostics;
using System.Linq;
using XLua;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;

namespace Org.Star.Io.Protobuf {
  #region Messages
  /// <summary>
  /// Message with three int32 fields numbered 1 to 3. A value of zero counts as unset, so it is
  /// never written, is left out of the hash and is never merged over an existing value.
  /// </summary>
  public sealed class CTreatment : pb::IMessage<CTreatment>
      , pb::IDeepCloneable<CTreatment>, IEquatable<CTreatment> {
      /// <summary>
      /// Holds wire fields whose tags this class does not handle. It stays null until the first
      /// such tag is read, and each use below either tests for null or goes through a static helper
      /// that accepts null.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// When set, this bridge replaces the body of the parameterless constructor. The C# body is
      /// empty, so without a bridge the instance keeps its field defaults.
      /// </summary>
      static DelegateBridge _c__Hotfix0_ctor = null;
      /// <summary>
      /// Bridge for the copy constructor. It runs only after the fields and unknown fields have
      /// been copied, so it receives an already filled instance.
      /// </summary>
      static DelegateBridge _c__Hotfix1_ctor = null;

      [DebuggerNonUserCode]
      public CTreatment() {
          if (!ReferenceEquals(_c__Hotfix0_ctor, null)) {
              _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
              return;
          }

      }

      [DebuggerNonUserCode]
      public CTreatment(CTreatment other) : this() {
          type_ = other.type_;
          stype_ = other.stype_;
          count_ = other.count_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
          if (!ReferenceEquals(_c__Hotfix1_ctor, null)) {
              _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
              return;
          }

      }
      static DelegateBridge __Hotfix0_get_Parser = null;
      /// <summary>
      /// The factory gives the parser a fresh empty instance, which the parser then fills from
      /// input through MergeFrom(CodedInputStream).
      /// </summary>
      private static readonly pb::MessageParser<CTreatment> _parser = new pb::MessageParser<CTreatment>(() => new CTreatment());

      [DebuggerNonUserCode]
      public static pb::MessageParser<CTreatment> Parser { get {
                      if (!ReferenceEquals(__Hotfix0_get_Parser, null)) {
                          return __Hotfix0_get_Parser.__Gen_Delegate_Imp1823();
                      }

                      return _parser; } }
      static DelegateBridge __Hotfix0_get_Descriptor = null;

      [DebuggerNonUserCode]
      public static pb::Reflection.MessageDescriptor Descriptor {
        get { 
                  if (!ReferenceEquals(__Hotfix0_get_Descriptor, null)) {
                      return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
                  }

                  // Index 0 ties this class to the first message type in the file descriptor. The
                  // indices 0, 1 and 2 used by the three classes must follow the order in which
                  // the messages appear in the schema.
                  return global::Org.Star.Io.Protobuf.HurtReflection.Descriptor.MessageTypes[0]; }
      }
      static DelegateBridge __Hotfix0_get_MessageDescriptor = null;

      [DebuggerNonUserCode]
      pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
        get { 
                  if (!ReferenceEquals(__Hotfix0_get_MessageDescriptor, null)) {
                      return __Hotfix0_get_MessageDescriptor.__Gen_Delegate_Imp1495(this);
                  }

                  return Descriptor; }
      }
      static DelegateBridge __Hotfix0_Clone = null;

      [DebuggerNonUserCode]
      public CTreatment Clone() {
          if (!ReferenceEquals(__Hotfix0_Clone, null)) {
              return __Hotfix0_Clone.__Gen_Delegate_Imp1824(this);
          }

          return new CTreatment(this);
      }
      static DelegateBridge __Hotfix0_get_Type = null;
      static DelegateBridge __Hotfix0_set_Type = null;

      /// <summary>Field number for the "type" field.</summary>
      public const int TypeFieldNumber = 1;
      /// <summary>
      /// Backing value for field 1. The default of 0 means the field is absent on the wire.
      /// </summary>
      private int type_;

      [DebuggerNonUserCode]
      public int Type {
        get { 
                  if (!ReferenceEquals(__Hotfix0_get_Type, null)) {
                      return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
                  }

                  return type_; }
        set { 
                  if (!ReferenceEquals(__Hotfix0_set_Type, null)) {
                      __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
                      return;
                  }

                  type_ = value;
                }
      }
      static DelegateBridge __Hotfix0_get_Stype = null;
      static DelegateBridge __Hotfix0_set_Stype = null;

      /// <summary>Field number for the "stype" field.</summary>
      public const int StypeFieldNumber = 2;
      /// <summary>
      /// Backing value for field 2; as with type_, 0 means the field is not sent.
      /// </summary>
      private int stype_;

      [DebuggerNonUserCode]
      public int Stype {
        get { 
                  if (!ReferenceEquals(__Hotfix0_get_Stype, null)) {
                      return __Hotfix0_get_Stype.__Gen_Delegate_Imp19(this);
                  }

                  return stype_; }
        set { 
                  if (!ReferenceEquals(__Hotfix0_set_Stype, null)) {
                      __Hotfix0_set_Stype.__Gen_Delegate_Imp20(this, value);
                      return;
                  }

                  stype_ = value;
                }
      }
      static DelegateBridge __Hotfix0_get_Count = null;
      static DelegateBridge __Hotfix0_set_Count = null;

      /// <summary>Field number for the "count" field.</summary>
      public const int CountFieldNumber = 3;
      /// <summary>
      /// Backing value for field 3; as with type_, 0 means the field is not sent.
      /// </summary>
      private int count_;

      [DebuggerNonUserCode]
      public int Count {
        get { 
                  if (!ReferenceEquals(__Hotfix0_get_Count, null)) {
                      return __Hotfix0_get_Count.__Gen_Delegate_Imp19(this);
                  }

                  return count_; }
        set { 
                  if (!ReferenceEquals(__Hotfix0_set_Count, null)) {
                      __Hotfix0_set_Count.__Gen_Delegate_Imp20(this, value);
                      return;
                  }

                  count_ = value;
                }
      }
      static DelegateBridge __Hotfix0_Equals = null;

      [DebuggerNonUserCode]
      public override bool Equals(object other) {
          if (!ReferenceEquals(__Hotfix0_Equals, null)) {
              return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
          }

          return Equals(other as CTreatment);
      }
      /// <summary>
      /// Calls object.Equals directly, bypassing the override above, and so compares by reference.
      /// </summary>
      private bool BaseEquals(object P0) { return base.Equals(P0); }
      static DelegateBridge __Hotfix1_Equals = null;

      [DebuggerNonUserCode]
      public bool Equals(CTreatment other) {
          if (!ReferenceEquals(__Hotfix1_Equals, null)) {
              return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
          }

          if (ReferenceEquals(other, null)) {
              return false;
          }
          if (ReferenceEquals(other, this)) {
              return true;
          }
          if (Type != other.Type) return false;
          if (Stype != other.Stype) return false;
          if (Count != other.Count) return false;
          // The static object.Equals treats two null sets as equal. Two messages that differ only
          // in an unrecognised tag read from input therefore compare unequal.
          return Equals(_unknownFields, other._unknownFields);
      }
      static DelegateBridge __Hotfix0_GetHashCode = null;

      [DebuggerNonUserCode]
      public override int GetHashCode() {
          if (!ReferenceEquals(__Hotfix0_GetHashCode, null)) {
              return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
          }

          int hash = 1;
          if (Type != 0) hash ^= Type.GetHashCode();
          if (Stype != 0) hash ^= Stype.GetHashCode();
          if (Count != 0) hash ^= Count.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
      }
      /// <summary>
      /// Calls object.GetHashCode directly, bypassing the override above.
      /// </summary>
      private int BaseGetHashCode() { return base.GetHashCode(); }
      static DelegateBridge __Hotfix0_ToString = null;

      [DebuggerNonUserCode]
      public override string ToString() {
          if (!ReferenceEquals(__Hotfix0_ToString, null)) {
              return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
          }

          // Formats the message as JSON text for logs and debugging.
          return pb::JsonFormatter.ToDiagnosticString(this);
      }
      private string BaseToString() { return base.ToString(); }
      static DelegateBridge __Hotfix0_WriteTo = null;

      [DebuggerNonUserCode]
      public void WriteTo(pb::CodedOutputStream output) {
          if (!ReferenceEquals(__Hotfix0_WriteTo, null)) {
              __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
              return;
          }

          if (Type != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Type);
          }
          if (Stype != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(Stype);
          }
          if (Count != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(Count);
          }
          if (_unknownFields != null) {
            // Unknown fields are written last, so data that was read but not understood survives a
            // read and write round trip.
            _unknownFields.WriteTo(output);
          }
      }
      static DelegateBridge __Hotfix0_CalculateSize = null;

      [DebuggerNonUserCode]
      public int CalculateSize() {
          if (!ReferenceEquals(__Hotfix0_CalculateSize, null)) {
              return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
          }

          int size = 0;
          if (Type != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
          }
          if (Stype != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stype);
          }
          if (Count != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
      }
      static DelegateBridge __Hotfix0_MergeFrom = null;

      [DebuggerNonUserCode]
      public void MergeFrom(CTreatment other) {
          if (!ReferenceEquals(__Hotfix0_MergeFrom, null)) {
              __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
              return;
          }

          if (other == null) {
            return;
          }
          if (other.Type != 0) {
            Type = other.Type;
          }
          if (other.Stype != 0) {
            Stype = other.Stype;
          }
          if (other.Count != 0) {
            Count = other.Count;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
      static DelegateBridge __Hotfix1_MergeFrom = null;

      [DebuggerNonUserCode]
      public void MergeFrom(pb::CodedInputStream input) {
          if (!ReferenceEquals(__Hotfix1_MergeFrom, null)) {
              __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
              return;
          }

          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // MergeFieldFrom consumes the value that follows the current tag and records it,
                // creating the set on first use.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                Type = input.ReadInt32();
                break;
              }
              case 16: {
                Stype = input.ReadInt32();
                break;
              }
              case 24: {
                Count = input.ReadInt32();
                break;
              }
            }
          }
      }

  }

  /// <summary>
  /// Message with an int32 in field 1 and an int-to-int map in field 2. Unlike the scalar field,
  /// the map always exists and is always part of equality and hashing.
  /// </summary>
  public sealed class CTreatmentAll : pb::IMessage<CTreatmentAll>
      , pb::IDeepCloneable<CTreatmentAll>, IEquatable<CTreatmentAll> {
      /// <summary>
      /// Unknown wire fields; null until an unrecognised tag is read.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;
      static DelegateBridge _c__Hotfix0_ctor = null;
      static DelegateBridge _c__Hotfix1_ctor = null;

      [DebuggerNonUserCode]
      public CTreatmentAll() {
          // The map is created before the bridge check, so it is non-null even when a constructor
          // bridge takes over. The copy constructor also gets this empty map through its this()
          // call.
          hurtMap_ = new pbc::MapField<int, int>();
          if (!ReferenceEquals(_c__Hotfix0_ctor, null)) {
              _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
              return;
          }

      }

      [DebuggerNonUserCode]
      public CTreatmentAll(CTreatmentAll other) : this() {
          type_ = other.type_;
          // Replaces the empty map made by this() with a copy of the source map, so later changes
          // to either map do not reach the other.
          hurtMap_ = other.hurtMap_.Clone();
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
          if (!ReferenceEquals(_c__Hotfix1_ctor, null)) {
              _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
              return;
          }

      }
      static DelegateBridge __Hotfix0_get_Parser = null;
      /// <summary>
      /// Factory for the shared parser; each parse starts from an instance whose map is already
      /// allocated and empty.
      /// </summary>
      private static readonly pb::MessageParser<CTreatmentAll> _parser = new pb::MessageParser<CTreatmentAll>(() => new CTreatmentAll());

      [DebuggerNonUserCode]
      public static pb::MessageParser<CTreatmentAll> Parser { get {
                      if (!ReferenceEquals(__Hotfix0_get_Parser, null)) {
                          return __Hotfix0_get_Parser.__Gen_Delegate_Imp1825();
                      }

                      return _parser; } }
      static DelegateBridge __Hotfix0_get_Descriptor = null;

      [DebuggerNonUserCode]
      public static pb::Reflection.MessageDescriptor Descriptor {
        get { 
                  if (!ReferenceEquals(__Hotfix0_get_Descriptor, null)) {
                      return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
                  }

                  // Index 1 selects the second message type in the schema's descriptor.
                  return global::Org.Star.Io.Protobuf.HurtReflection.Descriptor.MessageTypes[1]; }
      }
      static DelegateBridge __Hotfix0_get_MessageDescriptor = null;

      [DebuggerNonUserCode]
      pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
        get { 
                  if (!ReferenceEquals(__Hotfix0_get_MessageDescriptor, null)) {
                      return __Hotfix0_get_MessageDescriptor.__Gen_Delegate_Imp1495(this);
                  }

                  return Descriptor; }
      }
      static DelegateBridge __Hotfix0_Clone = null;

      [DebuggerNonUserCode]
      public CTreatmentAll Clone() {
          if (!ReferenceEquals(__Hotfix0_Clone, null)) {
              return __Hotfix0_Clone.__Gen_Delegate_Imp1826(this);
          }

          return new CTreatmentAll(this);
      }
      static DelegateBridge __Hotfix0_get_Type = null;
      static DelegateBridge __Hotfix0_set_Type = null;

      /// <summary>Field number for the "type" field.</summary>
      public const int TypeFieldNumber = 1;
      /// <summary>
      /// Backing value for field 1; 0 means it is not sent.
      /// </summary>
      private int type_;

      [DebuggerNonUserCode]
      public int Type {
        get { 
                  if (!ReferenceEquals(__Hotfix0_get_Type, null)) {
                      return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
                  }

                  return type_; }
        set { 
                  if (!ReferenceEquals(__Hotfix0_set_Type, null)) {
                      __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
                      return;
                  }

                  type_ = value;
                }
      }
      static DelegateBridge __Hotfix0_get_HurtMap = null;

      /// <summary>Field number for the "hurt_map" field.</summary>
      public const int HurtMapFieldNumber = 2;
      /// <summary>
      /// Describes how one map entry is framed: the key as a varint under tag 8, the value as a
      /// varint under tag 16, and the whole entry as a length-delimited record under tag 18. Tag 18
      /// is field 2 with wire type 2. An entry 5 → 100 is written as 18, 4, 8, 5, 16, 100, six
      /// bytes in all.
      /// </summary>
      private static readonly pbc::MapField<int, int>.Codec _map_hurtMap_codec
          = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 18);
      /// <summary>
      /// Readonly and exposed only through a getter, so callers change the map's contents in place
      /// and cannot replace the map.
      /// </summary>
      private readonly pbc::MapField<int, int> hurtMap_;

      [DebuggerNonUserCode]
      public pbc::MapField<int, int> HurtMap {
        get { 
                  if (!ReferenceEquals(__Hotfix0_get_HurtMap, null)) {
                      // A bridge here can return a different map object from hurtMap_. WriteTo,
                      // CalculateSize and the typed MergeFrom use the field directly, while Equals
                      // and GetHashCode use this property.
                      return __Hotfix0_get_HurtMap.__Gen_Delegate_Imp1535(this);
                  }

                  return hurtMap_; }
      }
      static DelegateBridge __Hotfix0_Equals = null;

      [DebuggerNonUserCode]
      public override bool Equals(object other) {
          if (!ReferenceEquals(__Hotfix0_Equals, null)) {
              return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
          }

          // The cast uses "as", so an argument of any other type becomes null and the typed
          // overload returns false.
          return Equals(other as CTreatmentAll);
      }
      /// <summary>
      /// Calls object.Equals directly, bypassing the override above.
      /// </summary>
      private bool BaseEquals(object P0) { return base.Equals(P0); }
      static DelegateBridge __Hotfix1_Equals = null;

      [DebuggerNonUserCode]
      public bool Equals(CTreatmentAll other) {
          if (!ReferenceEquals(__Hotfix1_Equals, null)) {
              return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
          }

          if (ReferenceEquals(other, null)) {
              return false;
          }
          if (ReferenceEquals(other, this)) {
              return true;
          }
          if (Type != other.Type) return false;
          // MapField.Equals compares keys and their values and does not depend on insertion order.
          if (!HurtMap.Equals(other.HurtMap)) return false;
          return Equals(_unknownFields, other._unknownFields);
      }
      static DelegateBridge __Hotfix0_GetHashCode = null;

      [DebuggerNonUserCode]
      public override int GetHashCode() {
          if (!ReferenceEquals(__Hotfix0_GetHashCode, null)) {
              return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
          }

          int hash = 1;
          if (Type != 0) hash ^= Type.GetHashCode();
          hash ^= HurtMap.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
      }
      /// <summary>
      /// Calls object.GetHashCode directly, bypassing the override above.
      /// </summary>
      private int BaseGetHashCode() { return base.GetHashCode(); }
      static DelegateBridge __Hotfix0_ToString = null;

      [DebuggerNonUserCode]
      public override string ToString() {
          if (!ReferenceEquals(__Hotfix0_ToString, null)) {
              return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
          }

          // Formats the message as JSON text, including the map entries.
          return pb::JsonFormatter.ToDiagnosticString(this);
      }
      private string BaseToString() { return base.ToString(); }
      static DelegateBridge __Hotfix0_WriteTo = null;

      [DebuggerNonUserCode]
      public void WriteTo(pb::CodedOutputStream output) {
          if (!ReferenceEquals(__Hotfix0_WriteTo, null)) {
              __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
              return;
          }

          if (Type != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Type);
          }
          // Uses the same static codec as CalculateSize and the parser, so written and read
          // entries are framed the same way.
          hurtMap_.WriteTo(output, _map_hurtMap_codec);
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
      }
      static DelegateBridge __Hotfix0_CalculateSize = null;

      [DebuggerNonUserCode]
      public int CalculateSize() {
          if (!ReferenceEquals(__Hotfix0_CalculateSize, null)) {
              return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
          }

          int size = 0;
          if (Type != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
          }
          size += hurtMap_.CalculateSize(_map_hurtMap_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
      }
      static DelegateBridge __Hotfix0_MergeFrom = null;

      [DebuggerNonUserCode]
      public void MergeFrom(CTreatmentAll other) {
          if (!ReferenceEquals(__Hotfix0_MergeFrom, null)) {
              __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
              return;
          }

          if (other == null) {
            return;
          }
          if (other.Type != 0) {
            Type = other.Type;
          }
          // Entries from other are copied into this map. A key that is already present takes the
          // value from other.
          foreach (var entry in other.hurtMap_) {
            hurtMap_[entry.Key] = entry.Value;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
      static DelegateBridge __Hotfix1_MergeFrom = null;

      [DebuggerNonUserCode]
      public void MergeFrom(pb::CodedInputStream input) {
          if (!ReferenceEquals(__Hotfix1_MergeFrom, null)) {
              __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
              return;
          }

          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                Type = input.ReadInt32();
                break;
              }
              case 18: {
                hurtMap_.AddEntriesFrom(input, _map_hurtMap_codec);
                break;
              }
            }
          }
      }

  }

  /// <summary>
  /// Message with a single int32 in field 1 and no other known content.
  /// </summary>
  public sealed class CClearHurt : pb::IMessage<CClearHurt>
      , pb::IDeepCloneable<CClearHurt>, IEquatable<CClearHurt> {
      /// <summary>
      /// Unknown wire fields; null until an unrecognised tag is read.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;
      static DelegateBridge _c__Hotfix0_ctor = null;
      static DelegateBridge _c__Hotfix1_ctor = null;

      [DebuggerNonUserCode]
      public CClearHurt() {
          if (!ReferenceEquals(_c__Hotfix0_ctor, null)) {
              _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
              return;
          }

      }

      [DebuggerNonUserCode]
      public CClearHurt(CClearHurt other) : this() {
          type_ = other.type_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
          if (!ReferenceEquals(_c__Hotfix1_ctor, null)) {
              _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
              return;
          }

      }
      static DelegateBridge __Hotfix0_get_Parser = null;
      /// <summary>
      /// Factory for the shared parser; each parse starts from an empty instance.
      /// </summary>
      private static readonly pb::MessageParser<CClearHurt> _parser = new pb::MessageParser<CClearHurt>(() => new CClearHurt());

      [DebuggerNonUserCode]
      public static pb::MessageParser<CClearHurt> Parser { get {
                      if (!ReferenceEquals(__Hotfix0_get_Parser, null)) {
                          return __Hotfix0_get_Parser.__Gen_Delegate_Imp1827();
                      }

                      return _parser; } }
      static DelegateBridge __Hotfix0_get_Descriptor = null;

      [DebuggerNonUserCode]
      public static pb::Reflection.MessageDescriptor Descriptor {
        get { 
                  if (!ReferenceEquals(__Hotfix0_get_Descriptor, null)) {
                      return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
                  }

                  // Index 2 selects the third message type in the schema's descriptor.
                  return global::Org.Star.Io.Protobuf.HurtReflection.Descriptor.MessageTypes[2]; }
      }
      static DelegateBridge __Hotfix0_get_MessageDescriptor = null;

      [DebuggerNonUserCode]
      pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
        get { 
                  if (!ReferenceEquals(__Hotfix0_get_MessageDescriptor, null)) {
                      return __Hotfix0_get_MessageDescriptor.__Gen_Delegate_Imp1495(this);
                  }

                  return Descriptor; }
      }
      static DelegateBridge __Hotfix0_Clone = null;

      [DebuggerNonUserCode]
      public CClearHurt Clone() {
          if (!ReferenceEquals(__Hotfix0_Clone, null)) {
              return __Hotfix0_Clone.__Gen_Delegate_Imp1828(this);
          }

          return new CClearHurt(this);
      }
      static DelegateBridge __Hotfix0_get_Type = null;
      static DelegateBridge __Hotfix0_set_Type = null;

      /// <summary>Field number for the "type" field.</summary>
      public const int TypeFieldNumber = 1;
      /// <summary>
      /// Backing value for field 1; 0 means it is not sent.
      /// </summary>
      private int type_;

      [DebuggerNonUserCode]
      public int Type {
        get { 
                  if (!ReferenceEquals(__Hotfix0_get_Type, null)) {
                      return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
                  }

                  return type_; }
        set { 
                  if (!ReferenceEquals(__Hotfix0_set_Type, null)) {
                      __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
                      return;
                  }

                  type_ = value;
                }
      }
      static DelegateBridge __Hotfix0_Equals = null;

      [DebuggerNonUserCode]
      public override bool Equals(object other) {
          if (!ReferenceEquals(__Hotfix0_Equals, null)) {
              return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
          }

          // The cast uses "as", so an argument of any other type becomes null and the typed
          // overload returns false.
          return Equals(other as CClearHurt);
      }
      /// <summary>
      /// Calls object.Equals directly, bypassing the override above.
      /// </summary>
      private bool BaseEquals(object P0) { return base.Equals(P0); }
      static DelegateBridge __Hotfix1_Equals = null;

      [DebuggerNonUserCode]
      public bool Equals(CClearHurt other) {
          if (!ReferenceEquals(__Hotfix1_Equals, null)) {
              return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
          }

          if (ReferenceEquals(other, null)) {
              return false;
          }
          if (ReferenceEquals(other, this)) {
              return true;
          }
          if (Type != other.Type) return false;
          return Equals(_unknownFields, other._unknownFields);
      }
      static DelegateBridge __Hotfix0_GetHashCode = null;

      [DebuggerNonUserCode]
      public override int GetHashCode() {
          if (!ReferenceEquals(__Hotfix0_GetHashCode, null)) {
              return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
          }

          int hash = 1;
          if (Type != 0) hash ^= Type.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
      }
      /// <summary>
      /// Calls object.GetHashCode directly, bypassing the override above.
      /// </summary>
      private int BaseGetHashCode() { return base.GetHashCode(); }
      static DelegateBridge __Hotfix0_ToString = null;

      [DebuggerNonUserCode]
      public override string ToString() {
          if (!ReferenceEquals(__Hotfix0_ToString, null)) {
              return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
          }

          // Formats the message as JSON text for logs and debugging.
          return pb::JsonFormatter.ToDiagnosticString(this);
      }
      private string BaseToString() { return base.ToString(); }
      static DelegateBridge __Hotfix0_WriteTo = null;

      [DebuggerNonUserCode]
      public void WriteTo(pb::CodedOutputStream output) {
          if (!ReferenceEquals(__Hotfix0_WriteTo, null)) {
              __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
              return;
          }

          if (Type != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Type);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
      }
      static DelegateBridge __Hotfix0_CalculateSize = null;

      [DebuggerNonUserCode]
      public int CalculateSize() {
          if (!ReferenceEquals(__Hotfix0_CalculateSize, null)) {
              return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
          }

          int size = 0;
          if (Type != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
      }
      static DelegateBridge __Hotfix0_MergeFrom = null;

      [DebuggerNonUserCode]
      public void MergeFrom(CClearHurt other) {
          if (!ReferenceEquals(__Hotfix0_MergeFrom, null)) {
              __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
              return;
          }

          if (other == null) {
            return;
          }
          if (other.Type != 0) {
            Type = other.Type;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
      static DelegateBridge __Hotfix1_MergeFrom = null;

      [DebuggerNonUserCode]
      public void MergeFrom(pb::CodedInputStream input) {
          if (!ReferenceEquals(__Hotfix1_MergeFrom, null)) {
              __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
              return;
          }

          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                Type = input.ReadInt32();
                break;
              }
            }
          }
      }

  }

  #endregion Messages
}

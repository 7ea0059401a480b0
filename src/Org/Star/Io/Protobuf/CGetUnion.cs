/*
 * Protocol Buffers message class holding one int32 field, Type, as field number 1, plus any
 * unrecognized fields met while parsing. Every member first reads its own static XLua
 * DelegateBridge field. When that field is set, the member hands the call to it and returns its
 * result instead of running the normal body. Parsing goes through Parser or
 * MergeFrom(CodedInputStream), and serialization goes through CalculateSize and WriteTo. Both
 * sides skip Type when it is 0, so a default instance encodes to zero bytes, and equality, hashing
 * and merging follow the same zero-means-absent rule.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
using XLua;

#pragma warning disable 1591, 0612, 3021
#region Messages
namespace Org.Star.Io.Protobuf {
  public sealed class CGetUnion : IMessage<CGetUnion>, IEquatable<CGetUnion> {
    /// <summary>
    /// Holds fields whose tags MergeFrom(CodedInputStream) does not recognize. It stays null until
    /// the first such tag arrives and is written after Type, so unrecognized data survives a
    /// parse-and-reserialize round trip.
    /// </summary>
    private UnknownFieldSet _unknownFields;

    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge _c__Hotfix1_ctor;
    private static DelegateBridge __Hotfix0_get_Parser;
    private static DelegateBridge __Hotfix0_get_Descriptor;
    private static DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static DelegateBridge __Hotfix0_Clone;
    private static DelegateBridge __Hotfix0_get_Type;
    private static DelegateBridge __Hotfix0_set_Type;
    private static DelegateBridge __Hotfix0_Equals;
    private static DelegateBridge __Hotfix1_Equals;
    private static DelegateBridge __Hotfix0_GetHashCode;
    private static DelegateBridge __Hotfix0_ToString;
    private static DelegateBridge __Hotfix0_WriteTo;
    private static DelegateBridge __Hotfix0_CalculateSize;
    private static DelegateBridge __Hotfix0_MergeFrom;
    private static DelegateBridge __Hotfix1_MergeFrom;

    [DebuggerNonUserCode]
    public CGetUnion() {
      DelegateBridge hotfix = _c__Hotfix0_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [DebuggerNonUserCode]
    public CGetUnion(CGetUnion other) : this() {
      // this() has already run here, including the parameterless constructor's bridge. The copy's
      // own bridge runs last, after Type and the unknown fields are copied, so it sees the
      // finished copy.
      type_ = other.type_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
      DelegateBridge hotfix = _c__Hotfix1_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }
      
    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;

    /// <summary>
    /// Created once for the type; its factory makes a fresh, empty instance for each parse.
    /// </summary>
    private static readonly MessageParser<CGetUnion> _parser = new MessageParser<CGetUnion>(() => new CGetUnion());

    [DebuggerNonUserCode]
    public static MessageParser<CGetUnion> Parser {
      get {
        DelegateBridge hotfix = __Hotfix0_get_Parser;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp2290();
        }
        return _parser;
      }
    }

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get {
        DelegateBridge hotfix = __Hotfix0_get_Descriptor;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1494();
        }
        // Looked up by position, so it depends on the order of message types in the
        // UnionReflection file descriptor.
        return UnionReflection.Descriptor.MessageTypes[40];
      }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get {
        DelegateBridge hotfix = __Hotfix0_IMessage_get_Descriptor;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor;
      }
    }

    [DebuggerNonUserCode]
    public CGetUnion Clone() {
      DelegateBridge hotfix = __Hotfix0_Clone;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp2291(this);
      }
      return new CGetUnion(this);
    }

    [DebuggerNonUserCode]
    public int Type {
      get {
        DelegateBridge hotfix = __Hotfix0_get_Type;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      set {
        DelegateBridge hotfix = __Hotfix0_set_Type;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      DelegateBridge hotfix = __Hotfix0_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      // as yields null for any object that is not a CGetUnion, and the typed overload turns that
      // null into false.
      return Equals(other as CGetUnion);
    }

    [DebuggerNonUserCode]
    public bool Equals(CGetUnion other) {
      DelegateBridge hotfix = __Hotfix1_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Unknown fields count too: two messages with the same Type but different unrecognized data
      // are not equal.
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      DelegateBridge hotfix = __Hotfix0_GetHashCode;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      // A zero Type is skipped, so a default instance hashes to 1, matching how zero is treated as
      // absent on the wire.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      DelegateBridge hotfix = __Hotfix0_ToString;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp16(this);
      }
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      DelegateBridge hotfix = __Hotfix0_WriteTo;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // Tag 8 is field number 1 shifted left three bits, with varint wire type 0. A Type of 0, the
      // default, writes nothing.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      DelegateBridge hotfix = __Hotfix0_CalculateSize;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (Type != 0) {
        // Adds one byte for the tag plus the varint length. Type 300 gives 1 + 2 = 3 bytes, while
        // any negative Type is sign-extended to ten bytes, giving 11.
        size += 1 + CodedOutputStream.ComputeInt32Size(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CGetUnion other) {
      DelegateBridge hotfix = __Hotfix0_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging a message whose Type is 0 leaves this Type
      // unchanged. Merging Type 5 into Type 3 yields 5.
      if (other.Type != 0) {
        Type = other.Type;
      }
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      DelegateBridge hotfix = __Hotfix1_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A repeated tag 8
      // overwrites the earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Any tag other than 8 is stored with its value in _unknownFields, which also moves
            // the stream past that value.
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}
#pragma warning restore 1591, 0612, 3021
#endregion

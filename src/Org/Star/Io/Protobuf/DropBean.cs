/*
 * Protocol buffer message holding one repeated int field, Drop, with copying, equality, hashing,
 * binary encoding, size calculation and merging. Each member and constructor first checks its own
 * static DelegateBridge field and hands the call to it when set. In that case methods skip their
 * own body, while constructors still run theirs. WriteTo and CalculateSize both use the same
 * packed codec, so their byte counts agree. MergeFrom(CodedInputStream) reads both packed and
 * unpacked encodings and keeps unknown fields, so they survive re-serialization.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Google.Protobuf.Collections;
using XLua;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Org.Star.Io.Protobuf  {
  #region Messages
  /// <summary>
  /// 掉落道具信息
  /// </summary>
  public sealed class DropBean : pb::IMessage<DropBean> {
    /// <summary>
    /// Its factory gives each parse a new empty instance, so no parsed message shares state with
    /// another.
    /// </summary>
    private static readonly pb::MessageParser<DropBean> _parser = new pb::MessageParser<DropBean>(() => new DropBean());
    /// <summary>
    /// Null until an unknown field is read or merged in; each user checks it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge _c__Hotfix1_ctor;
    private static DelegateBridge __Hotfix0_get_Parser;
    private static DelegateBridge __Hotfix0_get_Descriptor;
    private static DelegateBridge __Hotfix0_get_IMessage_Descriptor;
    private static DelegateBridge __Hotfix0_Clone;
    private static DelegateBridge __Hotfix0_get_Drop;
    private static DelegateBridge __Hotfix0_Equals;
    private static DelegateBridge __Hotfix1_Equals;
    private static DelegateBridge __Hotfix0_GetHashCode;
    private static DelegateBridge __Hotfix0_ToString;
    private static DelegateBridge __Hotfix0_WriteTo;
    private static DelegateBridge __Hotfix0_CalculateSize;
    private static DelegateBridge __Hotfix0_MergeFrom;
    private static DelegateBridge __Hotfix1_MergeFrom;

    [DebuggerNonUserCode]
    public DropBean() {
      DelegateBridge bridge = _c__Hotfix0_ctor;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp26(this);
      }
    }

    [DebuggerNonUserCode]
    public DropBean(DropBean other) : this() {
      // Runs after this(); other must not be null. The list is cloned, so the copy and the source
      // can be changed independently.
      drop_ = other.drop_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // This bridge runs after the copy and sees the copied state; it does not replace the
      // copying.
      DelegateBridge bridge = _c__Hotfix1_ctor;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, other);
      }
    }

    [DebuggerNonUserCode]
    public static pb::MessageParser<DropBean> Parser {
      get {
        DelegateBridge bridge = __Hotfix0_get_Parser;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp2163();
        }
        return _parser;
      }
    }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get {
        DelegateBridge bridge = __Hotfix0_get_Descriptor;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1494();
        }
        // Index 2 must stay equal to this message's position among the messages StageReflection
        // registers; otherwise Descriptor would describe a different message.
        return global::Org.Star.Io.Protobuf.StageReflection.Descriptor.MessageTypes[2];
      }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        DelegateBridge bridge = __Hotfix0_get_IMessage_Descriptor;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor;
      }
    }

    [DebuggerNonUserCode]
    public DropBean Clone() {
      DelegateBridge bridge = __Hotfix0_Clone;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp2164(this);
      }
      // Goes through the copy constructor, so the clone gets its own Drop list.
      return new DropBean(this);
    }

    /// <summary>Field number for the "drop" field.</summary>
    public const int DropFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 length-delimited, so Drop is written packed. For example, [5, 300] takes 1
    /// tag byte, 1 length byte, 1 byte for 5 and 2 bytes for 300, 5 bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_drop_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// Readonly and never null; callers edit the list in place through Drop.
    /// </summary>
    private readonly pbc::RepeatedField<int> drop_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///掉落道具列表
    /// </summary>
    [DebuggerNonUserCode]
    public pbc::RepeatedField<int> Drop {
      get {
        DelegateBridge bridge = __Hotfix0_get_Drop;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1616(this);
        }
        return drop_;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      DelegateBridge bridge = __Hotfix0_Equals;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp64(this, other);
      }
      // A null argument or one of another type becomes null, which the typed overload answers with
      // false.
      return Equals(other as DropBean);
    }

    [DebuggerNonUserCode]
    public bool Equals(DropBean other) {
      DelegateBridge bridge = __Hotfix1_Equals;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared element by element in order, so the same items in a different order are not
      // equal.
      if(!drop_.Equals(other.drop_)) return false;
      // Two null unknown-field sets count as equal here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      DelegateBridge bridge = __Hotfix0_GetHashCode;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      // Hashes the same members that Equals compares, so equal messages give equal hashes.
      hash ^= drop_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      DelegateBridge bridge = __Hotfix0_ToString;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      DelegateBridge bridge = __Hotfix0_WriteTo;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // An empty Drop with no unknown fields writes nothing, so such a message encodes to zero
      // bytes.
      drop_.WriteTo(output, _repeated_drop_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      DelegateBridge bridge = __Hotfix0_CalculateSize;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      // Uses the same codec as WriteTo, so a length prefix computed from this matches the bytes
      // that WriteTo produces.
      size += drop_.CalculateSize(_repeated_drop_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(DropBean other) {
      DelegateBridge bridge = __Hotfix0_MergeFrom;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      // Appends other's items after this message's own, keeping duplicates.
      drop_.Add(other.drop_);
      // Combines other's unknown fields with this message's, creating the set if this message had
      // none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      DelegateBridge bridge = __Hotfix1_MergeFrom;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of input, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are stored rather than dropped, so they are written back by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // 8 is one unpacked varint element of field 1 and 10 is a packed block; both append to
          // Drop, so several blocks accumulate.
          case 8:
          case 10: {
            drop_.AddEntriesFrom(input, _repeated_drop_codec);
            break;
          }
        }
      }
    }
  }

  #endregion

}

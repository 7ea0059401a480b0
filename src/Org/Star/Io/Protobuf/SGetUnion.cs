/*
 * Protocol Buffers message class with an int32 Type (field 1), a nested DiffUnionBean message Diff
 * (field 2), and unrecognized fields kept from parsing. Every member first checks its own static
 * XLua DelegateBridge and, when it is set, returns the bridge's result instead of running its
 * body. Type follows the zero-means-absent rule, while Diff counts as present whenever it is
 * non-null, even if it holds nothing. Merging and parsing reuse or create this message's own
 * DiffUnionBean and merge into it, rather than taking another message's instance.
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
  public sealed class SGetUnion : IMessage<SGetUnion>, IEquatable<SGetUnion> {
    /// <summary>
    /// Collects fields with unhandled tags. It stays null until one arrives and is written last, so
    /// that data survives re-serialization.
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
    private static DelegateBridge __Hotfix0_get_Diff;
    private static DelegateBridge __Hotfix0_set_Diff;
    private static DelegateBridge __Hotfix0_Equals;
    private static DelegateBridge __Hotfix1_Equals;
    private static DelegateBridge __Hotfix0_GetHashCode;
    private static DelegateBridge __Hotfix0_ToString;
    private static DelegateBridge __Hotfix0_WriteTo;
    private static DelegateBridge __Hotfix0_CalculateSize;
    private static DelegateBridge __Hotfix0_MergeFrom;
    private static DelegateBridge __Hotfix1_MergeFrom;

    [DebuggerNonUserCode]
    public SGetUnion() {
      DelegateBridge hotfix = _c__Hotfix0_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [DebuggerNonUserCode]
    public SGetUnion(SGetUnion other) : this() {
      type_ = other.type_;
      // Diff is set to the other message's Diff.Clone() result, or to null when the other has
      // none. The assignment goes through the Diff setter, so a bridge set on that setter also
      // decides what the copy receives.
      Diff = other.diff_ != null ? other.Diff.Clone() : null;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
      DelegateBridge hotfix = _c__Hotfix1_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }
      
    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;

    /// <summary>Field number for the "diff" field.</summary>
    public const int DiffFieldNumber = 2;
    /// <summary>
    /// Null means field 2 is absent; any non-null instance is written, even an empty one.
    /// </summary>
    private DiffUnionBean diff_;

    private static readonly MessageParser<SGetUnion> _parser = new MessageParser<SGetUnion>(() => new SGetUnion());

    [DebuggerNonUserCode]
    public static MessageParser<SGetUnion> Parser {
      get {
        DelegateBridge hotfix = __Hotfix0_get_Parser;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp2292();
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
        return UnionReflection.Descriptor.MessageTypes[41];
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
    public SGetUnion Clone() {
      DelegateBridge hotfix = __Hotfix0_Clone;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp2293(this);
      }
      return new SGetUnion(this);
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
    public DiffUnionBean Diff {
      get {
        DelegateBridge hotfix = __Hotfix0_get_Diff;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1660(this);
        }
        return diff_;
      }
      set {
        DelegateBridge hotfix = __Hotfix0_set_Diff;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp21(this, value);
          return;
        }
        // Accepts null, which removes field 2 from the encoding.
        diff_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      DelegateBridge hotfix = __Hotfix0_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as SGetUnion);
    }

    [DebuggerNonUserCode]
    public bool Equals(SGetUnion other) {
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
      if (Type != other.Type) return false;
      // The static Equals handles null on either side: two null Diffs match, and otherwise
      // DiffUnionBean's own Equals decides.
      if (!Equals(Diff, other.Diff)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      DelegateBridge hotfix = __Hotfix0_GetHashCode;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // A null Diff is skipped, so it adds nothing to the hash.
      if (diff_ != null) hash ^= Diff.GetHashCode();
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
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // Tag 18 is field 2 with wire type 2. WriteMessage writes the nested message's length and
      // then its bytes, so an empty Diff still costs two bytes.
      if (diff_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Diff);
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
        size += 1 + CodedOutputStream.ComputeInt32Size(Type);
      }
      if (diff_ != null) {
        // ComputeMessageSize includes the length prefix, so a Diff encoding to 5 bytes adds 1 + 1
        // + 5 = 7, and an empty one adds 2.
        size += 1 + CodedOutputStream.ComputeMessageSize(Diff);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(SGetUnion other) {
      DelegateBridge hotfix = __Hotfix0_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.diff_ != null) {
        // When only other has a Diff, an empty one is created first so the merge fills this
        // message's own instance rather than sharing other's. When both have one, other's fields
        // are merged into the existing Diff.
        if (diff_ == null) {
          diff_ = new DiffUnionBean();
        }
        Diff.MergeFrom(other.Diff);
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
      // ReadTag returns 0 at the end of input, ending the loop. A repeated tag 8 overwrites, so
      // the last Type wins.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Any tag besides 8 and 18 is kept with its value in _unknownFields, and the stream
            // moves past it.
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // A second tag-18 record is read into the same instance, so its fields merge with
            // those already read instead of replacing the whole Diff.
            if (diff_ == null) {
              diff_ = new DiffUnionBean();
            }
            input.ReadMessage(diff_);
            break;
          }
        }
      }
    }
  }
}
#pragma warning restore 1591, 0612, 3021
#endregion

/*
 * Protocol Buffers message class with an int64 Roleid (field 1), two int32 fields Template and
 * Time (fields 2 and 3), a repeated string field Ps (field 4), and any unrecognized fields kept
 * from parsing. Each member first consults its own static XLua DelegateBridge and, when that
 * bridge is set, returns its result in place of the normal body. WriteTo emits fields in
 * field-number order and CalculateSize mirrors it exactly, so the two must change together; both
 * skip scalar fields that are 0. Both MergeFrom overloads overwrite scalars only with non-zero
 * values but append list entries.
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
  public sealed class PLog : IMessage<PLog>, IEquatable<PLog> {
    /// <summary>
    /// Collects fields with tags the stream parser does not handle. It stays null until one arrives
    /// and is written after all known fields, so those bytes survive a round trip.
    /// </summary>
    private UnknownFieldSet _unknownFields;

    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge _c__Hotfix1_ctor;
    private static DelegateBridge __Hotfix0_get_Parser;
    private static DelegateBridge __Hotfix0_get_Descriptor;
    private static DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static DelegateBridge __Hotfix0_Clone;
    private static DelegateBridge __Hotfix0_get_Roleid;
    private static DelegateBridge __Hotfix0_set_Roleid;
    private static DelegateBridge __Hotfix0_get_Template;
    private static DelegateBridge __Hotfix0_set_Template;
    private static DelegateBridge __Hotfix0_get_Time;
    private static DelegateBridge __Hotfix0_set_Time;
    private static DelegateBridge __Hotfix0_get_Ps;
    private static DelegateBridge __Hotfix0_Equals;
    private static DelegateBridge __Hotfix1_Equals;
    private static DelegateBridge __Hotfix0_GetHashCode;
    private static DelegateBridge __Hotfix0_ToString;
    private static DelegateBridge __Hotfix0_WriteTo;
    private static DelegateBridge __Hotfix0_CalculateSize;
    private static DelegateBridge __Hotfix0_MergeFrom;
    private static DelegateBridge __Hotfix1_MergeFrom;

    [DebuggerNonUserCode]
    public PLog() {
      // The list is created before the bridge check, so Ps is never null even when a bridge takes
      // over construction. Because the field is readonly, it can be replaced only inside a
      // constructor.
      ps_ = new RepeatedField<string>();
      DelegateBridge hotfix = _c__Hotfix0_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [DebuggerNonUserCode]
    public PLog(PLog other) : this() {
      roleid_ = other.roleid_;
      template_ = other.template_;
      time_ = other.time_;
      // this() already made an empty list, which is replaced here by the other message's cloned
      // list, so adding to one message's Ps leaves the other's unchanged.
      ps_ = other.ps_.Clone();
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
      DelegateBridge hotfix = _c__Hotfix1_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }
      
    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private long roleid_;

    /// <summary>Field number for the "template" field.</summary>
    public const int TemplateFieldNumber = 2;
    private int template_;

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 3;
    private int time_;

    /// <summary>Field number for the "ps" field.</summary>
    public const int PsFieldNumber = 4;
    /// <summary>
    /// Codec for Ps elements, built with tag 34: field number 4 shifted left three bits, with wire
    /// type 2 for length-delimited data. Each string is written as its own tag, length and UTF-8
    /// bytes.
    /// </summary>
    private static readonly FieldCodec<string> _repeated_ps_codec
        = FieldCodec.ForString(34);
    private readonly RepeatedField<string> ps_;

    private static readonly MessageParser<PLog> _parser = new MessageParser<PLog>(() => new PLog());

    [DebuggerNonUserCode]
    public static MessageParser<PLog> Parser {
      get {
        DelegateBridge hotfix = __Hotfix0_get_Parser;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp2288();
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
        return UnionReflection.Descriptor.MessageTypes[39];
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
    public PLog Clone() {
      DelegateBridge hotfix = __Hotfix0_Clone;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp2289(this);
      }
      return new PLog(this);
    }

    [DebuggerNonUserCode]
    public long Roleid {
      get {
        DelegateBridge hotfix = __Hotfix0_get_Roleid;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp151(this);
        }
        return roleid_;
      }
      set {
        DelegateBridge hotfix = __Hotfix0_set_Roleid;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp152(this, value);
          return;
        }
        roleid_ = value;
      }
    }

    [DebuggerNonUserCode]
    public int Template {
      get {
        DelegateBridge hotfix = __Hotfix0_get_Template;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp19(this);
        }
        return template_;
      }
      set {
        DelegateBridge hotfix = __Hotfix0_set_Template;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp20(this, value);
          return;
        }
        template_ = value;
      }
    }

    [DebuggerNonUserCode]
    public int Time {
      get {
        DelegateBridge hotfix = __Hotfix0_get_Time;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp19(this);
        }
        return time_;
      }
      set {
        DelegateBridge hotfix = __Hotfix0_set_Time;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp20(this, value);
          return;
        }
        time_ = value;
      }
    }

    /// <summary>
    /// Has no setter; callers change the contents through the returned list itself.
    /// </summary>
    [DebuggerNonUserCode]
    public RepeatedField<string> Ps {
      get {
        DelegateBridge hotfix = __Hotfix0_get_Ps;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1614(this);
        }
        return ps_;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      DelegateBridge hotfix = __Hotfix0_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as PLog);
    }

    [DebuggerNonUserCode]
    public bool Equals(PLog other) {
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
      // Scalars are compared first, then the lists element by element in order, then unknown
      // fields. The same strings in another order make the messages unequal.
      if (Roleid != other.Roleid) return false;
      if (Template != other.Template) return false;
      if (Time != other.Time) return false;
      if (!ps_.Equals(other.ps_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      DelegateBridge hotfix = __Hotfix0_GetHashCode;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      // Zero scalars are skipped, as on the wire, but the list's hash is always mixed in, even
      // when the list is empty.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Template != 0) hash ^= Template.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      hash ^= ps_.GetHashCode();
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
      // Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type 0. For example, Roleid 1
      // writes the bytes 0x08 0x01.
      if (Roleid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Roleid);
      }
      if (Template != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Template);
      }
      if (Time != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Time);
      }
      // Writes nothing for an empty list; otherwise it writes one tag-34 record per string, in
      // list order.
      ps_.WriteTo(output, _repeated_ps_codec);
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
      // Example: Roleid 1, Template 0, Time 100 and Ps holding one two-character ASCII string give
      // 2 + 0 + 2 + 4 = 8 bytes. The last four are the tag, the length byte and two content bytes.
      int size = 0;
      if (Roleid != 0L) {
        size += 1 + CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Template != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Template);
      }
      if (Time != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Time);
      }
      size += ps_.CalculateSize(_repeated_ps_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(PLog other) {
      DelegateBridge hotfix = __Hotfix0_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      // Non-zero scalars from other overwrite these. Zeros are treated as unset, so they cannot
      // clear a value here.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Template != 0) {
        Template = other.Template;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      // Entries are appended after the existing ones, not substituted: merging a message whose Ps
      // is ["b"] into one holding ["a"] yields ["a", "b"].
      ps_.Add(other.ps_);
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
      // Reads until ReadTag returns 0 at the end of input. Repeated scalar tags overwrite, so the
      // last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Tags other than the four below go to _unknownFields along with their value,
            // including a known field number sent with a different wire type.
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Roleid = input.ReadInt64();
            break;
          }
          case 16: {
            Template = input.ReadInt32();
            break;
          }
          case 24: {
            Time = input.ReadInt32();
            break;
          }
          case 34: {
            // Appends to the list rather than replacing it, so strings keep their arrival order
            // even when tag-34 records are separated by other fields.
            ps_.AddEntriesFrom(input, _repeated_ps_codec);
            break;
          }
        }
      }
    }
  }
}
#pragma warning restore 1591, 0612, 3021
#endregion

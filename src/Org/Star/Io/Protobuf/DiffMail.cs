/*
 * Holds one protobuf message made of four optional numbers (a role id, a type, a template and a
 * time), a mail id string, two lists of strings and two lists of DiffPropBean messages. Null in
 * the optional numbers means absent, so it is kept apart from zero, while the mail id uses an
 * empty string for absent. WriteTo and CalculateSize visit the same fields under the same tags, so
 * the computed size matches the bytes written. The stream overload of MergeFrom reads those tags
 * back. The other MergeFrom and the copy constructor combine or duplicate instances.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {
  #region Messages
  public sealed class DiffMail : pb::IMessage<DiffMail> {
    /// <summary>
    /// Shared parser whose factory makes an empty DiffMail for each parse, which is then filled
    /// from the input through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<DiffMail> _parser = new pb::MessageParser<DiffMail>(() => new DiffMail());
    /// <summary>
    /// Holds fields whose tags this type does not handle, so they survive a read-then-write round
    /// trip; stays null until such a field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffMail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor at position 36 of DiffReflection's message list; it has to stay in
      // step with that list's order.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMail(DiffMail other) : this() {
      Roleid = other.Roleid;
      Type = other.Type;
      mailid_ = other.mailid_;
      Template = other.Template;
      Time = other.Time;
      ps_ = other.ps_.Clone();
      psRm_ = other.psRm_.Clone();
      gifts_ = other.gifts_.Clone();
      giftsRm_ = other.giftsRm_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMail Clone() {
      return new DiffMail(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    /// <summary>
    /// Null means the role id is absent; when present it is written through the wrapper codec
    /// declared at the end of the class.
    /// </summary>
    private long? roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private int? type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "mailid" field.</summary>
    public const int MailidFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null, and the setter throws on null. WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom all treat an empty mail id as absent.
    /// </summary>
    private string mailid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Mailid {
      get { return mailid_; }
      set {
        mailid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "template" field.</summary>
    public const int TemplateFieldNumber = 4;
    private int? template_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Template {
      get { return template_; }
      set {
        template_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 5;
    private int? time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "ps" field.</summary>
    public const int PsFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with length-delimited wire type ((6 &lt;&lt; 3) | 2), and each string in
    /// the list carries its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_ps_codec
        = pb::FieldCodec.ForString(50);
    private readonly pbc::RepeatedField<string> ps_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Ps {
      get { return ps_; }
    }

    /// <summary>Field number for the "ps_rm" field.</summary>
    public const int PsRmFieldNumber = 7;
    private static readonly pb::FieldCodec<string> _repeated_psRm_codec
        = pb::FieldCodec.ForString(58);
    private readonly pbc::RepeatedField<string> psRm_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> PsRm {
      get { return psRm_; }
    }

    /// <summary>Field number for the "gifts" field.</summary>
    public const int GiftsFieldNumber = 8;
    /// <summary>
    /// Tag 66 is (8 &lt;&lt; 3) | 2; each DiffPropBean is written as a nested length-delimited
    /// message and read back with that type's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffPropBean> _repeated_gifts_codec
        = pb::FieldCodec.ForMessage(66, global::Org.Star.Io.Protobuf.DiffPropBean.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> gifts_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> Gifts {
      get { return gifts_; }
    }

    /// <summary>Field number for the "gifts_rm" field.</summary>
    public const int GiftsRmFieldNumber = 9;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffPropBean> _repeated_giftsRm_codec
        = pb::FieldCodec.ForMessage(74, global::Org.Star.Io.Protobuf.DiffPropBean.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> giftsRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> GiftsRm {
      get { return giftsRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nullable comparison: null equals only null, so an absent role id and a role id of 0 are
      // different.
      if (Roleid != other.Roleid) return false;
      if (Type != other.Type) return false;
      if (Mailid != other.Mailid) return false;
      if (Template != other.Template) return false;
      if (Time != other.Time) return false;
      // List equality compares element by element in order, so the same items in another order are
      // not equal.
      if(!ps_.Equals(other.ps_)) return false;
      if(!psRm_.Equals(other.psRm_)) return false;
      if(!gifts_.Equals(other.gifts_)) return false;
      if(!giftsRm_.Equals(other.giftsRm_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of the parts. Absent optionals and an empty mail id are skipped, so equal
      // messages give equal hashes.
      int hash = 1;
      if (roleid_ != null) hash ^= Roleid.GetHashCode();
      if (type_ != null) hash ^= Type.GetHashCode();
      if (Mailid.Length != 0) hash ^= Mailid.GetHashCode();
      if (template_ != null) hash ^= Template.GetHashCode();
      if (time_ != null) hash ^= Time.GetHashCode();
      hash ^= ps_.GetHashCode();
      hash ^= psRm_.GetHashCode();
      hash ^= gifts_.GetHashCode();
      hash ^= giftsRm_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logging and debugging, not for the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only present optionals are written, in field-number order, each wrapped in its own nested
      // value record.
      if (roleid_ != null) {
        _single_roleid_codec.WriteTagAndValue(output, Roleid);
      }
      if (type_ != null) {
        _single_type_codec.WriteTagAndValue(output, Type);
      }
      if (Mailid.Length != 0) {
        // 26 is the single tag byte for field 3, length-delimited: (3 << 3) | 2.
        output.WriteRawTag(26);
        output.WriteString(Mailid);
      }
      if (template_ != null) {
        _single_template_codec.WriteTagAndValue(output, Template);
      }
      if (time_ != null) {
        _single_time_codec.WriteTagAndValue(output, Time);
      }
      // An empty list writes nothing at all.
      ps_.WriteTo(output, _repeated_ps_codec);
      psRm_.WriteTo(output, _repeated_psRm_codec);
      gifts_.WriteTo(output, _repeated_gifts_codec);
      giftsRm_.WriteTo(output, _repeated_giftsRm_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (roleid_ != null) {
        size += _single_roleid_codec.CalculateSizeWithTag(Roleid);
      }
      if (type_ != null) {
        size += _single_type_codec.CalculateSizeWithTag(Type);
      }
      if (Mailid.Length != 0) {
        // The 1 counts the single tag byte 26; ComputeStringSize adds the length prefix and the
        // UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mailid);
      }
      if (template_ != null) {
        size += _single_template_codec.CalculateSizeWithTag(Template);
      }
      if (time_ != null) {
        size += _single_time_codec.CalculateSizeWithTag(Time);
      }
      size += ps_.CalculateSize(_repeated_ps_codec);
      size += psRm_.CalculateSize(_repeated_psRm_codec);
      size += gifts_.CalculateSize(_repeated_gifts_codec);
      size += giftsRm_.CalculateSize(_repeated_giftsRm_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffMail other) {
      // A null source is ignored and leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.roleid_ != null) {
        // A set value is overwritten only by a non-zero one. For example, local 5 and incoming 0
        // keep 5; local null and incoming 0 give 0; incoming 7 always gives 7.
        if (roleid_ == null || other.Roleid != 0) {
          Roleid = other.Roleid;
        }
      }
      if (other.type_ != null) {
        if (type_ == null || other.Type != 0) {
          Type = other.Type;
        }
      }
      // An empty incoming mail id leaves the local one as it is.
      if (other.Mailid.Length != 0) {
        Mailid = other.Mailid;
      }
      if (other.template_ != null) {
        if (template_ == null || other.Template != 0) {
          Template = other.Template;
        }
      }
      if (other.time_ != null) {
        if (time_ == null || other.Time != 0) {
          Time = other.Time;
        }
      }
      // Lists are appended, not replaced or deduplicated. For example, local ["a"] merged with
      // ["a"] becomes ["a","a"].
      ps_.Add(other.ps_);
      psRm_.Add(other.psRm_);
      gifts_.Add(other.gifts_);
      giftsRm_.Add(other.giftsRm_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not handled below are kept in the unknown set instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            long? value = _single_roleid_codec.Read(input);
            // Same rule as the message merge: a zero read later does not overwrite a value that is
            // already set.
            if (roleid_ == null || value != 0) {
              Roleid = value;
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
            // Assigned without a check, so a later occurrence of field 3 replaces an earlier one,
            // even with an empty string.
            Mailid = input.ReadString();
            break;
          }
          case 34: {
            int? value = _single_template_codec.Read(input);
            if (template_ == null || value != 0) {
              Template = value;
            }
            break;
          }
          case 42: {
            int? value = _single_time_codec.Read(input);
            if (time_ == null || value != 0) {
              Time = value;
            }
            break;
          }
          case 50: {
            // Each occurrence of tag 50 appends to the list, so entries spread across the input
            // accumulate.
            ps_.AddEntriesFrom(input, _repeated_ps_codec);
            break;
          }
          case 58: {
            psRm_.AddEntriesFrom(input, _repeated_psRm_codec);
            break;
          }
          case 66: {
            gifts_.AddEntriesFrom(input, _repeated_gifts_codec);
            break;
          }
          case 74: {
            giftsRm_.AddEntriesFrom(input, _repeated_giftsRm_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Wrapper codecs store each optional number as a small nested message, which lets null be told
    /// apart from zero. Tag 10 is (1 &lt;&lt; 3) | 2, and 18, 34 and 42 follow the same pattern for
    /// fields 2, 4 and 5.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_roleid_codec = pb::FieldCodec.ForStructWrapper<long>(10);
    private static readonly pb::FieldCodec<int?> _single_type_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private static readonly pb::FieldCodec<int?> _single_template_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(42);
  }

  #endregion

}

#endregion Designer generated code

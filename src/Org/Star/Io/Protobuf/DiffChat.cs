/*
 * Defines a protobuf chat message with eight fields, along with the code that copies, compares,
 * hashes, sizes, writes and parses it. The five numeric fields are nullable and travel as wrapper
 * messages through static codecs, so an unset value stays distinct from zero. The three string
 * fields default to empty and are left out of the output when empty. WriteTo and CalculateSize
 * walk the fields in the same field-number order and must stay in step. Both MergeFrom overloads
 * share one rule for wrapper fields, and any tag that is not recognised is kept in _unknownFields
 * so it survives a round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>聊天数据</summary>
  public sealed partial class DiffChat : pb::IMessage<DiffChat> {
    /// <summary>
    /// Each parse starts from a fresh instance built by this factory, which runs OnConstruction
    /// through the default constructor.
    /// </summary>
    private static readonly pb::MessageParser<DiffChat> _parser = new pb::MessageParser<DiffChat>(() => new DiffChat());
    /// <summary>
    /// Holds fields whose tags this type does not recognise; it stays null until one is read or
    /// merged, which is why the methods below check it before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<DiffChat> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by its position in the file descriptor's message list, so this index
      // must match where the message sits in DiffReflection.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[68]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DiffChat() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Strings can be shared because .NET strings are immutable, and nullable ints are values, so
    /// only the unknown-field set is cloned to keep the copy independent.
    /// </summary>
    public DiffChat(DiffChat other) : this() {
      roleid_ = other.roleid_;
      nick_ = other.nick_;
      icon_ = other.icon_;
      chat_ = other.chat_;
      time_ = other.time_;
      ctype_ = other.ctype_;
      unionnick_ = other.unionnick_;
      groupid_ = other.groupid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public DiffChat Clone() {
      return new DiffChat(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited), because the
    /// value is sent wrapped in a message rather than as a bare varint: 1 &lt;&lt; 3 | 2 = 10. The
    /// other wrapper codecs follow the same formula, for example field 8 gives 8 &lt;&lt; 3 | 2 =
    /// 66.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_roleid_codec = pb::FieldCodec.ForStructWrapper<long>(10);
    private long? roleid_;
    /// <summary>
    /// 用户id
    /// </summary>
    public long? Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "nick" field.</summary>
    public const int NickFieldNumber = 2;
    /// <summary>
    /// Strings default to empty rather than null and the setter rejects null, so the Length checks
    /// in the methods below never meet a null reference.
    /// </summary>
    private string nick_ = "";
    /// <summary>
    /// 用户昵称
    /// </summary>
    public string Nick {
      get { return nick_; }
      set {
        nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_icon_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? icon_;
    /// <summary>
    /// 用户头像id
    /// </summary>
    public int? Icon {
      get { return icon_; }
      set {
        icon_ = value;
      }
    }

    /// <summary>Field number for the "chat" field.</summary>
    public const int ChatFieldNumber = 4;
    private string chat_ = "";
    /// <summary>
    /// 聊天内容
    /// </summary>
    public string Chat {
      get { return chat_; }
      set {
        chat_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 5;
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? time_;
    /// <summary>
    /// 发送时间
    /// </summary>
    public int? Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "ctype" field.</summary>
    public const int CtypeFieldNumber = 6;
    private static readonly pb::FieldCodec<int?> _single_ctype_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    private int? ctype_;
    /// <summary>
    /// 聊天类型
    /// </summary>
    public int? Ctype {
      get { return ctype_; }
      set {
        ctype_ = value;
      }
    }

    /// <summary>Field number for the "unionnick" field.</summary>
    public const int UnionnickFieldNumber = 7;
    private string unionnick_ = "";
    /// <summary>
    /// 联盟昵称
    /// </summary>
    public string Unionnick {
      get { return unionnick_; }
      set {
        unionnick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "groupid" field.</summary>
    public const int GroupidFieldNumber = 8;
    private static readonly pb::FieldCodec<int?> _single_groupid_codec = pb::FieldCodec.ForStructWrapper<int>(66);
    private int? groupid_;
    /// <summary>
    /// 圈组Id，为0、空时默认是陨石群
    /// </summary>
    public int? Groupid {
      get { return groupid_; }
      set {
        groupid_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as DiffChat);
    }

    public bool Equals(DiffChat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nullable comparison treats null and 0 as different, so an unset Roleid never equals one
      // that was explicitly set to zero.
      if (Roleid != other.Roleid) return false;
      if (Nick != other.Nick) return false;
      if (Icon != other.Icon) return false;
      if (Chat != other.Chat) return false;
      if (Time != other.Time) return false;
      if (Ctype != other.Ctype) return false;
      if (Unionnick != other.Unionnick) return false;
      if (Groupid != other.Groupid) return false;
      // The static object.Equals is used so that two null unknown-field sets compare as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that are set or non-empty, matching what WriteTo would
      // emit, so messages that compare equal also hash alike.
      int hash = 1;
      if (roleid_ != null) hash ^= Roleid.GetHashCode();
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      if (icon_ != null) hash ^= Icon.GetHashCode();
      if (Chat.Length != 0) hash ^= Chat.GetHashCode();
      if (time_ != null) hash ^= Time.GetHashCode();
      if (ctype_ != null) hash ^= Ctype.GetHashCode();
      if (Unionnick.Length != 0) hash ^= Unionnick.GetHashCode();
      if (groupid_ != null) hash ^= Groupid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (roleid_ != null) {
        _single_roleid_codec.WriteTagAndValue(output, Roleid);
      }
      // Raw tag 18 is field 2 with wire type 2 (2 << 3 | 2); string fields write their single-byte
      // tag directly instead of going through a codec, and an empty string means the field is
      // absent.
      if (Nick.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Nick);
      }
      if (icon_ != null) {
        _single_icon_codec.WriteTagAndValue(output, Icon);
      }
      if (Chat.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Chat);
      }
      if (time_ != null) {
        _single_time_codec.WriteTagAndValue(output, Time);
      }
      if (ctype_ != null) {
        _single_ctype_codec.WriteTagAndValue(output, Ctype);
      }
      if (Unionnick.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Unionnick);
      }
      if (groupid_ != null) {
        _single_groupid_codec.WriteTagAndValue(output, Groupid);
      }
      // Unknown fields are written last, after every known field in field-number order.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (roleid_ != null) {
        size += _single_roleid_codec.CalculateSizeWithTag(Roleid);
      }
      if (Nick.Length != 0) {
        // The 1 counts the single-byte tag written by WriteRawTag(18); ComputeStringSize adds the
        // length prefix and the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
      }
      if (icon_ != null) {
        size += _single_icon_codec.CalculateSizeWithTag(Icon);
      }
      if (Chat.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Chat);
      }
      if (time_ != null) {
        size += _single_time_codec.CalculateSizeWithTag(Time);
      }
      if (ctype_ != null) {
        size += _single_ctype_codec.CalculateSizeWithTag(Ctype);
      }
      if (Unionnick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Unionnick);
      }
      if (groupid_ != null) {
        size += _single_groupid_codec.CalculateSizeWithTag(Groupid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(DiffChat other) {
      if (other == null) {
        return;
      }
      if (other.roleid_ != null) {
        // A wrapper value from other replaces this one unless this message already has a value and
        // other's value is zero. For example, with Icon 5 here and 0 in other, Icon stays 5; with
        // Icon null here, it becomes 0.
        if (roleid_ == null || other.Roleid != 0L) {
          Roleid = other.Roleid;
        }
      }
      // An empty string in other counts as unset and never overwrites a value here.
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
      }
      if (other.icon_ != null) {
        if (icon_ == null || other.Icon != 0) {
          Icon = other.Icon;
        }
      }
      if (other.Chat.Length != 0) {
        Chat = other.Chat;
      }
      if (other.time_ != null) {
        if (time_ == null || other.Time != 0) {
          Time = other.Time;
        }
      }
      if (other.ctype_ != null) {
        if (ctype_ == null || other.Ctype != 0) {
          Ctype = other.Ctype;
        }
      }
      if (other.Unionnick.Length != 0) {
        Unionnick = other.Unionnick;
      }
      if (other.groupid_ != null) {
        if (groupid_ == null || other.Groupid != 0) {
          Groupid = other.Groupid;
        }
      }
      // Merges other's unknown fields into this message's set so they are also written back out.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each case consumes exactly
      // its own field's bytes so that the next ReadTag starts on a tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number sent with a different wire type,
            // land in the unknown-field set instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            long? value = _single_roleid_codec.Read(input);
            // Applies the same zero rule as MergeFrom(DiffChat): a decoded 0 does not replace a
            // value already present, while any nonzero value replaces it, and any value is taken
            // when the field is unset.
            if (roleid_ == null || value != 0L) {
              Roleid = value;
            }
            break;
          }
          case 18: {
            // Unlike the message merge, an empty string read here still replaces the current
            // value, and when the tag repeats, the last occurrence wins.
            Nick = input.ReadString();
            break;
          }
          case 26: {
            int? value = _single_icon_codec.Read(input);
            if (icon_ == null || value != 0) {
              Icon = value;
            }
            break;
          }
          case 34: {
            Chat = input.ReadString();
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
            int? value = _single_ctype_codec.Read(input);
            if (ctype_ == null || value != 0) {
              Ctype = value;
            }
            break;
          }
          case 58: {
            Unionnick = input.ReadString();
            break;
          }
          case 66: {
            int? value = _single_groupid_codec.Read(input);
            if (groupid_ == null || value != 0) {
              Groupid = value;
            }
            break;
          }
        }
      }
    }
  }
}

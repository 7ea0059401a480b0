/*
 * Describes a union to be created (type, a nested DiffFlag message, name, nick, notice and
 * language) and converts it to and from protobuf fields 1 to 6, preserving unrecognised fields.
 * MergeFrom(CodedInputStream) reads tags until the input ends and routes each to its field;
 * WriteTo and CalculateSize emit and measure fields in the same order under the same presence
 * checks. Strings count as present when non-empty, integers when nonzero, and Flag when it is not
 * null. Flag is the only reference-typed field with its own state, so copying deep-clones it and
 * merging merges into it rather than replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CCreateUnion : pb::IMessage<CCreateUnion> {
    /// <summary>
    /// Shared parser; each parse starts from a newly constructed message with empty strings and a
    /// null Flag.
    /// </summary>
    private static readonly pb::MessageParser<CCreateUnion> _parser = new pb::MessageParser<CCreateUnion>(() => new CCreateUnion());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CCreateUnion> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses entry 0 of the UnionReflection file descriptor as this message's descriptor.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCreateUnion() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCreateUnion(CCreateUnion other) : this() {
      type_ = other.type_;
      // Flag is cloned rather than shared, so later changes to the copy's Flag do not reach the
      // original. Strings are immutable and can be assigned directly.
      flag_ = other.flag_ != null ? other.flag_.Clone() : null;
      name_ = other.name_;
      nick_ = other.nick_;
      notice_ = other.notice_;
      language_ = other.language_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCreateUnion Clone() {
      return new CCreateUnion(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "flag" field.</summary>
    public const int FlagFieldNumber = 2;
    private global::Org.Star.Io.Protobuf.DiffFlag flag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffFlag Flag {
      get { return flag_; }
      set {
        flag_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Initialised to "" so the Length checks in Equals, GetHashCode, WriteTo and CalculateSize
    /// never meet null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws on a null value, which keeps the empty-string invariant; to clear
        // the field, assign "" instead.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nick" field.</summary>
    public const int NickFieldNumber = 4;
    private string nick_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nick {
      get { return nick_; }
      set {
        nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "notice" field.</summary>
    public const int NoticeFieldNumber = 5;
    private string notice_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Notice {
      get { return notice_; }
      set {
        notice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "language" field.</summary>
    public const int LanguageFieldNumber = 6;
    private int language_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Language {
      get { return language_; }
      set {
        language_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CCreateUnion);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CCreateUnion other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals handles a null Flag on either side, then defers to DiffFlag's own Equals.
      if (!object.Equals(Flag, other.Flag)) return false;
      if (Name != other.Name) return false;
      if (Nick != other.Nick) return false;
      if (Notice != other.Notice) return false;
      if (Language != other.Language) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // Flag contributes to the hash whenever it is non-null, even if all of its fields are at
      // defaults, matching how WriteTo treats it.
      if (flag_ != null) hash ^= Flag.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      if (Notice.Length != 0) hash ^= Notice.GetHashCode();
      if (Language != 0) hash ^= Language.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (flag_ != null) {
        // Tag 18 is field 2 with length-delimited wire type (2 << 3 | 2). WriteMessage writes the
        // nested size followed by its bytes, so even an empty Flag costs 2 bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Flag);
      }
      if (Name.Length != 0) {
        // Tags 26, 34 and 42 are fields 3, 4 and 5 with length-delimited type; each string is
        // written as a UTF-8 byte length followed by the bytes.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Nick.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Nick);
      }
      if (Notice.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Notice);
      }
      if (Language != 0) {
        // Tag 48 is field 6 with varint wire type (6 << 3 | 0).
        output.WriteRawTag(48);
        output.WriteInt32(Language);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (flag_ != null) {
        // ComputeMessageSize includes the nested message's length prefix, so tag byte plus prefix
        // plus body is the full cost.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Flag);
      }
      if (Name.Length != 0) {
        // For Name "abc": 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5 bytes; a name of 128 or
        // more UTF-8 bytes needs a 2-byte length.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Nick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
      }
      if (Notice.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Notice);
      }
      if (Language != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Language);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CCreateUnion other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // A Flag in other is merged field by field into this Flag, which is created first if it is
      // null, rather than replacing it. An absent Flag in other leaves this one untouched.
      if (other.flag_ != null) {
        if (flag_ == null) {
          flag_ = new global::Org.Star.Io.Protobuf.DiffFlag();
        }
        Flag.MergeFrom(other.Flag);
      }
      // Empty strings in other are treated as unset and do not overwrite this message's values.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
      }
      if (other.Notice.Length != 0) {
        Notice = other.Notice;
      }
      if (other.Language != 0) {
        Language = other.Language;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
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
            // A second field-2 record on the wire merges into the existing Flag instead of
            // starting a fresh one.
            if (flag_ == null) {
              flag_ = new global::Org.Star.Io.Protobuf.DiffFlag();
            }
            input.ReadMessage(flag_);
            break;
          }
          case 26: {
            // ReadString returns a string, never null, so the CheckNotNull in the setter passes.
            Name = input.ReadString();
            break;
          }
          case 34: {
            Nick = input.ReadString();
            break;
          }
          case 42: {
            Notice = input.ReadString();
            break;
          }
          case 48: {
            Language = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

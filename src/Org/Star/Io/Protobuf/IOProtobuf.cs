/*
 * Defines two protocol buffer message types: one carrying an int id, two strings, a language code
 * and a long role id, and one carrying only a role id. Each type writes itself through WriteTo,
 * which emits only fields that differ from their defaults, and CalculateSize applies the same
 * conditions so a caller can size a buffer before writing. MergeFrom(CodedInputStream) reads tags
 * in any order and keeps unrecognized ones in _unknownFields, so they are written back out
 * unchanged. Clone, Equals and GetHashCode cover the same fields plus those unknown fields. The
 * static Parser builds an empty instance and merges input into it.
 */
namespace Org.Star.Io.Protobuf {
  public sealed class TChangeName : Google.Protobuf.IMessage<TChangeName> {
    /// <summary>
    /// The parser's factory supplies a fresh empty message, and parsing merges input into that
    /// message.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<TChangeName> _parser = new Google.Protobuf.MessageParser<TChangeName>(() => new TChangeName());
    /// <summary>
    /// Stays null until input contains a tag that no case recognizes; each method here either
    /// null-checks it or passes it to library helpers that accept null.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TChangeName() {
      // Strings start empty rather than null because Equals, GetHashCode, WriteTo and MergeFrom
      // read Length without a null check; empty is also the proto3 default, so WriteTo omits it.
      name_ = "";
      nick_ = "";
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TChangeName(TChangeName other) : this() {
      unionid_ = other.unionid_;
      name_ = other.name_;
      nick_ = other.nick_;
      language_ = other.language_;
      roleid_ = other.roleid_;
      // Strings can be shared because they are immutable, while the unknown field set is cloned so
      // that later merges into the copy leave the source's set untouched.
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<TChangeName> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // This index must match the message's position in the schema's message list, or reflection
      // and JSON output will describe the wrong type.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TChangeName Clone() {
      return new TChangeName(this);
    }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 1;
    private int unionid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // A null value throws ArgumentNullException, which keeps the non-null invariant that other
        // methods rely on; to clear the field, assign an empty string.
        name_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nick" field.</summary>
    public const int NickFieldNumber = 3;
    private string nick_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nick {
      get { return nick_; }
      set {
        nick_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "language" field.</summary>
    public const int LanguageFieldNumber = 4;
    private int language_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Language {
      get { return language_; }
      set {
        language_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 5;
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TChangeName);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TChangeName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Unionid != other.Unionid) return false;
      // String inequality compares contents ordinally, not references.
      if (Name != other.Name) return false;
      if (Nick != other.Nick) return false;
      if (Language != other.Language) return false;
      if (Roleid != other.Roleid) return false;
      // The static object.Equals treats two null sets as equal, so messages without unknown fields
      // compare by their declared fields alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each non-default field. For example, with only Unionid =
      // 5 set, the hash is 1 ^ 5 = 4, because int.GetHashCode returns the value itself.
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      if (Language != 0) hash ^= Language.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logging, which is not meant to be parsed back into a message.
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Unionid != 0) {
        // Each tag byte is (field number << 3) | wire type: 8 is field 1 as a varint, 18 is field
        // 2 length-delimited, 26 is field 3, 32 is field 4 and 40 is field 5, both of these as
        // varints.
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Nick.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Nick);
      }
      if (Language != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Language);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Roleid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Unionid != 0) {
        // The leading 1 counts the tag byte, and one byte is enough because every field number
        // here is below 16. ComputeInt32Size returns 10 for a negative value, because it is
        // sign-extended to a 64-bit varint. Each condition must mirror WriteTo, or the size will
        // not match the bytes written.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (Name.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Name);
      }
      if (Nick.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Nick);
      }
      if (Language != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Language);
      }
      if (Roleid != 0L) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TChangeName other) {
      // A null argument leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite existing ones. Merging a message whose Name is ""
      // therefore keeps the current name, and no field can be reset to its default through a
      // merge.
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
      }
      if (other.Language != 0) {
        Language = other.Language;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      // Unknown fields from the other message are added to this message's set, which may still be
      // null if neither side has any.
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a scalar tag appears more
      // than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is kept as an unknown field rather than rejected, including a
            // known field number that arrives with a different wire type.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Unionid = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Nick = input.ReadString();
            break;
          }
          case 32: {
            Language = input.ReadInt32();
            break;
          }
          case 40: {
            Roleid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single long role id as field 1. Its tag byte is 8, the same as TChangeName's
  /// Unionid, even though the two fields hold different types.
  /// </summary>
  public sealed class TChangeName2Role : Google.Protobuf.IMessage<TChangeName2Role> {
    private static readonly Google.Protobuf.MessageParser<TChangeName2Role> _parser = new Google.Protobuf.MessageParser<TChangeName2Role>(() => new TChangeName2Role());
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TChangeName2Role() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TChangeName2Role(TChangeName2Role other) : this() {
      roleid_ = other.roleid_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<TChangeName2Role> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // This index must match the message's position in the schema's message list, just as for the
      // type above.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TChangeName2Role Clone() {
      return new TChangeName2Role(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TChangeName2Role);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TChangeName2Role other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      // Two instances with equal role ids differ only if their unknown fields differ.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For a long, GetHashCode XORs the high and low 32 bits, so large role ids still affect the
      // hash.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Roleid != 0L) {
        output.WriteRawTag(8);
        // A role id of 0 writes nothing, so an empty message and one with Roleid 0 serialize
        // identically.
        output.WriteInt64(Roleid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0L) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TChangeName2Role other) {
      if (other == null) {
        return;
      }
      // A zero role id in the other message cannot overwrite a nonzero one here.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Input is read until end of stream; every tag other than 8 goes to _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Roleid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }
}

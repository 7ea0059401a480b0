/*
 * Holds one system mail as a protobuf message: a 64-bit Roleid, two int fields Dropid and
 * Template, and a repeated string field Ps, in fields 1 to 4. Parser builds an empty instance, and
 * MergeFrom(CodedInputStream) fills it tag by tag. CalculateSize and WriteTo both skip zero
 * scalars and write Ps one element per record. Merges and parses append to Ps and never replace
 * it, while the scalars are overwritten by non-zero values. Unrecognized fields are kept and
 * written back out.
 */
namespace Org.Star.Io.Protobuf {
  /// <summary>
  ///系统邮件
  /// </summary>
  public sealed class TSystemMail : Google.Protobuf.IMessage<TSystemMail> {
    private static Google.Protobuf.MessageParser<TSystemMail> _parser = new Google.Protobuf.MessageParser<TSystemMail>(() => new TSystemMail());
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSystemMail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSystemMail(TSystemMail other) : this() {
      roleid_ = other.roleid_;
      dropid_ = other.dropid_;
      template_ = other.template_;
      // ps_ is readonly and created at construction, so it needs no null check; Clone gives the
      // copy its own list.
      ps_ = other.ps_.Clone();
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<TSystemMail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.MailReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSystemMail Clone() {
      return new TSystemMail(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private long roleid_;
    /// <summary>
    ///玩家角色ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "dropid" field.</summary>
    public const int DropidFieldNumber = 2;
    private int dropid_;
    /// <summary>
    ///掉落ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dropid {
      get { return dropid_; }
      set {
        dropid_ = value;
      }
    }

    /// <summary>Field number for the "template" field.</summary>
    public const int TemplateFieldNumber = 3;
    private int template_;
    /// <summary>
    ///文字模板
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Template {
      get { return template_; }
      set {
        template_ = value;
      }
    }

    /// <summary>Field number for the "ps" field.</summary>
    public const int PsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with length-delimited wire type (4 &lt;&lt; 3 | 2); the codec uses it for
    /// each string element when writing, sizing and reading.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<string> _repeated_ps_codec
        = Google.Protobuf.FieldCodec.ForString(34);
    /// <summary>
    /// Because it is readonly, callers change Ps by adding or clearing elements rather than by
    /// assigning a new list.
    /// </summary>
    private readonly Google.Protobuf.Collections.RepeatedField<string> ps_ = new Google.Protobuf.Collections.RepeatedField<string>();
    /// <summary>
    /// 参数列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<string> Ps {
      get { return ps_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TSystemMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TSystemMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      if (Dropid != other.Dropid) return false;
      if (Template != other.Template) return false;
      // List equality compares elements in order, so the same strings in a different order make
      // the messages unequal.
      if(!ps_.Equals(other.ps_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Dropid != 0) hash ^= Dropid.GetHashCode();
      if (Template != 0) hash ^= Template.GetHashCode();
      // The list hash is always mixed in, since an empty list is its default state rather than
      // null.
      hash ^= ps_.GetHashCode();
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
        // Tags 8, 16 and 24 are fields 1, 2 and 3 as varints (n << 3 | 0); each is written only
        // when non-zero.
        output.WriteRawTag(8);
        output.WriteInt64(Roleid);
      }
      if (Dropid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Dropid);
      }
      if (Template != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Template);
      }
      // Writes each string as its own tag-34 record; an empty list writes nothing.
      ps_.WriteTo(output, _repeated_ps_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0L) {
        // Roleid = 1 costs 1 + 1 = 2 bytes; a negative Roleid takes a 10-byte varint, giving 11.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Dropid != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Dropid);
      }
      if (Template != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Template);
      }
      // Each element counts its tag byte, its length varint and its UTF-8 bytes, so ["ab"] adds 1
      // + 1 + 2 = 4.
      size += ps_.CalculateSize(_repeated_ps_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TSystemMail other) {
      if (other == null) {
        return;
      }
      // Non-zero scalars from other overwrite these; zeros count as unset and leave the current
      // values.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Dropid != 0) {
        Dropid = other.Dropid;
      }
      if (other.Template != 0) {
        Template = other.Template;
      }
      // Lists are appended, not replaced: ["a"] merged with ["b","c"] becomes ["a","b","c"].
      ps_.Add(other.ps_);
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 once the input is exhausted, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are stored here and written back out by WriteTo.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Roleid = input.ReadInt64();
            break;
          }
          case 16: {
            Dropid = input.ReadInt32();
            break;
          }
          case 24: {
            Template = input.ReadInt32();
            break;
          }
          case 34: {
            // Appends the string from this record to ps_, so repeated tag-34 records build the
            // list in stream order.
            ps_.AddEntriesFrom(input, _repeated_ps_codec);
            break;
          }
        }
      }
    }
  }
}

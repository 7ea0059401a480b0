#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class TSystemMailWithPropBean : pb::IMessage<TSystemMailWithPropBean> {
    private static readonly pb::MessageParser<TSystemMailWithPropBean> _parser = new pb::MessageParser<TSystemMailWithPropBean>(() => new TSystemMailWithPropBean());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TSystemMailWithPropBean> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.MailReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSystemMailWithPropBean() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSystemMailWithPropBean(TSystemMailWithPropBean other) : this() {
      roleid_ = other.roleid_;
      prop_ = other.prop_.Clone();
      template_ = other.template_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSystemMailWithPropBean Clone() {
      return new TSystemMailWithPropBean(this);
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

    /// <summary>Field number for the "prop" field.</summary>
    public const int PropFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffPropBean> _repeated_prop_codec
        = pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffPropBean.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> prop_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> Prop {
      get { return prop_; }
    }

    /// <summary>Field number for the "template" field.</summary>
    public const int TemplateFieldNumber = 3;
    private int template_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Template {
      get { return template_; }
      set {
        template_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TSystemMailWithPropBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TSystemMailWithPropBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      if(!prop_.Equals(other.prop_)) return false;
      if (Template != other.Template) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      hash ^= prop_.GetHashCode();
      if (Template != 0) hash ^= Template.GetHashCode();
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
      if (Roleid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Roleid);
      }
      prop_.WriteTo(output, _repeated_prop_codec);
      if (Template != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Template);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      size += prop_.CalculateSize(_repeated_prop_codec);
      if (Template != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Template);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TSystemMailWithPropBean other) {
      if (other == null) {
        return;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      prop_.Add(other.prop_);
      if (other.Template != 0) {
        Template = other.Template;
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
            Roleid = input.ReadInt64();
            break;
          }
          case 18: {
            prop_.AddEntriesFrom(input, _repeated_prop_codec);
            break;
          }
          case 24: {
            Template = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

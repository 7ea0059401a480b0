/*
 * Holds two fields, an integer Type and a string Gm, for a message listed in the Login descriptor,
 * and converts them to and from protobuf bytes. Input is read tag by tag in
 * MergeFrom(CodedInputStream): tag 8 fills Type, tag 18 fills Gm, and anything else goes to
 * _unknownFields. WriteTo emits the fields in field-number order, then the unknown ones, and
 * CalculateSize mirrors it. Zero and the empty string act as the unset values for writing, hashing
 * and merging.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CGm : pb::IMessage<CGm> {
    private static readonly pb::MessageParser<CGm> _parser = new pb::MessageParser<CGm>(() => new CGm());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CGm> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 9 of the Login descriptor's message list must be the one describing this type.
      get { return global::Org.Star.Io.Protobuf.LoginReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGm() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGm(CGm other) : this() {
      type_ = other.type_;
      // Sharing the string reference is enough because .NET strings are immutable.
      gm_ = other.gm_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGm Clone() {
      return new CGm(this);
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

    /// <summary>Field number for the "gm" field.</summary>
    public const int GmFieldNumber = 2;
    /// <summary>
    /// Gm starts as the empty string rather than null, so the Gm.Length checks below never meet a
    /// null.
    /// </summary>
    private string gm_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Gm {
      get { return gm_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the field non-null after
        // construction.
        gm_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CGm);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CGm other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // The string != operator compares content ordinally, not by reference.
      if (Gm != other.Gm) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // An empty Gm adds nothing to the hash, matching the rule that it is not written.
      if (Gm.Length != 0) hash ^= Gm.GetHashCode();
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
      if (Gm.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited), computed as (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteString(Gm);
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
      if (Gm.Length != 0) {
        // ComputeStringSize counts a varint length prefix plus the UTF-8 bytes. For example, "abc"
        // is 1 + 3 = 4, so the tag brings the total to 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Gm);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CGm other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // An empty Gm in the other message does not clear a non-empty Gm here.
      if (other.Gm.Length != 0) {
        Gm = other.Gm;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 and 18 are kept, including field 2 sent with the varint wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // The string is read as UTF-8 text of the length given by the prefix. If tag 18
            // repeats, the last one wins.
            Gm = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

/*
 * Holds a protobuf message with a string Helpid (field 1) and an int Unionid (field 2).
 * MergeFrom(CodedInputStream) fills the fields by tag. WriteTo and CalculateSize walk the same
 * fields in field order and skip any left at its default, so those two must change together. Tags
 * the class does not know are carried in _unknownFields through a read and write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class THelp2Role : pb::IMessage<THelp2Role> {
    /// <summary>
    /// One parser shared by all callers; its factory hands it a new empty message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<THelp2Role> _parser = new pb::MessageParser<THelp2Role>(() => new THelp2Role());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<THelp2Role> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 53 of UnionReflection's message types, so that position decides which schema
      // this class reports.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public THelp2Role() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook with no body here; a call to it does nothing unless another part of the class
    /// declares one.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public THelp2Role(THelp2Role other) : this() {
      // Strings are immutable, so sharing the reference leaves the copy independent.
      helpid_ = other.helpid_;
      unionid_ = other.unionid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public THelp2Role Clone() {
      return new THelp2Role(this);
    }

    /// <summary>Field number for the "helpid" field.</summary>
    public const int HelpidFieldNumber = 1;
    private string helpid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Helpid {
      get { return helpid_; }
      set {
        // Null is refused with ArgumentNullException; the empty string is the unset value.
        helpid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 2;
    private int unionid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as THelp2Role);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(THelp2Role other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Helpid != other.Helpid) return false;
      if (Unionid != other.Unionid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default fields add nothing to the XOR, so a message with all defaults and no unknown
      // fields hashes to 1.
      if (Helpid.Length != 0) hash ^= Helpid.GetHashCode();
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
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
      if (Helpid.Length != 0) {
        // Tag 10 is field 1 shifted left by 3, with wire type 2 (length-delimited).
        output.WriteRawTag(10);
        output.WriteString(Helpid);
      }
      if (Unionid != 0) {
        // Tag 16 is field 2 shifted left by 3, with wire type 0 (varint).
        output.WriteRawTag(16);
        output.WriteInt32(Unionid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Helpid.Length != 0) {
        // One tag byte, then the length prefix and the UTF-8 bytes: Helpid "ab" costs 1 + 1 + 2 =
        // 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Helpid);
      }
      if (Unionid != 0) {
        // Unionid 300 is a 2-byte varint, so 1 + 2 = 3; any negative value takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(THelp2Role other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge cannot clear a field: Unionid 5 merged with
      // 0 stays 5.
      if (other.Helpid.Length != 0) {
        Helpid = other.Helpid;
      }
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a field seen twice keeps its
      // last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are kept here so that WriteTo emits them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Helpid = input.ReadString();
            break;
          }
          case 16: {
            Unionid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

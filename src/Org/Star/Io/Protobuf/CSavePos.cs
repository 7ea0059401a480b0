/*
 * Holds a type number, a text value and an X/Y integer pair for the protobuf message at index 2 of
 * WorldReflection's list, and converts it to and from the protobuf wire format. The string field
 * is length-delimited on the wire and can never be null, because it starts as "" and its setter
 * rejects null. WriteTo skips an empty string and zero integers, and CalculateSize mirrors those
 * tests. MergeFrom(CodedInputStream) sends tags 8, 18, 24 and 32 to the setters and stores all
 * others in _unknownFields. That set is then cloned, compared, hashed, written and merged with the
 * known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CSavePos : pb::IMessage<CSavePos> {
    /// <summary>
    /// Shared parser whose factory creates a new CSavePos for every parse.
    /// </summary>
    private static readonly pb::MessageParser<CSavePos> _parser = new pb::MessageParser<CSavePos>(() => new CSavePos());
    /// <summary>
    /// Null until an unrecognised tag arrives; each use below checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSavePos> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in WorldReflection's message list names this message for reflection and the JSON
      // form used by ToString.
      get { return global::Org.Star.Io.Protobuf.WorldReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSavePos() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSavePos(CSavePos other) : this() {
      type_ = other.type_;
      // Strings are immutable in .NET, so sharing the reference is enough for the copy; unknown
      // fields pass through UnknownFieldSet.Clone.
      des_ = other.des_;
      x_ = other.x_;
      y_ = other.y_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSavePos Clone() {
      return new CSavePos(this);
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

    /// <summary>Field number for the "des" field.</summary>
    public const int DesFieldNumber = 2;
    /// <summary>
    /// Starts as "" instead of null, so the Des.Length checks below never see null.
    /// </summary>
    private string des_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Des {
      get { return des_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so Des is always a string, with ""
        // as its unset value.
        des_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 3;
    private int x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 4;
    private int y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through the as-cast and compares unequal.
      return Equals(other as CSavePos);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSavePos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // Strings compare by content with the != operator, so two separately read but identical
      // texts are equal.
      if (Des != other.Des) return false;
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // An empty Des, like a zero integer, is left out of the XOR, so a default message with no
      // unknown fields hashes to 1.
      if (Des.Length != 0) hash ^= Des.GetHashCode();
      if (X != 0) hash ^= X.GetHashCode();
      if (Y != 0) hash ^= Y.GetHashCode();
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
      if (Des.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (2<<3|2), length-delimited; WriteString writes the
        // byte length and then the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Des);
      }
      if (X != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(X);
      }
      // X and Y are skipped when 0, so a position at 0 is sent as no bytes and read back as the
      // default 0.
      if (Y != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Y);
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
      if (Des.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes: Des "ab" gives 1 + 2 =
        // 3, so 4 with the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Des);
      }
      if (X != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(X);
      }
      if (Y != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Y);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSavePos other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Only a non-empty Des replaces the current one, so a merge cannot clear Des back to "".
      if (other.Des.Length != 0) {
        Des = other.Des;
      }
      if (other.X != 0) {
        X = other.X;
      }
      if (other.Y != 0) {
        Y = other.Y;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; a repeated field is assigned again, so
      // its last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // All tags not listed below are stored, including field 2 sent with a varint wire type
            // (tag 16), which does not match case 18.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            Des = input.ReadString();
            break;
          }
          case 24: {
            X = input.ReadInt32();
            break;
          }
          case 32: {
            Y = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

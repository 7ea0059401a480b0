/*
 * Carries four 32-bit integers, Type, Buildid, X and Y, as a protocol buffer message and converts
 * it to and from the wire format. Parsing runs through Parser or MergeFrom(CodedInputStream),
 * which dispatches on each tag and stores unmatched fields in _unknownFields. Writing runs through
 * CalculateSize and WriteTo, which skip every field equal to zero and then append the kept unknown
 * fields. Because zero is never written, Equals, GetHashCode and MergeFrom treat a field set to 0
 * the same as one never set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CMoveBuild : pb::IMessage<CMoveBuild> {
    /// <summary>
    /// Shared by all callers; its factory builds a fresh empty message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CMoveBuild> _parser = new pb::MessageParser<CMoveBuild>(() => new CMoveBuild());
    /// <summary>
    /// Holds fields read from the wire that match no case, so WriteTo can emit them again; null
    /// until one arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMoveBuild> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in its file descriptor's message list; it must agree with that
      // file, or reflection and JSON output describe the wrong fields.
      get { return global::Org.Star.Io.Protobuf.BuildReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMoveBuild() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMoveBuild(CMoveBuild other) : this() {
      // The four ints copy by value; cloning the unknown-field set keeps the copy from sharing it
      // with the original.
      type_ = other.type_;
      buildid_ = other.buildid_;
      x_ = other.x_;
      y_ = other.y_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMoveBuild Clone() {
      return new CMoveBuild(this);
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

    /// <summary>Field number for the "buildid" field.</summary>
    public const int BuildidFieldNumber = 2;
    private int buildid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Buildid {
      get { return buildid_; }
      set {
        buildid_ = value;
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
      return Equals(other as CMoveBuild);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMoveBuild other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Buildid != other.Buildid) return false;
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      // Unknown fields count too, so two messages with equal known fields but different extra data
      // still compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Buildid != 0) hash ^= Buildid.GetHashCode();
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
        // A tag is the field number shifted left three bits, combined with wire type 0 (varint).
        // Field 1 gives 8, and fields 2 to 4 give 16, 24 and 32, the same values
        // MergeFrom(CodedInputStream) switches on.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Buildid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Buildid);
      }
      if (X != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(X);
      }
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
        // Each field costs one tag byte plus the value's varint length: Type=5 costs 2 bytes,
        // Type=300 costs 3, and any negative value costs 11 because an int32 is sign-extended to
        // ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Buildid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Buildid);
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
    public void MergeFrom(CMoveBuild other) {
      if (other == null) {
        return;
      }
      // A zero here cannot be told from an unset field, so it never overwrites a value; merging
      // cannot reset a field to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Buildid != 0) {
        Buildid = other.Buildid;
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
      // ReadTag returns 0 at the end of input, which ends the loop; a field seen twice keeps its
      // last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Takes every tag not matched exactly, including a known field number sent with
            // another wire type, so that data is kept instead of being assigned to a property.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Buildid = input.ReadInt32();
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

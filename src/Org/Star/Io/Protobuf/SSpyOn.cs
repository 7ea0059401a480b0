/*
 * Holds a message with an int Type, an optional AlertInfo in Spy and a list of AlertBuild entries,
 * and converts it to and from the protobuf binary format. Reading goes through Parser or
 * MergeFrom(CodedInputStream), which dispatch on each wire tag. Writing goes through CalculateSize
 * and WriteTo, which must test the same conditions so the computed size matches the bytes emitted.
 * Tags the reader does not recognise are kept in _unknownFields, so they survive a read-write
 * round trip and count in equality and hashing. A zero Type and a null Spy count as absent and are
 * not written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SSpyOn : pb::IMessage<SSpyOn> {
    /// <summary>
    /// Shared by all callers; its factory builds each instance through the parameterless
    /// constructor, so OnConstruction runs for parsed messages too.
    /// </summary>
    private static readonly pb::MessageParser<SSpyOn> _parser = new pb::MessageParser<SSpyOn>(() => new SSpyOn());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, which is why every member checks
    /// it for null before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SSpyOn> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message from the file descriptor's message list, so it has to stay
      // in step with the order of message declarations there.
      get { return global::Org.Star.Io.Protobuf.SpytowerReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SSpyOn() {
      // With no implementation of the partial method in any part of the class, the language drops
      // this call; defining OnConstruction elsewhere adds set-up to every construction path.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SSpyOn(SSpyOn other) : this() {
      type_ = other.type_;
      // Spy and the list are cloned rather than assigned, so the copy does not share the same Spy
      // instance or list object with the source; a null Spy stays null.
      spy_ = other.spy_ != null ? other.spy_.Clone() : null;
      build_ = other.build_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SSpyOn Clone() {
      return new SSpyOn(this);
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

    /// <summary>Field number for the "spy" field.</summary>
    public const int SpyFieldNumber = 2;
    private global::Org.Star.Io.Protobuf.AlertInfo spy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.AlertInfo Spy {
      get { return spy_; }
      set {
        spy_ = value;
      }
    }

    /// <summary>Field number for the "build" field.</summary>
    public const int BuildFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, meaning field 3 with the length-delimited wire type; it must
    /// match case 26 in MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.AlertBuild> _repeated_build_codec
        = pb::FieldCodec.ForMessage(26, global::Org.Star.Io.Protobuf.AlertBuild.Parser);
    /// <summary>
    /// Readonly and never null, so the list has no absent state; an empty list writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.AlertBuild> build_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.AlertBuild>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.AlertBuild> Build {
      get { return build_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SSpyOn);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SSpyOn other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals treats two null Spy values as equal and a null against a set Spy as
      // different.
      if (!object.Equals(Spy, other.Spy)) return false;
      if(!build_.Equals(other.build_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field; a zero Type or null Spy contributes nothing,
      // which keeps hashes equal for messages that Equals calls equal.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (spy_ != null) hash ^= Spy.GetHashCode();
      hash ^= build_.GetHashCode();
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
        // Tag 8 is field 1 with the varint wire type; for example, Type 150 writes the bytes 8,
        // 0x96, 0x01.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (spy_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Spy);
      }
      // Each AlertBuild is written as its own tag 26 followed by a length prefix; unknown fields
      // are appended after all known ones.
      build_.WriteTo(output, _repeated_build_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // One tag byte plus the varint length: Type 150 gives 1 + 2 = 3, while a negative Type is
        // sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (spy_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Spy);
      }
      size += build_.CalculateSize(_repeated_build_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SSpyOn other) {
      if (other == null) {
        return;
      }
      // A zero Type in other counts as unset, so merging never resets this Type to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.spy_ != null) {
        // Spy is merged field by field rather than replaced, with an empty AlertInfo created first
        // when this message has none.
        if (spy_ == null) {
          spy_ = new global::Org.Star.Io.Protobuf.AlertInfo();
        }
        Spy.MergeFrom(other.Spy);
      }
      // Appends other's entries after the existing ones without removing duplicates.
      build_.Add(other.build_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, so WriteTo emits them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            if (spy_ == null) {
              spy_ = new global::Org.Star.Io.Protobuf.AlertInfo();
            }
            // A second tag 18 in the same input merges into the Spy already read instead of
            // replacing it, as protobuf requires for a singular message field.
            input.ReadMessage(spy_);
            break;
          }
          case 26: {
            // Each occurrence of tag 26 reads one length-prefixed AlertBuild and appends it.
            build_.AddEntriesFrom(input, _repeated_build_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

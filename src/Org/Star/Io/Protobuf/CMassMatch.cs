/*
 * Carries two int32 values, Type and ArmyId, as fields 1 and 2. It reads and writes them in
 * protobuf binary form, and copy, equality and hashing cover those fields plus any unrecognised
 * ones kept in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CMassMatch : pb::IMessage<CMassMatch> {
    /// <summary>
    /// Shared by all callers; each parse builds a new CMassMatch through the lambda and then fills
    /// it with MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CMassMatch> _parser = new pb::MessageParser<CMassMatch>(() => new CMassMatch());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMassMatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 5 of MarchReflection.Descriptor.MessageTypes, so it depends on that list's order.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMassMatch() {
      // OnConstruction is a partial method. If no other part of this class gives it a body, C#
      // removes the call, and the constructor then does nothing beyond field initialisation.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMassMatch(CMassMatch other) : this() {
      type_ = other.type_;
      armyId_ = other.armyId_;
      // Both fields are copied by value; only the unknown-field set is cloned, so the two
      // instances stay independent.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMassMatch Clone() {
      return new CMassMatch(this);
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

    /// <summary>Field number for the "armyId" field.</summary>
    public const int ArmyIdFieldNumber = 2;
    private int armyId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyId {
      get { return armyId_; }
      set {
        armyId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMassMatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMassMatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (ArmyId != other.ArmyId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is XOR-based: Type = 5 and ArmyId = 5 cancel out and hash to 1, the same as an
      // empty message. Equal hashes therefore prove nothing, and Equals decides.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (ArmyId != 0) hash ^= ArmyId.GetHashCode();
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
        // Tags 8 and 16 are fields 1 and 2 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // A zero ArmyId is not written at all; a reader sees it as the default 0.
      if (ArmyId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ArmyId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // For example, Type = 2 and ArmyId = 1000 give (1 + 1) + (1 + 2) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (ArmyId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMassMatch other) {
      if (other == null) {
        return;
      }
      // A zero in the source does not overwrite, so this merge can set a field but never clear it.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.ArmyId != 0) {
        ArmyId = other.ArmyId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input. For a field seen twice, the later value
      // stays.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are retained so WriteTo can emit them again after the known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            ArmyId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

/*
 * Protobuf message carrying two optional numbers, Armyid and Roleid. Each is held as a nullable
 * value and sent as a wrapper submessage, so an unset field (null) stays distinct from an explicit
 * zero. The static Parser creates empty instances and fills them through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize visit the same fields under the same null
 * checks, so a buffer sized by CalculateSize matches what WriteTo emits. Tags the parse loop does
 * not handle are kept in _unknownFields and carried through copying, equality, hashing, merging
 * and re-serialisation.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffRoleArmy : pb::IMessage<DiffRoleArmy> {
    private static readonly pb::MessageParser<DiffRoleArmy> _parser = new pb::MessageParser<DiffRoleArmy>(() => new DiffRoleArmy());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffRoleArmy> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 55 must match this message's position among the message types of the Diff
      // descriptor, or reflection-based code such as the JSON formatting in ToString would
      // describe a different message.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffRoleArmy() {
      // The partial hook has no body here, and C# drops a call to a partial method that nothing
      // implements; the copy constructor also reaches it through this().
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffRoleArmy(DiffRoleArmy other) : this() {
      Armyid = other.Armyid;
      Roleid = other.Roleid;
      // The unknown-field set is cloned rather than shared, so merging more unknown data into the
      // copy later leaves the source's set alone.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffRoleArmy Clone() {
      return new DiffRoleArmy(this);
    }

    /// <summary>Field number for the "armyid" field.</summary>
    public const int ArmyidFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2), because the value
    /// travels as an embedded wrapper message rather than a bare varint.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_armyid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? armyid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Armyid {
      get { return armyid_; }
      set {
        armyid_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type (2 &lt;&lt; 3 | 2), holding a long
    /// wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_roleid_codec = pb::FieldCodec.ForStructWrapper<long>(18);
    private long? roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffRoleArmy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffRoleArmy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lifted comparison on nullables treats null and 0 as different, so a message with Armyid
      // unset is not equal to one with Armyid set to 0.
      if (Armyid != other.Armyid) return false;
      if (Roleid != other.Roleid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Unset fields contribute nothing, and the XOR starts from 1, so a message with no fields
      // and no unknown data hashes to 1.
      if (armyid_ != null) hash ^= Armyid.GetHashCode();
      if (roleid_ != null) hash ^= Roleid.GetHashCode();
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
      // A null field writes no bytes at all, while a set field is written even when its value is
      // 0; preserved unknown fields follow the known ones.
      if (armyid_ != null) {
        _single_armyid_codec.WriteTagAndValue(output, Armyid);
      }
      if (roleid_ != null) {
        _single_roleid_codec.WriteTagAndValue(output, Roleid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (armyid_ != null) {
        // The size covers the outer tag, the length prefix and the nested wrapper: for Armyid = 5
        // that is 1 byte of tag, 1 of length, 1 of inner tag and 1 of varint, 4 in total.
        size += _single_armyid_codec.CalculateSizeWithTag(Armyid);
      }
      if (roleid_ != null) {
        size += _single_roleid_codec.CalculateSizeWithTag(Roleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffRoleArmy other) {
      if (other == null) {
        return;
      }
      if (other.armyid_ != null) {
        // The incoming value replaces ours only when ours is unset or the incoming value is
        // nonzero: ours 7 with other 0 keeps 7, ours null with other 0 becomes 0, ours 7 with
        // other 3 becomes 3.
        if (armyid_ == null || other.Armyid != 0) {
          Armyid = other.Armyid;
        }
      }
      if (other.roleid_ != null) {
        if (roleid_ == null || other.Roleid != 0L) {
          Roleid = other.Roleid;
        }
      }
      // Unknown fields from other are combined with ours rather than replacing them.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; empty input leaves both
      // fields null.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below is stored so WriteTo can emit it again. This includes a
            // known field number arriving with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_armyid_codec.Read(input);
            // Same rule as the message merge: a decoded 0 only lands while the field is unset, so
            // a later zero in the stream does not overwrite an earlier nonzero value.
            if (armyid_ == null || value != 0) {
              Armyid = value;
            }
            break;
          }
          case 18: {
            long? value = _single_roleid_codec.Read(input);
            if (roleid_ == null || value != 0L) {
              Roleid = value;
            }
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

/*
 * Holds a 64-bit Roleid (field 1) and a 32-bit Armyid (field 2) and converts them to and from
 * protobuf bytes. Parser and MergeFrom(CodedInputStream) fill the properties from tags 8 and 16
 * and keep anything else in _unknownFields. CalculateSize and WriteTo follow the same rule of
 * omitting zero fields, so the size they agree on covers exactly what is written. Equality and
 * hashing cover both ids and the unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class TArmyBackCity : pb::IMessage<TArmyBackCity> {
    /// <summary>
    /// The shared parser builds a fresh empty message for every parse through its factory.
    /// </summary>
    private static readonly pb::MessageParser<TArmyBackCity> _parser = new pb::MessageParser<TArmyBackCity>(() => new TArmyBackCity());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TArmyBackCity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 25 of the March descriptor's message list; this index must name this message for
      // reflection and ToString to report the right fields.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TArmyBackCity() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TArmyBackCity(TArmyBackCity other) : this() {
      roleid_ = other.roleid_;
      armyid_ = other.armyid_;
      // The unknown-field set is cloned, so merging into the copy leaves the original untouched.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TArmyBackCity Clone() {
      return new TArmyBackCity(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    /// <summary>
    /// Unlike the Union messages in this document, Roleid is field 1 here, so its tag is 8, not 16.
    /// </summary>
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "armyid" field.</summary>
    public const int ArmyidFieldNumber = 2;
    /// <summary>
    /// Armyid 0 means absent: it is not written and not hashed.
    /// </summary>
    private int armyid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Armyid {
      get { return armyid_; }
      set {
        armyid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TArmyBackCity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TArmyBackCity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ids are compared before unknown fields; any difference in either makes the messages
      // unequal.
      if (Roleid != other.Roleid) return false;
      if (Armyid != other.Armyid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped to match WriteTo, so an empty message with no unknown fields
      // hashes to 1.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Armyid != 0) hash ^= Armyid.GetHashCode();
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
        // Tag 8 is field 1 with wire type 0; the int64 Roleid goes out as a varint.
        output.WriteRawTag(8);
        output.WriteInt64(Roleid);
      }
      if (Armyid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Armyid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0L) {
        // Roleid 1L << 40 needs 41 bits, 6 varint bytes, so it costs 1 + 6 = 7 bytes including the
        // tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Armyid != 0) {
        // A negative Armyid is sign-extended to 64 bits on the wire and so costs 1 + 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Armyid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TArmyBackCity other) {
      if (other == null) {
        return;
      }
      // Zero in the source is read as unset, so it never overwrites a value already here.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Armyid != 0) {
        Armyid = other.Armyid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of the data, ending the loop; a repeated field keeps its last
      // value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 and 16 are kept with their payload instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Roleid = input.ReadInt64();
            break;
          }
          case 16: {
            Armyid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

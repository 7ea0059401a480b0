/*
 * A protobuf message carrying three optional integers (field numbers 1 to 3), each encoded as a
 * wrapper message so that a null property means the field is absent. Bytes come in through Parser
 * and MergeFrom(CodedInputStream) and go out through CalculateSize and WriteTo; both paths skip
 * null fields and carry unrecognised fields along in _unknownFields. Clone and the copy
 * constructor copy the three values and clone the unknown-field set, while Equals and GetHashCode
 * compare the same four members. The descriptor is taken by index 47 from DiffReflection's message
 * types.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  [XLua.Hotfix]
  public sealed class DiffEquip : pb::IMessage<DiffEquip>
      {
    /// <summary>
    /// The factory builds a fresh, empty instance for each parse, which MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<DiffEquip> _parser = new pb::MessageParser<DiffEquip>(() => new DiffEquip());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, and is written back out so those
    /// bytes survive a parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffEquip() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffEquip(DiffEquip other) : this() {
      Equipid = other.Equipid;
      Equiplv = other.Equiplv;
      Heroid = other.Heroid;
      // The set is cloned rather than shared, so later merges into the copy leave the source's
      // unknown fields untouched.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffEquip> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffEquip Clone() {
      return new DiffEquip(this);
    }

    public const int EquipidFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1 with the length-delimited wire type that a wrapper
    /// message uses.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_equipid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? equipid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Equipid {
      get { return equipid_; }
      set {
        equipid_ = value;
      }
    }

    public const int EquiplvFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2: field 2, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_equiplv_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? equiplv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Equiplv {
      get { return equiplv_; }
      set {
        equiplv_ = value;
      }
    }

    public const int HeroidFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2: field 3, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_heroid_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? heroid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Heroid {
      get { return heroid_; }
      set {
        heroid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffEquip);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffEquip other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lifted nullable comparison: null equals null, but null and 0 count as different values.
      if (Equipid != other.Equipid) return false;
      if (Equiplv != other.Equiplv) return false;
      if (Heroid != other.Heroid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Null fields are skipped, and 0.GetHashCode() is 0, so a field holding 0 hashes the same as
      // an absent one even though Equals tells them apart.
      int hash = 1;
      if (equipid_ != null) hash ^= Equipid.GetHashCode();
      if (equiplv_ != null) hash ^= Equiplv.GetHashCode();
      if (heroid_ != null) hash ^= Heroid.GetHashCode();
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
      // Presence is decided by null, not by value, so a field explicitly set to 0 is still
      // written; fields go out in field-number order, with unknown fields last.
      if (equipid_ != null) {
        _single_equipid_codec.WriteTagAndValue(output, Equipid);
      }
      if (equiplv_ != null) {
        _single_equiplv_codec.WriteTagAndValue(output, Equiplv);
      }
      if (heroid_ != null) {
        _single_heroid_codec.WriteTagAndValue(output, Heroid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Checks the same null conditions as WriteTo, so the computed size matches the bytes WriteTo
      // emits.
      int size = 0;
      if (equipid_ != null) {
        size += _single_equipid_codec.CalculateSizeWithTag(Equipid);
      }
      if (equiplv_ != null) {
        size += _single_equiplv_codec.CalculateSizeWithTag(Equiplv);
      }
      if (heroid_ != null) {
        size += _single_heroid_codec.CalculateSizeWithTag(Heroid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffEquip other) {
      if (other == null) {
        return;
      }
      if (other.equipid_ != null) {
        // The other value wins unless it is 0 and this field is already set. Merging 0 into 5
        // keeps 5, while merging 0 into null gives 0.
        if (equipid_ == null || other.Equipid != 0) {
          Equipid = other.Equipid;
        }
      }
      if (other.equiplv_ != null) {
        if (equiplv_ == null || other.Equiplv != 0) {
          Equiplv = other.Equiplv;
        }
      }
      if (other.heroid_ != null) {
        if (heroid_ == null || other.Heroid != 0) {
          Heroid = other.Heroid;
        }
      }
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number arriving with another wire
            // type, is stored instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_equipid_codec.Read(input);
            // Same rule as merging from another message: a decoded 0 does not overwrite a value
            // that is already set, so a repeated field 1 reading 7 then 0 leaves 7.
            if (equipid_ == null || value != 0) {
              Equipid = value;
            }
            break;
          }
          case 18: {
            int? value = _single_equiplv_codec.Read(input);
            if (equiplv_ == null || value != 0) {
              Equiplv = value;
            }
            break;
          }
          case 26: {
            int? value = _single_heroid_codec.Read(input);
            if (heroid_ == null || value != 0) {
              Heroid = value;
            }
            break;
          }
        }
      }
    }
  }

  #endregion
}

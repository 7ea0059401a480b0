/*
 * Carries several scalars: Type, ArmyId, Kind, Propid, the float pair FinalX/FinalY, Mass, the
 * int64 Roleid and Teamid. It also carries an int-to-int map, Soldier, and a repeated int list,
 * ShopItem, and moves all of these to and from protobuf binary form. WriteTo and CalculateSize
 * walk fields 1 to 11 in ascending order, skipping zero scalars and empty collections, and must
 * change together. MergeFrom(CodedInputStream) routes each tag to its field and keeps unknown tags
 * for re-emission. MergeFrom(CMarch) overwrites scalars with nonzero values but adds to the two
 * collections instead of replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CMarch : pb::IMessage<CMarch> {
    /// <summary>
    /// Shared across callers; each parse fills a new CMarch through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CMarch> _parser = new pb::MessageParser<CMarch>(() => new CMarch());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMarch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 0 of MarchReflection.Descriptor.MessageTypes; the index follows that list's order.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMarch() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMarch(CMarch other) : this() {
      type_ = other.type_;
      armyId_ = other.armyId_;
      kind_ = other.kind_;
      propid_ = other.propid_;
      finalX_ = other.finalX_;
      finalY_ = other.finalY_;
      mass_ = other.mass_;
      // The map and the list are cloned, not shared, so adding a Soldier entry or a ShopItem to
      // the copy leaves the source untouched.
      soldier_ = other.soldier_.Clone();
      roleid_ = other.roleid_;
      teamid_ = other.teamid_;
      shopItem_ = other.shopItem_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMarch Clone() {
      return new CMarch(this);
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

    /// <summary>Field number for the "kind" field.</summary>
    public const int KindFieldNumber = 3;
    private int kind_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Kind {
      get { return kind_; }
      set {
        kind_ = value;
      }
    }

    /// <summary>Field number for the "propid" field.</summary>
    public const int PropidFieldNumber = 4;
    private int propid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Propid {
      get { return propid_; }
      set {
        propid_ = value;
      }
    }

    /// <summary>Field number for the "finalX" field.</summary>
    public const int FinalXFieldNumber = 5;
    /// <summary>
    /// FinalX and FinalY are floats sent as fixed 32-bit values (wire type 5), so each costs
    /// exactly 4 payload bytes whenever it is written.
    /// </summary>
    private float finalX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FinalX {
      get { return finalX_; }
      set {
        finalX_ = value;
      }
    }

    /// <summary>Field number for the "finalY" field.</summary>
    public const int FinalYFieldNumber = 6;
    private float finalY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FinalY {
      get { return finalY_; }
      set {
        finalY_ = value;
      }
    }

    /// <summary>Field number for the "mass" field.</summary>
    public const int MassFieldNumber = 7;
    private int mass_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Mass {
      get { return mass_; }
      set {
        mass_ = value;
      }
    }

    /// <summary>Field number for the "soldier" field.</summary>
    public const int SoldierFieldNumber = 8;
    /// <summary>
    /// Describes each Soldier entry as a small embedded record: the key as field 1 (tag 8) and the
    /// value as field 2 (tag 16). The whole entry goes under tag 66, which is field 8 with wire
    /// type 2. The codec is static and shared by every instance.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_soldier_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 66);
    /// <summary>
    /// Readonly and exposed without a setter, so callers change Soldier in place rather than
    /// replacing it.
    /// </summary>
    private readonly pbc::MapField<int, int> soldier_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Soldier {
      get { return soldier_; }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 9;
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "teamid" field.</summary>
    public const int TeamidFieldNumber = 10;
    private int teamid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Teamid {
      get { return teamid_; }
      set {
        teamid_ = value;
      }
    }

    /// <summary>Field number for the "shopItem" field.</summary>
    public const int ShopItemFieldNumber = 11;
    /// <summary>
    /// Tag 90 is field 11 with wire type 2, so WriteTo emits ShopItem as one packed,
    /// length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_shopItem_codec
        = pb::FieldCodec.ForInt32(90);
    private readonly pbc::RepeatedField<int> shopItem_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ShopItem {
      get { return shopItem_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMarch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMarch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (ArmyId != other.ArmyId) return false;
      if (Kind != other.Kind) return false;
      if (Propid != other.Propid) return false;
      // Floats are compared by bit pattern, so two NaNs with the same bits count as equal here,
      // although == would say otherwise.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FinalX, other.FinalX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FinalY, other.FinalY)) return false;
      if (Mass != other.Mass) return false;
      // Map equality checks for the same keys with the same values, regardless of insertion order.
      if (!Soldier.Equals(other.Soldier)) return false;
      if (Roleid != other.Roleid) return false;
      if (Teamid != other.Teamid) return false;
      // List equality is element by element in order, so [1, 2] and [2, 1] differ.
      if(!shopItem_.Equals(other.shopItem_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (ArmyId != 0) hash ^= ArmyId.GetHashCode();
      if (Kind != 0) hash ^= Kind.GetHashCode();
      if (Propid != 0) hash ^= Propid.GetHashCode();
      if (FinalX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FinalX);
      if (FinalY != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FinalY);
      if (Mass != 0) hash ^= Mass.GetHashCode();
      // Collections are XORed in unconditionally, even when empty, unlike the scalars around them.
      hash ^= Soldier.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Teamid != 0) hash ^= Teamid.GetHashCode();
      hash ^= shopItem_.GetHashCode();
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
      if (ArmyId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ArmyId);
      }
      if (Kind != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Kind);
      }
      if (Propid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Propid);
      }
      if (FinalX != 0F) {
        // 45 is field 5 shifted three bits with wire type 5 (fixed32); FinalY uses 53 the same
        // way.
        output.WriteRawTag(45);
        output.WriteFloat(FinalX);
      }
      if (FinalY != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(FinalY);
      }
      if (Mass != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Mass);
      }
      // Writes one tag-66 record per entry, and nothing for an empty map.
      soldier_.WriteTo(output, _map_soldier_codec);
      if (Roleid != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(Roleid);
      }
      if (Teamid != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Teamid);
      }
      // Writes nothing when ShopItem is empty; otherwise it writes a single packed block.
      shopItem_.WriteTo(output, _repeated_shopItem_codec);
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
      if (ArmyId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyId);
      }
      if (Kind != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Kind);
      }
      if (Propid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Propid);
      }
      if (FinalX != 0F) {
        // One tag byte plus a fixed four-byte float, whatever the value.
        size += 1 + 4;
      }
      if (FinalY != 0F) {
        size += 1 + 4;
      }
      if (Mass != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mass);
      }
      // For example, Soldier = {1: 200} costs tag (1) + length (1) + key tag and varint (2) +
      // value tag and two-byte varint (3) = 7 bytes.
      size += soldier_.CalculateSize(_map_soldier_codec);
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Teamid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Teamid);
      }
      // For example, ShopItem = [1, 300] packs as tag (1) + length (1) + 1 + 2 = 5 bytes.
      size += shopItem_.CalculateSize(_repeated_shopItem_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMarch other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.ArmyId != 0) {
        ArmyId = other.ArmyId;
      }
      if (other.Kind != 0) {
        Kind = other.Kind;
      }
      if (other.Propid != 0) {
        Propid = other.Propid;
      }
      // A float counts as unset only when it equals 0F. Any other value, including NaN,
      // overwrites.
      if (other.FinalX != 0F) {
        FinalX = other.FinalX;
      }
      if (other.FinalY != 0F) {
        FinalY = other.FinalY;
      }
      if (other.Mass != 0) {
        Mass = other.Mass;
      }
      // Entries from the other map are added to this one rather than replacing the whole map.
      soldier_.Add(other.soldier_);
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Teamid != 0) {
        Teamid = other.Teamid;
      }
      // Appends rather than replaces: merging [3] into [1, 2] gives [1, 2, 3].
      shopItem_.Add(other.shopItem_);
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
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            ArmyId = input.ReadInt32();
            break;
          }
          case 24: {
            Kind = input.ReadInt32();
            break;
          }
          case 32: {
            Propid = input.ReadInt32();
            break;
          }
          case 45: {
            FinalX = input.ReadFloat();
            break;
          }
          case 53: {
            FinalY = input.ReadFloat();
            break;
          }
          case 56: {
            Mass = input.ReadInt32();
            break;
          }
          case 66: {
            // Each tag-66 record holds one key/value pair, so a map spread over many records is
            // rebuilt one entry at a time. A key repeated in the input takes its later value.
            soldier_.AddEntriesFrom(input, _map_soldier_codec);
            break;
          }
          case 72: {
            // Roleid is the only 64-bit field in this message, read and written as int64 under tag
            // 72 (field 9).
            Roleid = input.ReadInt64();
            break;
          }
          case 80: {
            Teamid = input.ReadInt32();
            break;
          }
          // ShopItem is accepted in both encodings: 90 for a packed block and 88 (field 11,
          // varint) for one value per tag. Either way, the values are appended.
          case 90:
          case 88: {
            shopItem_.AddEntriesFrom(input, _repeated_shopItem_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

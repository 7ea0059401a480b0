/*
 * Bundles three optional nested messages, CityInfo, DiffWorldResource and DiffWorldMonster, as
 * fields 1 to 3 and converts them to and from the protobuf wire format. A field is present exactly
 * when its reference is non-null. WriteTo and CalculateSize skip the null ones, and Equals and
 * GetHashCode handle null on either side. Both MergeFrom overloads create a missing target before
 * merging into it. Fields are written in field-number order, and tags the reader does not
 * recognise are held in _unknownFields and written after them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class PWorldBroadcast : pb::IMessage<PWorldBroadcast> {
    private static readonly pb::MessageParser<PWorldBroadcast> _parser = new pb::MessageParser<PWorldBroadcast>(() => new PWorldBroadcast());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PWorldBroadcast> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the SystemReflection descriptor's message
      // list.
      get { return global::Org.Star.Io.Protobuf.SystemReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PWorldBroadcast() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PWorldBroadcast(PWorldBroadcast other) : this() {
      // Each nested message is deep-copied on its own, so a broadcast with only monsterInfo_ set
      // clones to one whose other two fields are still null.
      cityInfo_ = other.cityInfo_ != null ? other.cityInfo_.Clone() : null;
      resourceInfo_ = other.resourceInfo_ != null ? other.resourceInfo_.Clone() : null;
      monsterInfo_ = other.monsterInfo_ != null ? other.monsterInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PWorldBroadcast Clone() {
      return new PWorldBroadcast(this);
    }

    /// <summary>Field number for the "cityInfo" field.</summary>
    public const int CityInfoFieldNumber = 1;
    private global::Org.Star.Io.Protobuf.CityInfo cityInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.CityInfo CityInfo {
      get { return cityInfo_; }
      set {
        // Setting any of the three properties to null removes that field from the encoded output.
        cityInfo_ = value;
      }
    }

    /// <summary>Field number for the "resourceInfo" field.</summary>
    public const int ResourceInfoFieldNumber = 2;
    private global::Org.Star.Io.Protobuf.DiffWorldResource resourceInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffWorldResource ResourceInfo {
      get { return resourceInfo_; }
      set {
        resourceInfo_ = value;
      }
    }

    /// <summary>Field number for the "monsterInfo" field.</summary>
    public const int MonsterInfoFieldNumber = 3;
    private global::Org.Star.Io.Protobuf.DiffWorldMonster monsterInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffWorldMonster MonsterInfo {
      get { return monsterInfo_; }
      set {
        monsterInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PWorldBroadcast);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PWorldBroadcast other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The checks stop at the first field that differs; object.Equals covers the cases where one
      // or both sides are null.
      if (!object.Equals(CityInfo, other.CityInfo)) return false;
      if (!object.Equals(ResourceInfo, other.ResourceInfo)) return false;
      if (!object.Equals(MonsterInfo, other.MonsterInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR of only the present fields; with none set and no unknown fields the result stays 1.
      if (cityInfo_ != null) hash ^= CityInfo.GetHashCode();
      if (resourceInfo_ != null) hash ^= ResourceInfo.GetHashCode();
      if (monsterInfo_ != null) hash ^= MonsterInfo.GetHashCode();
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
      if (cityInfo_ != null) {
        // Length-delimited tags are (field << 3) | 2, which gives 10, 18 and 26 for fields 1, 2
        // and 3.
        output.WriteRawTag(10);
        output.WriteMessage(CityInfo);
      }
      if (resourceInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ResourceInfo);
      }
      if (monsterInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(MonsterInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (cityInfo_ != null) {
        // Each present field costs one tag byte, because 10, 18 and 26 are all below 128, plus the
        // length prefix and body counted by ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CityInfo);
      }
      if (resourceInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResourceInfo);
      }
      if (monsterInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MonsterInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PWorldBroadcast other) {
      if (other == null) {
        return;
      }
      if (other.cityInfo_ != null) {
        if (cityInfo_ == null) {
          // Creating the target only when it is missing means other's nested data is merged field
          // by field into any existing value instead of overwriting it.
          cityInfo_ = new global::Org.Star.Io.Protobuf.CityInfo();
        }
        CityInfo.MergeFrom(other.CityInfo);
      }
      if (other.resourceInfo_ != null) {
        if (resourceInfo_ == null) {
          resourceInfo_ = new global::Org.Star.Io.Protobuf.DiffWorldResource();
        }
        ResourceInfo.MergeFrom(other.ResourceInfo);
      }
      if (other.monsterInfo_ != null) {
        if (monsterInfo_ == null) {
          monsterInfo_ = new global::Org.Star.Io.Protobuf.DiffWorldMonster();
        }
        MonsterInfo.MergeFrom(other.MonsterInfo);
      }
      // Unknown fields from other are combined with this message's own instead of replacing them.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips over and stores an unrecognised field, so fields this type does not define
            // survive a read-then-write round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A second tag 10 in the same input merges into the CityInfo already read, the same
            // behaviour as MergeFrom(PWorldBroadcast).
            if (cityInfo_ == null) {
              cityInfo_ = new global::Org.Star.Io.Protobuf.CityInfo();
            }
            input.ReadMessage(cityInfo_);
            break;
          }
          case 18: {
            if (resourceInfo_ == null) {
              resourceInfo_ = new global::Org.Star.Io.Protobuf.DiffWorldResource();
            }
            input.ReadMessage(resourceInfo_);
            break;
          }
          case 26: {
            // Follows the same create-then-ReadMessage pattern as fields 1 and 2; ReadMessage
            // reads the length prefix and limits the nested read to that many bytes.
            if (monsterInfo_ == null) {
              monsterInfo_ = new global::Org.Star.Io.Protobuf.DiffWorldMonster();
            }
            input.ReadMessage(monsterInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

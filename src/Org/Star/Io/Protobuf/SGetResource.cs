/*
 * Carries an integer and two optional nested messages, a WorldResourceInfo and a DiffWorldMonster,
 * and converts them to and from protobuf binary form. Unlike the integer, the nested fields use
 * null to mean absent, so every method checks for null before touching them, and a sub-message
 * that is present but empty is still written. Parsing and merging create a sub-message on first
 * use and then merge into it. As a result, data from several sources is combined rather than
 * replacing the whole sub-message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SGetResource : pb::IMessage<SGetResource> {
    private static readonly pb::MessageParser<SGetResource> _parser = new pb::MessageParser<SGetResource>(() => new SGetResource());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetResource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 13 in the reflection file's message list has to be this message's place there.
      get { return global::Org.Star.Io.Protobuf.WorldReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetResource() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetResource(SGetResource other) : this() {
      type_ = other.type_;
      // A sub-message is cloned when present and left null otherwise, so the copy and the source
      // do not share a nested object.
      resourceInfo_ = other.resourceInfo_ != null ? other.resourceInfo_.Clone() : null;
      monsterInfo_ = other.monsterInfo_ != null ? other.monsterInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetResource Clone() {
      return new SGetResource(this);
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

    /// <summary>Field number for the "resourceInfo" field.</summary>
    public const int ResourceInfoFieldNumber = 2;
    private global::Org.Star.Io.Protobuf.WorldResourceInfo resourceInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.WorldResourceInfo ResourceInfo {
      get { return resourceInfo_; }
      set {
        // The setter stores the given object as is, so later changes made through the caller's
        // reference show up in this message; null clears the field.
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
      return Equals(other as SGetResource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetResource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals treats two nulls as equal and a null against a present sub-message as
      // different, and otherwise defers to the sub-message's own Equals.
      if (!object.Equals(ResourceInfo, other.ResourceInfo)) return false;
      if (!object.Equals(MonsterInfo, other.MonsterInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // A present sub-message adds its own hash and an absent one adds nothing, matching how
      // Equals treats null.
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
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (resourceInfo_ != null) {
        // Tag 18 is field 2 with wire type 2; WriteMessage puts the sub-message's byte length
        // before its body.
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
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (resourceInfo_ != null) {
        // ComputeMessageSize already covers the length prefix and the body, so the 1 added here is
        // only the tag byte. Example: a 5-byte body gives 1 + 1 + 5 = 7 bytes.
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
    public void MergeFrom(SGetResource other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // A present sub-message in other is merged into ours rather than assigned, and an empty one
      // is created first if ours is null.
      if (other.resourceInfo_ != null) {
        if (resourceInfo_ == null) {
          resourceInfo_ = new global::Org.Star.Io.Protobuf.WorldResourceInfo();
        }
        ResourceInfo.MergeFrom(other.ResourceInfo);
      }
      if (other.monsterInfo_ != null) {
        if (monsterInfo_ == null) {
          monsterInfo_ = new global::Org.Star.Io.Protobuf.DiffWorldMonster();
        }
        MonsterInfo.MergeFrom(other.MonsterInfo);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored, not dropped, so a message that is read and written
            // back keeps fields this class does not know.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // If tag 18 appears more than once, later occurrences are read into the same object
            // instead of replacing it, so their contents are combined.
            if (resourceInfo_ == null) {
              resourceInfo_ = new global::Org.Star.Io.Protobuf.WorldResourceInfo();
            }
            input.ReadMessage(resourceInfo_);
            break;
          }
          case 26: {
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

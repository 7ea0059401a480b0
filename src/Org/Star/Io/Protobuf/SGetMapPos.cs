/*
 * Represents a protobuf message holding an integer Type (field 1) and three repeated
 * nested-message lists, CityInfo, ResourceInfo and MonsterInfo (fields 2 to 4), and handles its
 * conversion to and from the wire format through Google.Protobuf. A static FieldCodec per list
 * holds that list's tag and element parser, and writing, sizing and parsing all go through it. The
 * lists exist from construction and expose no setters, so they are modified in place. Merging
 * appends list contents, while fields under unrecognized tags are held in _unknownFields and
 * written out again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SGetMapPos : pb::IMessage<SGetMapPos> {
    /// <summary>
    /// A single parser shared by all parses; its factory supplies an empty instance for each.
    /// </summary>
    private static readonly pb::MessageParser<SGetMapPos> _parser = new pb::MessageParser<SGetMapPos>(() => new SGetMapPos());
    /// <summary>
    /// Fields arriving under tags not handled below; null until one is read.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetMapPos> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Locates this message at index 10 in the message types of the descriptor WorldReflection
      // holds, so the index depends on that descriptor's order.
      get { return global::Org.Star.Io.Protobuf.WorldReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetMapPos() {
      OnConstruction();
    }

    /// <summary>
    /// A partial hook; when no implementing declaration exists, C# drops the call.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetMapPos(SGetMapPos other) : this() {
      type_ = other.type_;
      // Cloning each RepeatedField also clones its message elements, giving the copy its own lists
      // and items.
      cityInfo_ = other.cityInfo_.Clone();
      resourceInfo_ = other.resourceInfo_.Clone();
      monsterInfo_ = other.monsterInfo_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetMapPos Clone() {
      return new SGetMapPos(this);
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

    /// <summary>Field number for the "cityInfo" field.</summary>
    public const int CityInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 marks field 2 as length-delimited (2 &lt;&lt; 3 | 2); CityInfo.Parser decodes each
    /// element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.CityInfo> _repeated_cityInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.CityInfo.Parser);
    /// <summary>
    /// Created once with the object and never reassigned outside the copy constructor; callers fill
    /// it through the CityInfo getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.CityInfo> cityInfo_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.CityInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.CityInfo> CityInfo {
      get { return cityInfo_; }
    }

    /// <summary>Field number for the "resourceInfo" field.</summary>
    public const int ResourceInfoFieldNumber = 3;
    /// <summary>
    /// Tag 26 marks field 3 as length-delimited (3 &lt;&lt; 3 | 2); DiffWorldResource.Parser
    /// decodes each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffWorldResource> _repeated_resourceInfo_codec
        = pb::FieldCodec.ForMessage(26, global::Org.Star.Io.Protobuf.DiffWorldResource.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffWorldResource> resourceInfo_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffWorldResource>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffWorldResource> ResourceInfo {
      get { return resourceInfo_; }
    }

    /// <summary>Field number for the "monsterInfo" field.</summary>
    public const int MonsterInfoFieldNumber = 4;
    /// <summary>
    /// Tag 34 marks field 4 as length-delimited (4 &lt;&lt; 3 | 2); DiffWorldMonster.Parser decodes
    /// each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffWorldMonster> _repeated_monsterInfo_codec
        = pb::FieldCodec.ForMessage(34, global::Org.Star.Io.Protobuf.DiffWorldMonster.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffWorldMonster> monsterInfo_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffWorldMonster>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffWorldMonster> MonsterInfo {
      get { return monsterInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SGetMapPos);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetMapPos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // The lists are compared element by element and in order, so the same items in a different
      // order do not match.
      if(!cityInfo_.Equals(other.cityInfo_)) return false;
      if(!resourceInfo_.Equals(other.resourceInfo_)) return false;
      if(!monsterInfo_.Equals(other.monsterInfo_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // Every list joins the hash whether or not it has elements; only Type is skipped when zero.
      hash ^= cityInfo_.GetHashCode();
      hash ^= resourceInfo_.GetHashCode();
      hash ^= monsterInfo_.GetHashCode();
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
      // The lists are written in field order; each element becomes a separate record with its own
      // tag and length, and an empty list adds nothing.
      cityInfo_.WriteTo(output, _repeated_cityInfo_codec);
      resourceInfo_.WriteTo(output, _repeated_resourceInfo_codec);
      monsterInfo_.WriteTo(output, _repeated_monsterInfo_codec);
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
      // For each element, the sum counts its tag byte, its length varint and its bytes: one
      // MonsterInfo of 200 bytes needs a 2-byte length, so it adds 1 + 2 + 200 = 203.
      size += cityInfo_.CalculateSize(_repeated_cityInfo_codec);
      size += resourceInfo_.CalculateSize(_repeated_resourceInfo_codec);
      size += monsterInfo_.CalculateSize(_repeated_monsterInfo_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetMapPos other) {
      if (other == null) {
        return;
      }
      // A zero Type in other is treated as unset and does not overwrite this one.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Appending means repeated merges from the same source add its elements each time.
      cityInfo_.Add(other.cityInfo_);
      resourceInfo_.Add(other.resourceInfo_);
      monsterInfo_.Add(other.monsterInfo_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Parsing ends once ReadTag returns 0, at the end of the input or of the current length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized fields are retained so that re-serializing does not lose them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record adds one CityInfo at the end of its list, whatever other tags
            // come between records.
            cityInfo_.AddEntriesFrom(input, _repeated_cityInfo_codec);
            break;
          }
          case 26: {
            // Each tag-26 record adds one DiffWorldResource at the end of its list.
            resourceInfo_.AddEntriesFrom(input, _repeated_resourceInfo_codec);
            break;
          }
          case 34: {
            // Each tag-34 record adds one DiffWorldMonster at the end of its list.
            monsterInfo_.AddEntriesFrom(input, _repeated_monsterInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

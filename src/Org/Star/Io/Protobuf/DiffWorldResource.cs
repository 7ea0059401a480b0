/*
 * Holds one protobuf message with nine fields and converts it to and from the wire format. The two
 * strings follow proto3 rules, where an empty string counts as absent. The seven numeric fields
 * are nullable and are sent as wrapper messages, so null means absent and a zero can still be
 * sent. WriteTo and CalculateSize walk the fields in the same order with the same presence tests,
 * so the computed size matches the bytes written. The stream MergeFrom reverses this by
 * dispatching on each tag, and it keeps unrecognized tags in _unknownFields so WriteTo sends them
 * back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class DiffWorldResource : pb::IMessage<DiffWorldResource> {
                                        /// <summary>
                                        /// Stays null until the stream parser meets a tag it has no
                                        /// case for, or a merge brings unknown data in. Every
                                        /// member that reads this field checks for null before
                                        /// using it.
                                        /// </summary>
                                        private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 1;
    private string position_ = "";
    /// <summary>Field number for the "area" field.</summary>
    public const int AreaFieldNumber = 2;
    private string area_ = "";
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent, which is not the same as holding zero. Because the value is
    /// carried in a wrapper, an explicit 0 is written and survives a round trip. The other nullable
    /// fields below work the same way.
    /// </summary>
    private int? id_;
    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 4;
    private long? roleid_;
    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 5;
    private int? unionid_;
    /// <summary>Field number for the "startime" field.</summary>
    public const int StartimeFieldNumber = 6;
    private int? startime_;
    /// <summary>Field number for the "alltime" field.</summary>
    public const int AlltimeFieldNumber = 7;
    private int? alltime_;
    /// <summary>Field number for the "resettime" field.</summary>
    public const int ResettimeFieldNumber = 8;
    private int? resettime_;
    /// <summary>Field number for the "resource" field.</summary>
    public const int ResourceFieldNumber = 9;
    private int? resource_;


    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffWorldResource() {
      // If no partial implementation of OnConstruction is declared anywhere, this call has no
      // effect.
      OnConstruction();
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffWorldResource(DiffWorldResource other) : this() {
      // Strings are immutable and the nullable numbers are value types, so assigning them gives an
      // independent copy. Only the unknown field set needs an explicit clone, so that changes to
      // one message never show up in the other.
      position_ = other.position_;
      area_ = other.area_;
      Id = other.Id;
      Roleid = other.Roleid;
      Unionid = other.Unionid;
      Startime = other.Startime;
      Alltime = other.Alltime;
      Resettime = other.Resettime;
      Resource = other.Resource;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffWorldResource> Parser { get { return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by its fixed position, 28, in the reflection class's message list.
      // The lookup therefore depends on this message keeping that position.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[28]; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffWorldResource Clone() {
      return new DiffWorldResource(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Position {
      get { return position_; }
      set {
        // Throws ArgumentNullException on null, so Position is never null and the Length checks
        // elsewhere cannot fail. Use an empty string to clear the field.
        position_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Area {
      get { return area_; }
      set {
        area_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Id {
      get { return id_; }
      set {
        // Accepts null, which clears the field so nothing is written for it.
        id_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Startime {
      get { return startime_; }
      set {
        startime_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Alltime {
      get { return alltime_; }
      set {
        alltime_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Resettime {
      get { return resettime_; }
      set {
        resettime_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Resource {
      get { return resource_; }
      set {
        resource_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as DiffWorldResource);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffWorldResource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Position != other.Position) return false;
      if (Area != other.Area) return false;
      // The lifted != on nullable values treats null and 0 as different, so an absent Id never
      // equals an explicit 0.
      if (Id != other.Id) return false;
      if (Roleid != other.Roleid) return false;
      if (Unionid != other.Unionid) return false;
      if (Startime != other.Startime) return false;
      if (Alltime != other.Alltime) return false;
      if (Resettime != other.Resettime) return false;
      if (Resource != other.Resource) return false;
      // The static object.Equals returns true when both unknown field sets are null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings and null numbers are skipped, matching what WriteTo leaves out. Hashes are
      // combined with XOR, starting from 1.
      if (Position.Length != 0) hash ^= Position.GetHashCode();
      if (Area.Length != 0) hash ^= Area.GetHashCode();
      if (id_ != null) hash ^= Id.GetHashCode();
      if (roleid_ != null) hash ^= Roleid.GetHashCode();
      if (unionid_ != null) hash ^= Unionid.GetHashCode();
      if (startime_ != null) hash ^= Startime.GetHashCode();
      if (alltime_ != null) hash ^= Alltime.GetHashCode();
      if (resettime_ != null) hash ^= Resettime.GetHashCode();
      if (resource_ != null) hash ^= Resource.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Position.Length != 0) {
        // The tag 10 is field 1 shifted left by three, plus wire type 2 for length-delimited data.
        // The same rule gives 18 for field 2.
        output.WriteRawTag(10);
        output.WriteString(Position);
      }
      if (Area.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Area);
      }
      if (id_ != null) {
        // The wrapper codec writes tag 26 and then a nested message that holds the value. For
        // example, an Id of 0 is still written because presence is decided by null, not by zero.
        _single_id_codec.WriteTagAndValue(output, Id);
      }
      if (roleid_ != null) {
        _single_roleid_codec.WriteTagAndValue(output, Roleid);
      }
      if (unionid_ != null) {
        _single_unionid_codec.WriteTagAndValue(output, Unionid);
      }
      if (startime_ != null) {
        _single_startime_codec.WriteTagAndValue(output, Startime);
      }
      if (alltime_ != null) {
        _single_alltime_codec.WriteTagAndValue(output, Alltime);
      }
      if (resettime_ != null) {
        _single_resettime_codec.WriteTagAndValue(output, Resettime);
      }
      if (resource_ != null) {
        _single_resource_codec.WriteTagAndValue(output, Resource);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after all known fields.
        _unknownFields.WriteTo(output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Position.Length != 0) {
        // The 1 counts the single-byte tag, since field numbers 1 and 2 fit in one byte.
        // ComputeStringSize already includes the length prefix.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Position);
      }
      if (Area.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Area);
      }
      if (id_ != null) {
        size += _single_id_codec.CalculateSizeWithTag(Id);
      }
      if (roleid_ != null) {
        size += _single_roleid_codec.CalculateSizeWithTag(Roleid);
      }
      if (unionid_ != null) {
        size += _single_unionid_codec.CalculateSizeWithTag(Unionid);
      }
      if (startime_ != null) {
        size += _single_startime_codec.CalculateSizeWithTag(Startime);
      }
      if (alltime_ != null) {
        size += _single_alltime_codec.CalculateSizeWithTag(Alltime);
      }
      if (resettime_ != null) {
        size += _single_resettime_codec.CalculateSizeWithTag(Resettime);
      }
      if (resource_ != null) {
        size += _single_resource_codec.CalculateSizeWithTag(Resource);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffWorldResource other) {
      if (other == null) {
        return;
      }
      // An empty string in other is treated as absent and does not overwrite a non-empty value
      // here.
      if (other.Position.Length != 0) {
        Position = other.Position;
      }
      if (other.Area.Length != 0) {
        Area = other.Area;
      }
      if (other.id_ != null) {
        // Other's value is taken when this field is unset or other's value is nonzero. For
        // example, with Id 5 here and an explicit 0 in other, Id stays 5. With Id null here, the 0
        // is copied and the field becomes present.
        if (id_ == null || other.Id != 0) {
          Id = other.Id;
        }
      }
      if (other.roleid_ != null) {
        if (roleid_ == null || other.Roleid != 0L) {
          Roleid = other.Roleid;
        }
      }
      if (other.unionid_ != null) {
        if (unionid_ == null || other.Unionid != 0) {
          Unionid = other.Unionid;
        }
      }
      if (other.startime_ != null) {
        if (startime_ == null || other.Startime != 0) {
          Startime = other.Startime;
        }
      }
      if (other.alltime_ != null) {
        if (alltime_ == null || other.Alltime != 0) {
          Alltime = other.Alltime;
        }
      }
      if (other.resettime_ != null) {
        if (resettime_ == null || other.Resettime != 0) {
          Resettime = other.Resettime;
        }
      }
      if (other.resource_ != null) {
        if (resource_ == null || other.Resource != 0) {
          Resource = other.Resource;
        }
      }
      // Combines other's unknown fields into this message's set, creating the set if it is still
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A tag of 0 marks the end of the input, so the loop reads fields until the stream runs out.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unrecognized tag is kept rather than discarded, so reading and then writing a
            // message preserves fields this class does not know about.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If field 1 appears twice in the stream, the later value replaces the earlier one.
            Position = input.ReadString();
            break;
          }
          case 18: {
            Area = input.ReadString();
            break;
          }
          case 26: {
            int? value = _single_id_codec.Read(input);
            // This uses the same rule as the message merge. A repeated tag 26 carrying 0 does not
            // replace an Id already read, but a first 0 does set the field to an explicit zero.
            if (id_ == null || value != 0) {
              Id = value;
            }
            break;
          }
          case 34: {
            long? value = _single_roleid_codec.Read(input);
            if (roleid_ == null || value != 0L) {
              Roleid = value;
            }
            break;
          }
          case 42: {
            int? value = _single_unionid_codec.Read(input);
            if (unionid_ == null || value != 0) {
              Unionid = value;
            }
            break;
          }
          case 50: {
            int? value = _single_startime_codec.Read(input);
            if (startime_ == null || value != 0) {
              Startime = value;
            }
            break;
          }
          case 58: {
            int? value = _single_alltime_codec.Read(input);
            if (alltime_ == null || value != 0) {
              Alltime = value;
            }
            break;
          }
          case 66: {
            int? value = _single_resettime_codec.Read(input);
            if (resettime_ == null || value != 0) {
              Resettime = value;
            }
            break;
          }
          case 74: {
            int? value = _single_resource_codec.Read(input);
            if (resource_ == null || value != 0) {
              Resource = value;
            }
            break;
          }
        }
      }
    }

    #region Static variables
    /// <summary>
    /// Parser builds each message through the parameterless constructor and then fills it from the
    /// input.
    /// </summary>
    private static readonly pb::MessageParser<DiffWorldResource> _parser = new pb::MessageParser<DiffWorldResource>(() => new DiffWorldResource());
    /// <summary>
    /// ForStructWrapper with tag 26, which is field 3 with wire type 2, reads and writes the int as
    /// a wrapper message so that null can be told apart from 0. Each codec below uses the tag of
    /// its own field number the same way.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_id_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private static readonly pb::FieldCodec<long?> _single_roleid_codec = pb::FieldCodec.ForStructWrapper<long>(34);
    private static readonly pb::FieldCodec<int?> _single_unionid_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private static readonly pb::FieldCodec<int?> _single_startime_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    private static readonly pb::FieldCodec<int?> _single_alltime_codec = pb::FieldCodec.ForStructWrapper<int>(58);
    private static readonly pb::FieldCodec<int?> _single_resettime_codec = pb::FieldCodec.ForStructWrapper<int>(66);
    private static readonly pb::FieldCodec<int?> _single_resource_codec = pb::FieldCodec.ForStructWrapper<int>(74);
    #endregion
    #region Partial methods

    /// <summary>
    /// This is an extension point run from the constructor, and it has no body here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    partial void OnConstruction();

    #endregion
  }
}

#endregion Designer generated code

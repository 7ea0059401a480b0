/*
 * Models a three-integer protobuf message, the entry at index 9 of PropReflection's list, and
 * moves it to and from the protobuf wire format. Values set through the properties are written by
 * WriteTo as tag-value pairs for fields 1 to 3, skipping any that are zero. CalculateSize applies
 * the same conditions so its total matches. Parsing through MergeFrom(CodedInputStream) routes
 * tags 8, 16 and 24 to the setters and keeps every other tag in _unknownFields. Those kept fields
 * are then copied, compared, hashed and re-emitted with the known ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CSaleParts : pb::IMessage<CSaleParts> {
    /// <summary>
    /// Shared parser; each parse starts from a new CSaleParts made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<CSaleParts> _parser = new pb::MessageParser<CSaleParts>(() => new CSaleParts());
    /// <summary>
    /// Stays null until an unrecognised tag is read; every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSaleParts> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor lookup by position 9 in PropReflection's message list, used by reflection and
      // by ToString's JSON output.
      get { return global::Org.Star.Io.Protobuf.PropReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSaleParts() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSaleParts(CSaleParts other) : this() {
      // Type, Pid and Count are ints and are assigned directly; the unknown-field set goes through
      // UnknownFieldSet.Clone.
      type_ = other.type_;
      pid_ = other.pid_;
      count_ = other.count_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSaleParts Clone() {
      return new CSaleParts(this);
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

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 2;
    private int pid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any non-CSaleParts argument into null, which the typed overload rejects.
      return Equals(other as CSaleParts);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSaleParts other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks the three fields in number order and then the unknown-field sets; all must match.
      if (Type != other.Type) return false;
      if (Pid != other.Pid) return false;
      if (Count != other.Count) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-zero fields are XORed into the seed of 1, so an all-zero message with no unknown
      // fields hashes to 1.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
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
      // Tags are field number shifted left three bits with varint wire type 0: field 1 gives 8,
      // field 2 gives 16, field 3 gives 24.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Pid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pid);
      }
      // Count is skipped when 0, so a reader sees a zero Count exactly as it would a missing one.
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Size is one tag byte plus the varint length for each non-zero field: Count 200 needs 2
        // varint bytes, so 3 in all, and a negative int32 needs 10 plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSaleParts other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Only non-zero values from the source are applied, so merging {Type 2, Count 0} into {Type
      // 1, Count 4} gives Type 2, Count 4.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once input is exhausted; until then each field found is assigned, later
      // copies overwriting earlier ones.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags, including a known field number sent with another wire type, go to
            // the unknown set rather than being lost.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Pid = input.ReadInt32();
            break;
          }
          case 24: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

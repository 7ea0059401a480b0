/*
 * Holds two integer-to-integer maps as a protobuf message and converts them to and from the
 * protobuf wire format. MergeFrom(CodedInputStream) reads entries into the two MapField instances,
 * WriteTo writes them back, and CalculateSize returns the matching byte count. Tags the class does
 * not recognise are kept in _unknownFields, so writing the message again reproduces them. Clone
 * and the copy constructor copy both maps and the unknown fields, and MergeFrom(DiffAddEffect)
 * folds another instance into this one key by key.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  ///   战力扩展影响
  /// </summary>
  public sealed class DiffAddEffect : pb::IMessage<DiffAddEffect> {
    /// <summary>
    /// Shared parser that builds each new instance through the parameterless constructor and then
    /// merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<DiffAddEffect> _parser = new pb::MessageParser<DiffAddEffect>(() => new DiffAddEffect());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "effect" field.</summary>
    public const int EffectFieldNumber = 1;
    /// <summary>
    /// Each map entry is written as a nested record under tag 10, that is field 1 &lt;&lt; 3
    /// combined with wire type 2 (length-delimited). Inside that record the key uses tag 8 (field
    /// 1, varint) and the value uses tag 16 (field 2, varint). The same codec is passed to WriteTo,
    /// CalculateSize and AddEntriesFrom, so all three agree on the layout.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_effect_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 10);
    /// <summary>
    /// Readonly and set when the object is built, so it is never null; callers change the contents
    /// through Effect rather than replacing the map.
    /// </summary>
    private readonly pbc::MapField<int, int> effect_ = new pbc::MapField<int, int>();

    /// <summary>Field number for the "effect_rm" field.</summary>
    public const int EffectRmFieldNumber = 2;
    /// <summary>
    /// Same entry layout as the field-1 codec, but each entry goes under tag 18, which is field 2
    /// &lt;&lt; 3 combined with wire type 2.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_effectRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 18);
    private readonly pbc::MapField<int, int> effectRm_ = new pbc::MapField<int, int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAddEffect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAddEffect(DiffAddEffect other) : this() {
      // Clone gives the copy its own maps, so later edits to either instance do not show in the
      // other.
      effect_ = other.effect_.Clone();
      effectRm_ = other.effectRm_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffAddEffect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAddEffect Clone() {
      return new DiffAddEffect(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Effect {
      get { return effect_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> EffectRm {
      get { return effectRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffAddEffect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffAddEffect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!Effect.Equals(other.Effect)) return false;
      if (!EffectRm.Equals(other.EffectRm)) return false;
      if (!Equals(_unknownFields, other._unknownFields)) {
        return false;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both maps are XORed into the hash, so two instances that Equals judges equal by map
      // contents also hash alike.
      hash ^= Effect.GetHashCode();
      hash ^= EffectRm.GetHashCode();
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
      effect_.WriteTo(output, _map_effect_codec);
      effectRm_.WriteTo(output, _map_effectRm_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += effect_.CalculateSize(_map_effect_codec);
      size += effectRm_.CalculateSize(_map_effectRm_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffAddEffect other) {
      if (other == null) {
        return;
      }
      // Keys from other overwrite matching keys here, and the remaining keys are kept. Nothing is
      // removed, so merging {2:9} into {1:5, 2:7} gives {1:5, 2:9}.
      foreach (var pair in other.effect_) effect_[pair.Key] = pair.Value;
      foreach (var pair in other.effectRm_) effectRm_[pair.Key] = pair.Value;
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop. Each tag 10 or 18
      // carries one map entry, so a map is rebuilt from many such records and a repeated key ends
      // with the later value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            effect_.AddEntriesFrom(input, _map_effect_codec);
            break;
          }
          case 18: {
            effectRm_.AddEntriesFrom(input, _map_effectRm_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code

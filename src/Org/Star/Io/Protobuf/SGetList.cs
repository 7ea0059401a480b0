/*
 * Holds one 32-bit integer and a list of DiffTrade messages as a protocol buffer message, reading
 * and writing them in the wire format. The list has no setter; callers change its contents in
 * place. Parsing appends one element per tag-18 record through _repeated_id_codec, and WriteTo and
 * CalculateSize use the same codec, so the encoding of field 2 is set in that one place.
 * Unrecognised tags kept in _unknownFields are written again after the known fields.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using System;
using System.Diagnostics;

namespace Org.Star.Io.Protobuf {
  public sealed class SGetList : IMessage<SGetList>, IMessage, IEquatable<SGetList>, IDeepCloneable<SGetList> {
    private static readonly MessageParser<SGetList> _parser = new MessageParser<SGetList>(() => new SGetList());
    private UnknownFieldSet _unknownFields;
    public const int TypeFieldNumber = 1;
    private int type_;
    [DebuggerNonUserCode]
    public SGetList() {
    }

    /// <summary>
    /// The list is cloned rather than shared, so adding to or removing from the copy's Id leaves
    /// the source's list as it was.
    /// </summary>
    [DebuggerNonUserCode]
    public SGetList(SGetList other):this() {
      this.type_ = other.type_;
      this.id_ = other.id_.Clone();
      this._unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public static MessageParser<SGetList> Parser {
      get {
        return SGetList._parser;
      }
    }

    [DebuggerNonUserCode]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get {
        // Index 1 ties this type to the second message type in TradeReflection's descriptor.
        return TradeReflection.Descriptor.MessageTypes[1];
      }
    }

    [DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get {
        return SGetList.Descriptor;
      }
    }

    [DebuggerNonUserCode]
    public SGetList Clone() {
      return new SGetList(this);
    }

    [DebuggerNonUserCode]
    public int Type {
      get {
        return this.type_;
      }
      set {
        this.type_ = value;
      }
    }

    public const int IdFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so each element goes out as its own length-prefixed
    /// record.
    /// </summary>
    private static readonly FieldCodec<DiffTrade> _repeated_id_codec
        = FieldCodec.ForMessage(18, DiffTrade.Parser);
    private readonly RepeatedField<DiffTrade> id_ = new RepeatedField<DiffTrade>();
    [DebuggerNonUserCode]
    public Google.Protobuf.Collections.RepeatedField<DiffTrade> Id {
      get {
        return id_;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return this.Equals(other as SGetList);
    }

    [DebuggerNonUserCode]
    public bool Equals(SGetList other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      if (this.Type != other.Type) return false;
      // The lists must hold equal elements in the same order; the same entries reordered make the
      // messages unequal.
      if(!id_.Equals(other.id_)) return false;
      return object.Equals(this._unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (this.Type != 0) hash ^= this.Type.GetHashCode();
      // The list is hashed even when empty, unlike Type, which is skipped at zero.
      hash ^= id_.GetHashCode();
      if (this._unknownFields != null) {
        hash ^= this._unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (this.Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(this.Type);
      }
      // An empty list writes nothing.
      id_.WriteTo(output, _repeated_id_codec);
      if (this._unknownFields != null) {
        this._unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (this.Type != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(this.Type);
      }
      // One element whose encoding is 5 bytes adds 1 tag byte + 1 length byte + 5 = 7.
      size += id_.CalculateSize(_repeated_id_codec);
      if (this._unknownFields != null) {
        size += this._unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(SGetList other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        this.Type = other.Type;
      }
      // Appends rather than replaces, so merging the same message twice leaves each of its entries
      // in the list twice.
      id_.Add(other.id_);
      this._unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          // Each tag-18 record appends one element in read order, even when other tags come
          // between records.
          case 18: {
            id_.AddEntriesFrom(input, _repeated_id_codec);
            break;
          }
        }
      }
    }

  }

}

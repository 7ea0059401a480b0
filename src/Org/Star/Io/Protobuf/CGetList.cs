/*
 * Holds three 32-bit integer fields as a protocol buffer message and converts them to and from the
 * wire format. Parsing through Parser or MergeFrom(CodedInputStream) fills the fields by tag and
 * keeps unrecognised tags in _unknownFields, which WriteTo emits after the known fields.
 * CalculateSize mirrors WriteTo field for field, so a change to one must be made in the other. A
 * field left at zero is not written, sized, hashed or copied by MergeFrom(CGetList).
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using System;
using System.Diagnostics;

namespace Org.Star.Io.Protobuf {
  public sealed class CGetList : IMessage<CGetList>, IMessage, IEquatable<CGetList>, IDeepCloneable<CGetList> {
    /// <summary>
    /// Each parse starts from a fresh all-zero instance made by this factory, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly MessageParser<CGetList> _parser = new MessageParser<CGetList>(() => new CGetList());
    private UnknownFieldSet _unknownFields;
    public const int TypeFieldNumber = 1;
    private int type_;
    [DebuggerNonUserCode]
    public CGetList() {
    }

    /// <summary>
    /// The copy gets its own unknown-field set through UnknownFieldSet.Clone instead of sharing the
    /// source's.
    /// </summary>
    [DebuggerNonUserCode]
    public CGetList(CGetList other):this() {
      this.type_ = other.type_;
      this.id_ = other.id_;
      this.kind_ = other.kind_;
      this._unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public static MessageParser<CGetList> Parser {
      get {
        return CGetList._parser;
      }
    }

    [DebuggerNonUserCode]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get {
        // Index 0 ties this type to the first message type in TradeReflection's descriptor.
        return TradeReflection.Descriptor.MessageTypes[0];
      }
    }

    [DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get {
        return CGetList.Descriptor;
      }
    }

    [DebuggerNonUserCode]
    public CGetList Clone() {
      return new CGetList(this);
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
    private int id_;
    [DebuggerNonUserCode]
    public int Id {
      get {
        return id_;
      }
      set {
        id_ = value;
      }
    }

    public const int KindFieldNumber = 3;
    private int kind_;
    [DebuggerNonUserCode]
    public int Kind {
      get {
        return kind_;
      }
      set {
        kind_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return this.Equals(other as CGetList);
    }

    [DebuggerNonUserCode]
    public bool Equals(CGetList other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      if (this.Type != other.Type) return false;
      if (this.Id != other.Id) return false;
      if (this.Kind != other.Kind) return false;
      return object.Equals(this._unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in each nonzero field, so Type = 3 and Id = 3 cancel out (1 ^ 3 ^ 3 =
    /// 1) and hash the same as an empty message.
    /// </summary>
    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (this.Type != 0) hash ^= this.Type.GetHashCode();
      if (this.Id != 0) hash ^= this.Id.GetHashCode();
      if (this.Kind != 0) hash ^= this.Kind.GetHashCode();
      if (this._unknownFields != null) {
        hash ^= this._unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16 and 24 are field numbers 1, 2 and 3 shifted left by three with varint wire type
    /// 0.
    /// </summary>
    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (this.Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(this.Type);
      }
      if (this.Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(this.Id);
      }
      if (this.Kind != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(this.Kind);
      }
      if (this._unknownFields != null) {
        this._unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Each nonzero field costs one tag byte plus its varint: Type = 300 adds 1 + 2 = 3 bytes, and
    /// a negative value takes a 10-byte varint, adding 11.
    /// </summary>
    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (this.Type != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(this.Type);
      }
      if (this.Id != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(this.Id);
      }
      if (this.Kind != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(this.Kind);
      }
      if (this._unknownFields != null) {
        size += this._unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only nonzero values overwrite this instance, so a merge can never reset a field to zero; a
    /// null other is ignored.
    /// </summary>
    [DebuggerNonUserCode]
    public void MergeFrom(CGetList other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        this.Type = other.Type;
      }
      if (other.Id != 0) {
        this.Id = other.Id;
      }
      if (other.Kind != 0) {
        this.Kind = other.Kind;
      }
      this._unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at end of input; a field seen twice keeps its last value.
    /// </summary>
    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // The switch matches the full tag, so a known field number with another wire type, such
          // as tag 10, also lands here.
          default:
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 24: {
            Kind = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

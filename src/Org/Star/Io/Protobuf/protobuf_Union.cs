/*
 * Three message types keep integer fields and, in TUnionMessage, a list of 64-bit integers, in
 * protocol buffer form. Each type writes itself with WriteTo after CalculateSize has sized the
 * output, and reads itself back through its static Parser. The Parser makes an empty instance and
 * fills it with MergeFrom(CodedInputStream). Zero values are treated as unset and never written.
 * Tags the reader does not recognize are kept in _unknownFields and written out again, so they
 * survive a read and write round trip. Each type finds its descriptor by a fixed index into
 * UnionReflection.Descriptor.MessageTypes.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {
  #region Messages
  public sealed class TUnionSignIn : pb::IMessage<TUnionSignIn> {
    /// <summary>
    /// Stays null until a tag this type does not recognize is parsed or merged in, so every use
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    public TUnionSignIn() {
    }

    /// <summary>
    /// Copies the single int by value and clones the unknown-field set, so later changes to either
    /// instance leave the other untouched.
    /// </summary>
    public TUnionSignIn(TUnionSignIn other) : this() {
      unionid_ = other.unionid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TUnionSignIn Clone() {
      return new TUnionSignIn(this);
    }

    /// <summary>
    /// Field 1 is sent as a varint, so its wire tag is (1 &lt;&lt; 3) | 0 = 8, the value used in
    /// WriteTo and MergeFrom.
    /// </summary>
    public const int UnionidFieldNumber = 1;
    private int unionid_;
    public int Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TUnionSignIn);
    }

    public bool Equals(TUnionSignIn other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Unionid != other.Unionid) return false;

      // The static object.Equals treats two null sets as equal, so two messages without unknown
      // fields compare equal on Unionid alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // A zero Unionid is skipped, so a default instance hashes to 1, consistent with Equals
      // treating zero as the default.
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 default: a zero Unionid writes no bytes at all, and a reader leaves the field at 0.
      if (Unionid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int  size = 0;
      if (Unionid != 0) {
        // One byte for tag 8 plus the varint length; for example, Unionid 300 takes 2 varint
        // bytes, 3 in total, while any negative int32 is sign-extended to 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(TUnionSignIn other) {
      if (other == null) {
        return;
      }
      // A zero in the source cannot be told apart from unset, so it never overwrites a value
      // already set here.
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a repeated tag 8 simply
      // overwrites, so the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized fields are read whole into the set instead of being dropped, and
            // WriteTo emits them again after the known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Unionid = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// A single parser is shared by all callers; its factory gives a fresh empty instance for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<TUnionSignIn> _parser = new pb::MessageParser<TUnionSignIn>(() => new TUnionSignIn());
    public static pb::MessageParser<TUnionSignIn> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 58 must match this message's position in the reflection file descriptor, or
      // Descriptor returns another type's metadata.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[58]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

  /// <summary>
  /// Has the same layout, rules and wire encoding as TUnionSignIn, one int field under tag 8, and
  /// differs only in its descriptor index.
  /// </summary>
  public sealed class TUnionQuestRefresh : pb::IMessage<TUnionQuestRefresh> {
    private pb::UnknownFieldSet _unknownFields;

    public TUnionQuestRefresh() {
    }

    public TUnionQuestRefresh(TUnionQuestRefresh other) : this() {
      unionid_ = other.unionid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TUnionQuestRefresh Clone() {
      return new TUnionQuestRefresh(this);
    }

    public const int UnionidFieldNumber = 1;
    private int unionid_;
    public int Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TUnionQuestRefresh);
    }

    public bool Equals(TUnionQuestRefresh other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Unionid != other.Unionid) return false;

      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Unionid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int  size = 0;
      if (Unionid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(TUnionQuestRefresh other) {
      if (other == null) {
        return;
      }
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Unionid = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<TUnionQuestRefresh> _parser = new pb::MessageParser<TUnionQuestRefresh>(() => new TUnionQuestRefresh());
    public static pb::MessageParser<TUnionQuestRefresh> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 59 ties this type to the next entry after TUnionSignIn in the shared descriptor
      // list.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[59]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

  public sealed class TUnionMessage : pb::IMessage<TUnionMessage> {
    private pb::UnknownFieldSet _unknownFields;

    public TUnionMessage() {
    }

    public TUnionMessage(TUnionMessage other) : this() {
      unionid_ = other.unionid_;
      // The list is cloned, not shared, so adding to the copy's Param does not change the
      // original.
      param_ = other.param_.Clone();
      messageType_ = other.messageType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public TUnionMessage Clone() {
      return new TUnionMessage(this);
    }

    public const int UnionidFieldNumber = 1;
    private int unionid_;
    public int Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    public const int ParamFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2, length-delimited, so the whole list is written packed as one
    /// block.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_param_codec
        = pb::FieldCodec.ForInt64(18);
    /// <summary>
    /// Readonly with no setter: callers change the list in place, and it is never null, so no null
    /// check is needed.
    /// </summary>
    private readonly pbc::RepeatedField<long> param_ = new pbc::RepeatedField<long>();
    public pbc::RepeatedField<long> Param {
      get { return param_; }
    }

    public const int MessageTypeFieldNumber = 3;
    private int messageType_;
    public int MessageType {
      get { return messageType_; }
      set {
        messageType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TUnionMessage);
    }

    public bool Equals(TUnionMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Unionid != other.Unionid) return false;
      if(!param_.Equals(other.param_)) return false;
      if (MessageType != other.MessageType) return false;

      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      // The list hash is always mixed in, even when the list is empty, unlike the scalar fields.
      hash ^= param_.GetHashCode();
      if (MessageType != 0) hash ^= MessageType.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Unionid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      // Writes nothing for an empty list; otherwise it writes tag 18, the byte length, then each
      // value as a varint.
      param_.WriteTo(output, _repeated_param_codec);
      if (MessageType != 0) {
        // Tag 24 = (3 << 3) | 0, a varint for field 3.
        output.WriteRawTag(24);
        output.WriteInt32(MessageType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int  size = 0;
      if (Unionid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
      }
      // Packed size is the tag plus a length varint plus the sum of the element varints; for
      // example, [1, 2] gives 1 + 1 + 2 = 4 bytes.
      size += param_.CalculateSize(_repeated_param_codec);
      if (MessageType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(TUnionMessage other) {
      if (other == null) {
        return;
      }
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      // Lists are appended, not replaced: merging [3] into [1, 2] gives [1, 2, 3].
      param_.Add(other.param_);
      if (other.MessageType != 0) {
        MessageType = other.MessageType;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Unionid = input.ReadInt32();
            break;
          }
          // Both the packed tag 18 and the one-value-per-tag form 16 are accepted, so input
          // written either way is read.
          case 18:
          case 16: {
            param_.AddEntriesFrom(input, _repeated_param_codec);
            break;
          }
          case 24: {
            MessageType = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<TUnionMessage> _parser = new pb::MessageParser<TUnionMessage>(() => new TUnionMessage());
    public static pb::MessageParser<TUnionMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 60 places this type right after TUnionQuestRefresh in the descriptor's message list.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[60]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

  #endregion

}

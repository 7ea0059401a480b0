/*
 * Holds one login message made of three int32 scalars, three repeated message lists, an optional
 * nested DiffUnionBean and any unrecognized fields, and converts it to and from the protobuf wire
 * format. CalculateSize and WriteTo walk the fields in the same order with the same skip rules, so
 * the computed size matches the bytes written. MergeFrom(CodedInputStream) reverses WriteTo by
 * switching on each tag. Zero scalars and a null Union are left off the wire. Tags the switch does
 * not know are stored in _unknownFields, so they survive a read followed by a write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SLogin : pb::IMessage<SLogin> {
    /// <summary>
    /// Shared parser whose factory creates an empty SLogin for each parse, which is then filled
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SLogin> _parser = new pb::MessageParser<SLogin>(() => new SLogin());
    /// <summary>
    /// Stays null until a field with an unrecognized tag is read or merged in; WriteTo,
    /// CalculateSize and GetHashCode check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 2 of LoginReflection's descriptor message list, so the index has to follow the order
      // of messages in that descriptor.
      get { return global::Org.Star.Io.Protobuf.LoginReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SLogin() {
      // A partial method with no implementation compiles to nothing, so by default this call has
      // no effect.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SLogin(SLogin other) : this() {
      type_ = other.type_;
      serverTime_ = other.serverTime_;
      startServerTime_ = other.startServerTime_;
      mails_ = other.mails_.Clone();
      battlereportmails_ = other.battlereportmails_.Clone();
      recordmails_ = other.recordmails_.Clone();
      // A null union stays null, so the copy also leaves field 7 off the wire.
      union_ = other.union_ != null ? other.union_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SLogin Clone() {
      return new SLogin(this);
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

    /// <summary>Field number for the "serverTime" field.</summary>
    public const int ServerTimeFieldNumber = 2;
    private int serverTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerTime {
      get { return serverTime_; }
      set {
        serverTime_ = value;
      }
    }

    /// <summary>Field number for the "startServerTime" field.</summary>
    public const int StartServerTimeFieldNumber = 3;
    private int startServerTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StartServerTime {
      get { return startServerTime_; }
      set {
        startServerTime_ = value;
      }
    }

    /// <summary>Field number for the "mails" field.</summary>
    public const int MailsFieldNumber = 4;
    /// <summary>
    /// Writes each DiffMail as its own record under tag 34, which is field 4 shifted left three
    /// bits plus wire type 2 (length-delimited): 4*8+2 = 34.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffMail> _repeated_mails_codec
        = pb::FieldCodec.ForMessage(34, global::Org.Star.Io.Protobuf.DiffMail.Parser);
    /// <summary>
    /// Readonly and without a setter, so callers change the list through Mails instead of replacing
    /// it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMail> mails_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMail>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMail> Mails {
      get { return mails_; }
    }

    /// <summary>Field number for the "battlereportmails" field.</summary>
    public const int BattlereportmailsFieldNumber = 5;
    /// <summary>
    /// Same scheme for field 5: 5*8+2 = 42.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffBattleReportMail> _repeated_battlereportmails_codec
        = pb::FieldCodec.ForMessage(42, global::Org.Star.Io.Protobuf.DiffBattleReportMail.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBattleReportMail> battlereportmails_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBattleReportMail>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBattleReportMail> Battlereportmails {
      get { return battlereportmails_; }
    }

    /// <summary>Field number for the "recordmails" field.</summary>
    public const int RecordmailsFieldNumber = 6;
    /// <summary>
    /// Same scheme for field 6: 6*8+2 = 50.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffRecordMail> _repeated_recordmails_codec
        = pb::FieldCodec.ForMessage(50, global::Org.Star.Io.Protobuf.DiffRecordMail.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRecordMail> recordmails_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRecordMail>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRecordMail> Recordmails {
      get { return recordmails_; }
    }

    /// <summary>Field number for the "union" field.</summary>
    public const int UnionFieldNumber = 7;
    /// <summary>
    /// Null means field 7 is absent; WriteTo and CalculateSize skip it, and reading tag 58 creates
    /// it on demand.
    /// </summary>
    private global::Org.Star.Io.Protobuf.DiffUnionBean union_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffUnionBean Union {
      get { return union_; }
      set {
        union_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SLogin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (ServerTime != other.ServerTime) return false;
      if (StartServerTime != other.StartServerTime) return false;
      if(!mails_.Equals(other.mails_)) return false;
      if(!battlereportmails_.Equals(other.battlereportmails_)) return false;
      if(!recordmails_.Equals(other.recordmails_)) return false;
      if (!object.Equals(Union, other.Union)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (ServerTime != 0) hash ^= ServerTime.GetHashCode();
      if (StartServerTime != 0) hash ^= StartServerTime.GetHashCode();
      hash ^= mails_.GetHashCode();
      hash ^= battlereportmails_.GetHashCode();
      hash ^= recordmails_.GetHashCode();
      if (union_ != null) hash ^= Union.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint): 1*8+0. A zero Type writes nothing, and a
      // reader falls back to the default 0.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (ServerTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ServerTime);
      }
      if (StartServerTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(StartServerTime);
      }
      // Each list writes one tagged, length-prefixed record per element, so an empty list writes
      // nothing.
      mails_.WriteTo(output, _repeated_mails_codec);
      battlereportmails_.WriteTo(output, _repeated_battlereportmails_codec);
      recordmails_.WriteTo(output, _repeated_recordmails_codec);
      if (union_ != null) {
        // 58 = 7*8+2, the length-delimited tag for field 7; WriteMessage writes the nested size
        // before the nested bytes.
        output.WriteRawTag(58);
        output.WriteMessage(Union);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly what WriteTo emits, field by field, with the same conditions.
      int size = 0;
      if (Type != 0) {
        // One byte for the tag, since field numbers below 16 fit a single-byte tag, plus the
        // varint length of the value: Type = 300 costs 1 + 2 = 3 bytes, and a negative value costs
        // 1 + 10 = 11, because negative int32 values are sign-extended to ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (ServerTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerTime);
      }
      if (StartServerTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StartServerTime);
      }
      size += mails_.CalculateSize(_repeated_mails_codec);
      size += battlereportmails_.CalculateSize(_repeated_battlereportmails_codec);
      size += recordmails_.CalculateSize(_repeated_recordmails_codec);
      if (union_ != null) {
        // One tag byte plus the nested message's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Union);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SLogin other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.ServerTime != 0) {
        ServerTime = other.ServerTime;
      }
      if (other.StartServerTime != 0) {
        StartServerTime = other.StartServerTime;
      }
      // Appends: merging a message with 2 mails into one with 3 leaves 5.
      mails_.Add(other.mails_);
      battlereportmails_.Add(other.battlereportmails_);
      recordmails_.Add(other.recordmails_);
      if (other.union_ != null) {
        // Creates an empty union first so the nested merge has a target; an existing union keeps
        // the fields that other.Union leaves at their defaults.
        if (union_ == null) {
          union_ = new global::Org.Star.Io.Protobuf.DiffUnionBean();
        }
        Union.MergeFrom(other.Union);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag, including a known field number arriving with a different wire type,
            // is kept instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            ServerTime = input.ReadInt32();
            break;
          }
          case 24: {
            StartServerTime = input.ReadInt32();
            break;
          }
          case 34: {
            // Each tag 34 adds one DiffMail, so repeated occurrences build up the list in wire
            // order.
            mails_.AddEntriesFrom(input, _repeated_mails_codec);
            break;
          }
          case 42: {
            battlereportmails_.AddEntriesFrom(input, _repeated_battlereportmails_codec);
            break;
          }
          case 50: {
            recordmails_.AddEntriesFrom(input, _repeated_recordmails_codec);
            break;
          }
          case 58: {
            // A second tag 58 merges into the union already read instead of replacing it.
            if (union_ == null) {
              union_ = new global::Org.Star.Io.Protobuf.DiffUnionBean();
            }
            input.ReadMessage(union_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

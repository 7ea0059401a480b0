/*
 * Defines two protobuf messages: DiffCityQueue with five optional integers and DiffSoldier with
 * three. Each integer is held as a nullable int, so an unset field (null) can be told apart from a
 * field set to zero. Each value travels on the wire as a length-delimited wrapper message, through
 * a static codec for each field. Parsing goes from the static Parser into
 * MergeFrom(CodedInputStream), which dispatches on the tag and keeps unrecognized fields in
 * _unknownFields. WriteTo and CalculateSize walk the same present fields in field-number order and
 * then the unknown fields, so their byte counts must agree; Clone, Equals and GetHashCode also
 * cover both the known fields and the unknown-field set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
#region Messages
public sealed class DiffCityQueue : pb::IMessage<DiffCityQueue>
    , pb::IMessage {
    /// <summary>
    /// Shared by all parses; its factory gives each parse a fresh empty instance that
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<DiffCityQueue> _parser = new pb::MessageParser<DiffCityQueue>(() => new DiffCityQueue());
    /// <summary>
    /// Holds fields read with tags this class has no case for. It stays null until the first such
    /// field arrives, and WriteTo emits it again, so unknown data survives a read-then-write round
    /// trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffCityQueue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffCityQueue(DiffCityQueue other) : this() {
        type_ = other.type_;
        state_ = other.state_;
        starttime_ = other.starttime_;
        finishtime_ = other.finishtime_;
        buildid_ = other.buildid_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffCityQueue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Looks the descriptor up by its position in the message list of
        // DiffReflection.Descriptor, so this index has to match the message's place in that list.
        get { return DiffReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffCityQueue Clone() {
        // Every known field is a value type, so the copy constructor only needs a separate
        // instance for the unknown-field set.
        return new DiffCityQueue(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// The codec takes the full tag, not the field number. 10 is (1 &lt;&lt; 3) | 2: field 1 with
    /// wire type 2, because the wrapper form sends the int as a small embedded message rather than
    /// as a bare varint.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_type_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null means the field was never set or read. Any int, including 0, means the field is
    /// present, and only present fields are written.
    /// </summary>
    private int? type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Type {
        get { return type_; }
        set {
            type_ = value;
        }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2; each later field in this class follows the same rule, adding 8
    /// per field number, up to 42 for field 5.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_state_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? State {
        get { return state_; }
        set {
            state_ = value;
        }
    }

    /// <summary>Field number for the "starttime" field.</summary>
    public const int StarttimeFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_starttime_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? starttime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Starttime {
        get { return starttime_; }
        set {
            starttime_ = value;
        }
    }

    /// <summary>Field number for the "finishtime" field.</summary>
    public const int FinishtimeFieldNumber = 4;
    private static readonly pb::FieldCodec<int?> _single_finishtime_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? finishtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Finishtime {
        get { return finishtime_; }
        set {
            finishtime_ = value;
        }
    }

    /// <summary>Field number for the "buildid" field.</summary>
    public const int BuildidFieldNumber = 5;
    private static readonly pb::FieldCodec<int?> _single_buildid_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? buildid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Buildid {
        get { return buildid_; }
        set {
            buildid_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        // A non-DiffCityQueue argument becomes null through the as cast, so the typed overload
        // returns false for it.
        return Equals(other as DiffCityQueue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffCityQueue other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }

        // Comparing a message with itself skips the field-by-field checks.
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // This is a lifted comparison on int?, where null equals only null. An unset Type and a
        // Type of 0 therefore make two messages unequal.
        if (Type != other.Type) return false;
        if (State != other.State) return false;
        if (Starttime != other.Starttime) return false;
        if (Finishtime != other.Finishtime) return false;
        if (Buildid != other.Buildid) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        // XOR of the present fields, starting from 1. A present zero changes nothing, since
        // 0.GetHashCode() is 0, so a message with Type = 0 hashes like one with Type unset. The
        // two still differ under Equals, which a hash may allow.
        int hash = 1;
        if (type_ != null) hash ^= Type.GetHashCode();
        if (state_ != null) hash ^= State.GetHashCode();
        if (starttime_ != null) hash ^= Starttime.GetHashCode();
        if (finishtime_ != null) hash ^= Finishtime.GetHashCode();
        if (buildid_ != null) hash ^= Buildid.GetHashCode();
        if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
        }
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        // Renders the message as JSON for debugging output.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
        // Writes fields in field-number order and skips any that are null, so an unset field takes
        // no bytes.
        if (type_ != null) {
            _single_type_codec.WriteTagAndValue(output, Type);
        }
        if (state_ != null) {
            _single_state_codec.WriteTagAndValue(output, State);
        }
        if (starttime_ != null) {
            _single_starttime_codec.WriteTagAndValue(output, Starttime);
        }
        if (finishtime_ != null) {
            _single_finishtime_codec.WriteTagAndValue(output, Finishtime);
        }
        if (buildid_ != null) {
            _single_buildid_codec.WriteTagAndValue(output, Buildid);
        }
        if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        // Must count exactly the bytes WriteTo emits, field by field and then the unknown fields;
        // an empty message yields 0.
        int size = 0;
        if (type_ != null) {
            size += _single_type_codec.CalculateSizeWithTag(Type);
        }
        if (state_ != null) {
            size += _single_state_codec.CalculateSizeWithTag(State);
        }
        if (starttime_ != null) {
            size += _single_starttime_codec.CalculateSizeWithTag(Starttime);
        }
        if (finishtime_ != null) {
            size += _single_finishtime_codec.CalculateSizeWithTag(Finishtime);
        }
        if (buildid_ != null) {
            size += _single_buildid_codec.CalculateSizeWithTag(Buildid);
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffCityQueue other) {
        // A null source is ignored rather than throwing.
        if (other == null) {
            return;
        }
        if (other.type_ != null) {
            // A present source value replaces ours unless it is zero and ours is already set. For
            // example, ours 5 with source 0 keeps 5, ours null with source 0 sets 0, and ours 5
            // with source 7 sets 7. The same rule applies to each field below.
            if (type_ == null || other.Type != 0) {
                Type = other.Type;
            }
        }
        if (other.state_ != null) {
            if (state_ == null || other.State != 0) {
                State = other.State;
            }
        }
        if (other.starttime_ != null) {
            if (starttime_ == null || other.Starttime != 0) {
                Starttime = other.Starttime;
            }
        }
        if (other.finishtime_ != null) {
            if (finishtime_ == null || other.Finishtime != 0) {
                Finishtime = other.Finishtime;
            }
        }
        if (other.buildid_ != null) {
            if (buildid_ == null || other.Buildid != 0) {
                Buildid = other.Buildid;
            }
        }
        // Adds the source's unknown fields to ours, creating our set if it is null.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop. Fields are merged in the
        // order they arrive.
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // An unrecognized tag is read in full and kept rather than dropped. This
                    // includes a known field number sent with another wire type, such as field 1
                    // as a varint with tag 8.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                case 10: {
                    int? value = _single_type_codec.Read(input);
                    // Uses the same zero rule as the object merge. If tag 10 appears twice, the
                    // later value wins unless it is 0 and Type already holds a value.
                    if (type_ == null || value != 0) {
                        Type = value;
                    }
                    break;
                }
                case 18: {
                    int? value = _single_state_codec.Read(input);
                    if (state_ == null || value != 0) {
                        State = value;
                    }
                    break;
                }
                case 26: {
                    int? value = _single_starttime_codec.Read(input);
                    if (starttime_ == null || value != 0) {
                        Starttime = value;
                    }
                    break;
                }
                case 34: {
                    int? value = _single_finishtime_codec.Read(input);
                    if (finishtime_ == null || value != 0) {
                        Finishtime = value;
                    }
                    break;
                }
                case 42: {
                    int? value = _single_buildid_codec.Read(input);
                    if (buildid_ == null || value != 0) {
                        Buildid = value;
                    }
                    break;
                }
            }
        }
    }
}

/// <summary>
/// Carries three optional integers under tags 10, 18 and 26. It uses the same storage (null means
/// unset), wrapper encoding and zero-preserving merge rules as DiffCityQueue.
/// </summary>
public sealed class DiffSoldier : pb::IMessage<DiffSoldier>
    , pb::IMessage {
    private static readonly pb::MessageParser<DiffSoldier> _parser = new pb::MessageParser<DiffSoldier>(() => new DiffSoldier());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffSoldier() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffSoldier(DiffSoldier other) : this() {
        soldierid_ = other.soldierid_;
        free_ = other.free_;
        buildid_ = other.buildid_;
        // Cloning the unknown fields keeps later merges into either message from showing up in the
        // other.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffSoldier> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // Uses index 50 in the same descriptor list in which DiffCityQueue uses 49.
        get { return DiffReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffSoldier Clone() {
        return new DiffSoldier(this);
    }

    /// <summary>Field number for the "soldierid" field.</summary>
    public const int SoldieridFieldNumber = 1;
    private static readonly pb::FieldCodec<int?> _single_soldierid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? soldierid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Soldierid {
        get { return soldierid_; }
        set {
            soldierid_ = value;
        }
    }

    /// <summary>Field number for the "free" field.</summary>
    public const int FreeFieldNumber = 2;
    private static readonly pb::FieldCodec<int?> _single_free_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? free_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Free {
        get { return free_; }
        set {
            free_ = value;
        }
    }

    /// <summary>Field number for the "buildid" field.</summary>
    public const int BuildidFieldNumber = 3;
    /// <summary>
    /// 26 is (3 &lt;&lt; 3) | 2. This differs from DiffCityQueue's Buildid tag of 42 because the
    /// field number here is 3, not 5, so the two Buildid fields do not line up on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_buildid_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? buildid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Buildid {
        get { return buildid_; }
        set {
            buildid_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        return Equals(other as DiffSoldier);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffSoldier other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }

        if (ReferenceEquals(other, this)) {
            return true;
        }
        // Compares field by field with lifted comparisons, so Free = null and Free = 0 count as
        // different. The unknown fields must match as well.
        if (Soldierid != other.Soldierid) return false;
        if (Free != other.Free) return false;
        if (Buildid != other.Buildid) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        int hash = 1;
        if (soldierid_ != null) hash ^= Soldierid.GetHashCode();
        if (free_ != null) hash ^= Free.GetHashCode();
        // Like DiffCityQueue, a present zero leaves the hash unchanged, so null and 0 hash alike
        // here.
        if (buildid_ != null) hash ^= Buildid.GetHashCode();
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
        // Writes in the order 10, 18, then 26, followed by any preserved unknown fields.
        if (soldierid_ != null) {
            _single_soldierid_codec.WriteTagAndValue(output, Soldierid);
        }
        if (free_ != null) {
            _single_free_codec.WriteTagAndValue(output, Free);
        }
        if (buildid_ != null) {
            _single_buildid_codec.WriteTagAndValue(output, Buildid);
        }
        if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        // Sums the tag, length and wrapper payload of each present field plus the unknown fields.
        // The result has to match WriteTo for callers that size a buffer first.
        int size = 0;
        if (soldierid_ != null) {
            size += _single_soldierid_codec.CalculateSizeWithTag(Soldierid);
        }
        if (free_ != null) {
            size += _single_free_codec.CalculateSizeWithTag(Free);
        }
        if (buildid_ != null) {
            size += _single_buildid_codec.CalculateSizeWithTag(Buildid);
        }
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffSoldier other) {
        if (other == null) {
            return;
        }
        if (other.soldierid_ != null) {
            // For example, Soldierid 12 here and 0 in the source keeps 12. A null Soldierid here
            // takes the source value even when that value is 0.
            if (soldierid_ == null || other.Soldierid != 0) {
                Soldierid = other.Soldierid;
            }
        }
        if (other.free_ != null) {
            if (free_ == null || other.Free != 0) {
                Free = other.Free;
            }
        }
        if (other.buildid_ != null) {
            if (buildid_ == null || other.Buildid != 0) {
                Buildid = other.Buildid;
            }
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Keeps any field this class has no case for, so WriteTo can write it back.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                case 10: {
                    int? value = _single_soldierid_codec.Read(input);
                    if (soldierid_ == null || value != 0) {
                        Soldierid = value;
                    }
                    break;
                }
                case 18: {
                    int? value = _single_free_codec.Read(input);
                    // A repeated tag 18 replaces Free unless the new value is 0 and Free is
                    // already set.
                    if (free_ == null || value != 0) {
                        Free = value;
                    }
                    break;
                }
                case 26: {
                    int? value = _single_buildid_codec.Read(input);
                    if (buildid_ == null || value != 0) {
                        Buildid = value;
                    }
                    break;
                }
            }
        }
    }
}

#endregion

}

#endregion Designer generated code

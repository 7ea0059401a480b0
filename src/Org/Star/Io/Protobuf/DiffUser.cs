/*
 * Protobuf message describing a user through four text fields and one optional Userid number. The
 * strings follow the plain rule where empty means unset, while Userid is a nullable long sent as a
 * wrapper submessage so unset and zero differ. Parser and MergeFrom(CodedInputStream) read fields
 * by tag; WriteTo and CalculateSize visit them in field-number order under the same emptiness and
 * null checks, keeping the computed size equal to the bytes written. Unrecognised tags are kept in
 * _unknownFields and flow through copying, equality, hashing, merging and output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffUser : pb::IMessage<DiffUser> {
    /// <summary>
    /// The factory creates a fresh DiffUser for each parse, to be filled by
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DiffUser> _parser = new pb::MessageParser<DiffUser>(() => new DiffUser());
    /// <summary>
    /// Stays null until an unknown field is read or merged; each use below either tests it or
    /// passes it to the UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffUser> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 40 must match this message's position in the Diff descriptor's message types, or
      // reflection would describe the wrong message.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffUser() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffUser(DiffUser other) : this() {
      // Backing fields are copied directly, skipping the setters' null checks; the source's
      // strings are immutable and shared by reference.
      username_ = other.username_;
      Userid = other.Userid;
      chid_ = other.chid_;
      fUserId_ = other.fUserId_;
      gUserId_ = other.gUserId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffUser Clone() {
      return new DiffUser(this);
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 1;
    /// <summary>
    /// Each string field starts empty and its setter rejects null, so the Length checks throughout
    /// need no null test.
    /// </summary>
    private string username_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Username {
      get { return username_; }
      set {
        // CheckNotNull throws ArgumentNullException on null; assign the empty string to clear
        // Username.
        username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 as length-delimited (2 &lt;&lt; 3 | 2), the form a long wrapper message
    /// takes.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_userid_codec = pb::FieldCodec.ForStructWrapper<long>(18);
    private long? userid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>Field number for the "chid" field.</summary>
    public const int ChidFieldNumber = 3;
    private string chid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Chid {
      get { return chid_; }
      set {
        chid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fUserId" field.</summary>
    public const int FUserIdFieldNumber = 4;
    private string fUserId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FUserId {
      get { return fUserId_; }
      set {
        fUserId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gUserId" field.</summary>
    public const int GUserIdFieldNumber = 5;
    private string gUserId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUserId {
      get { return gUserId_; }
      set {
        gUserId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffUser);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffUser other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare ordinally, while Userid compares with presence, so Userid null and Userid
      // 0 make two messages unequal.
      if (Username != other.Username) return false;
      if (Userid != other.Userid) return false;
      if (Chid != other.Chid) return false;
      if (FUserId != other.FUserId) return false;
      if (GUserId != other.GUserId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings and a null Userid are left out of the XOR, the same fields WriteTo would
      // omit.
      if (Username.Length != 0) hash ^= Username.GetHashCode();
      if (userid_ != null) hash ^= Userid.GetHashCode();
      if (Chid.Length != 0) hash ^= Chid.GetHashCode();
      if (FUserId.Length != 0) hash ^= FUserId.GetHashCode();
      if (GUserId.Length != 0) hash ^= GUserId.GetHashCode();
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
      // Raw tags 10, 26, 34 and 42 are fields 1, 3, 4 and 5 with the length-delimited wire type (n
      // << 3 | 2); each string is followed by its length prefix and UTF-8 bytes.
      if (Username.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Username);
      }
      if (userid_ != null) {
        // A set Userid is written even when it holds 0, keeping its presence on the wire.
        _single_userid_codec.WriteTagAndValue(output, Userid);
      }
      if (Chid.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Chid);
      }
      if (FUserId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(FUserId);
      }
      if (GUserId.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(GUserId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Username.Length != 0) {
        // One tag byte plus length prefix plus UTF-8 bytes: "abcd" costs 1 + 1 + 4 = 6, and a
        // 200-byte string needs a 2-byte length, so 1 + 2 + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
      }
      if (userid_ != null) {
        // For Userid = 1 the wrapper costs 4 bytes: outer tag, length, inner tag and a one-byte
        // varint.
        size += _single_userid_codec.CalculateSizeWithTag(Userid);
      }
      if (Chid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Chid);
      }
      if (FUserId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FUserId);
      }
      if (GUserId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUserId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffUser other) {
      if (other == null) {
        return;
      }
      // Empty strings in other leave ours untouched; non-empty ones replace ours outright.
      if (other.Username.Length != 0) {
        Username = other.Username;
      }
      if (other.userid_ != null) {
        // An incoming 0 only fills an unset Userid: ours 42 with other 0 stays 42, ours null with
        // other 0 becomes 0.
        if (userid_ == null || other.Userid != 0L) {
          Userid = other.Userid;
        }
      }
      if (other.Chid.Length != 0) {
        Chid = other.Chid;
      }
      if (other.FUserId.Length != 0) {
        FUserId = other.FUserId;
      }
      if (other.GUserId.Length != 0) {
        GUserId = other.GUserId;
      }
      // Unknown fields from other are combined with ours, not substituted for them.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at end of input; fields absent from the stream keep
      // their current values.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags, including a known field number with an unexpected wire type, are
            // stored so WriteTo can reproduce them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // String fields take whatever arrives, even an empty string, so the last occurrence of
            // a tag wins.
            Username = input.ReadString();
            break;
          }
          case 18: {
            long? value = _single_userid_codec.Read(input);
            // As in the message merge, a decoded 0 is ignored once Userid already holds a value.
            if (userid_ == null || value != 0L) {
              Userid = value;
            }
            break;
          }
          case 26: {
            Chid = input.ReadString();
            break;
          }
          case 34: {
            FUserId = input.ReadString();
            break;
          }
          case 42: {
            GUserId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code

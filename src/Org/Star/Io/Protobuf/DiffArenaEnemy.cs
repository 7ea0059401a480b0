/*
 * Defines a protobuf message with two optional wrapper fields, a 64-bit id and a 32-bit robot
 * value, each held as a nullable so that an absent field differs from a zero one.
 * MergeFrom(CodedInputStream) reads tags and sends fields 1 and 2 to their codecs, keeping any
 * other tag in _unknownFields. WriteTo and CalculateSize walk the same fields in the same order,
 * so the computed size matches what is written. Each method and accessor apart from the private
 * Base helpers first checks its own static DelegateBridge; when one is set, the call goes to the
 * bridge and the body below is skipped.
 */
using XLua;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Org.Star.Io.Protobuf {

  public sealed class DiffArenaEnemy : pb::IMessage<DiffArenaEnemy> {
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Each bridge serves the member its name matches, with the 0 or 1 suffix telling overloads
    /// apart; a null field lets that member run its own body.
    /// </summary>
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge _c__Hotfix1_ctor;
    private static DelegateBridge __Hotfix0_get_Parser;
    private static DelegateBridge __Hotfix0_get_Descriptor;
    private static DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static DelegateBridge __Hotfix0_Clone;
    private static DelegateBridge __Hotfix0_get_Id;
    private static DelegateBridge __Hotfix0_set_Id;
    private static DelegateBridge __Hotfix0_get_Robot;
    private static DelegateBridge __Hotfix0_set_Robot;
    private static DelegateBridge __Hotfix0_Equals;
    private static DelegateBridge __Hotfix1_Equals;
    private static DelegateBridge __Hotfix0_GetHashCode;
    private static DelegateBridge __Hotfix0_ToString;
    private static DelegateBridge __Hotfix0_WriteTo;
    private static DelegateBridge __Hotfix0_CalculateSize;
    private static DelegateBridge __Hotfix0_MergeFrom;
    private static DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffArenaEnemy() {
      if (_c__Hotfix0_ctor != null) {
        // The bridge runs after the fields hold their defaults, so it sees a fresh, empty
        // instance.
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffArenaEnemy(DiffArenaEnemy other) : this() {
      Id = other.Id;
      Robot = other.Robot;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      if (_c__Hotfix1_ctor != null) {
        _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }

    /// <summary>
    /// The factory gives the parser an empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<DiffArenaEnemy> _parser = new pb::MessageParser<DiffArenaEnemy>(() => new DiffArenaEnemy());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DiffArenaEnemy> Parser { get {
      if (__Hotfix0_get_Parser != null) {
        return __Hotfix0_get_Parser.__Gen_Delegate_Imp1652();
      }
      return _parser;
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor { get {
      if (__Hotfix0_get_Descriptor != null) {
        return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
      }
      // Index 15 selects this type from the message list of the shared file descriptor, so it must
      // stay in step with that list's order.
      return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[15];
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (__Hotfix0_IMessage_get_Descriptor != null) {
          return __Hotfix0_IMessage_get_Descriptor.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffArenaEnemy Clone() {
      if (__Hotfix0_Clone != null) {
        return __Hotfix0_Clone.__Gen_Delegate_Imp1653(this);
      }
      return new DiffArenaEnemy(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Nullable<long> Id {
      get {
        if (__Hotfix0_get_Id != null) {
          return __Hotfix0_get_Id.__Gen_Delegate_Imp1596(this);
        }
        return id_;
      }
      set {
        if (__Hotfix0_set_Id != null) {
          __Hotfix0_set_Id.__Gen_Delegate_Imp1597(this, value);
          return;
        }
        id_ = value;
      }
    }
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, which is field 1 with wire type 2. The wrapper value goes on
    /// the wire as a length-delimited nested message, not as a bare varint.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_id_codec = pb::FieldCodec.ForStructWrapper<long>(10);
    private long? id_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Nullable<int> Robot {
      get {
        if (__Hotfix0_get_Robot != null) {
          return __Hotfix0_get_Robot.__Gen_Delegate_Imp1592(this);
        }
        return robot_;
      }
      set {
        if (__Hotfix0_set_Robot != null) {
          __Hotfix0_set_Robot.__Gen_Delegate_Imp1593(this, value);
          return;
        }
        robot_ = value;
      }
    }
    /// <summary>Field number for the "robot" field.</summary>
    public const int RobotFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, which is field 2 with wire type 2, length-delimited for the
    /// same wrapper encoding as id.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_robot_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? robot_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      if (__Hotfix0_Equals != null) {
        return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as DiffArenaEnemy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DiffArenaEnemy other) {
      if (__Hotfix1_Equals != null) {
        return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lifted nullable comparison: null and 0 count as different, so an absent field never equals
      // a field explicitly set to zero.
      if (Id != other.Id) return false;
      if (Robot != other.Robot) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      if (__Hotfix0_GetHashCode != null) {
        return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }
      // Starts at 1 and XORs in only the fields that are present, so two messages that Equals
      // treats as equal get the same hash.
      int hash = 1;
      if (id_ != null) hash ^= Id.GetHashCode();
      if (robot_ != null) hash ^= Robot.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      if (__Hotfix0_ToString != null) {
        return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (__Hotfix0_WriteTo != null) {
        __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // The test is for null and not for zero, so a present zero is still written and its presence
      // survives a round trip.
      if (id_ != null) {
        _single_id_codec.WriteTagAndValue(output, Id);
      }
      if (robot_ != null) {
        _single_robot_codec.WriteTagAndValue(output, Robot);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      if (__Hotfix0_CalculateSize != null) {
        return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (id_ != null) {
        size += _single_id_codec.CalculateSizeWithTag(Id);
      }
      if (robot_ != null) {
        size += _single_robot_codec.CalculateSizeWithTag(Robot);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DiffArenaEnemy other) {
      if (__Hotfix0_MergeFrom != null) {
        __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      if (other.id_ != null) {
        // A present value from other replaces ours unless it is zero while ours is set. For
        // example, if ours is 5 and other's is 0, ours stays 5. If ours is null and other's is 0,
        // ours becomes 0.
        if (id_ == null || other.Id != 0) {
          Id = other.Id;
        }
      }
      if (other.robot_ != null) {
        if (robot_ == null || other.Robot != 0) {
          Robot = other.Robot;
        }
      }
      // Appends other's unknown fields to ours, so neither side's unrecognised data is lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      if (__Hotfix1_MergeFrom != null) {
        __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, so WriteTo can emit them again
            // unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            long? value = _single_id_codec.Read(input);
            // This follows the same rule as merging from a message: a decoded zero does not
            // replace a value that is already set.
            if (id_ == null || value != 0) {
              Id = value;
            }
            break;
          }
          case 18: {
            int? value = _single_robot_codec.Read(input);
            if (robot_ == null || value != 0) {
              Robot = value;
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// These three helpers reach the object base implementations that this class's overrides hide.
    /// </summary>
    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }

  }

}

/*
 * Groups six optional DiffAddEffect sub-messages into one protobuf message. Each is stored as a
 * nullable reference, where null means the field is absent. MergeFrom(CodedInputStream) creates a
 * sub-message the first time its tag is seen and reads into it. WriteTo emits the non-null fields
 * in field order followed by any unknown fields, and CalculateSize follows WriteTo byte for byte.
 * The copy constructor clones each present sub-message, while MergeFrom(DiffAddition) combines two
 * instances field by field through DiffAddEffect's key-wise map merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  ///   战力扩展加成
  /// </summary>
  public sealed class DiffAddition : pb::IMessage<DiffAddition> {
    private static readonly pb::MessageParser<DiffAddition> _parser = new pb::MessageParser<DiffAddition>(() => new DiffAddition());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "tech" field.</summary>
    public const int TechFieldNumber = 1;
    /// <summary>
    /// Null until it is set or parsed, as are the five fields below. Each setter accepts null,
    /// which clears the field and leaves it out of the output.
    /// </summary>
    private Org.Star.Io.Protobuf.DiffAddEffect tech_;

    /// <summary>Field number for the "god" field.</summary>
    public const int GodFieldNumber = 2;
    private Org.Star.Io.Protobuf.DiffAddEffect god_;

    /// <summary>Field number for the "union_duty" field.</summary>
    public const int UnionDutyFieldNumber = 3;
    private Org.Star.Io.Protobuf.DiffAddEffect unionDuty_;

    /// <summary>Field number for the "union_tech" field.</summary>
    public const int UnionTechFieldNumber = 4;
    private Org.Star.Io.Protobuf.DiffAddEffect unionTech_;

    /// <summary>Field number for the "hero" field.</summary>
    public const int HeroFieldNumber = 5;
    private Org.Star.Io.Protobuf.DiffAddEffect hero_;

    /// <summary>Field number for the "soldier" field.</summary>
    public const int SoldierFieldNumber = 6;
    private Org.Star.Io.Protobuf.DiffAddEffect soldier_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAddition() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAddition(DiffAddition other) : this() {
      // Each present sub-message is cloned rather than shared, so the copy's maps are independent
      // of the source; an absent field stays null in the copy.
      Tech = other.tech_ != null ? other.Tech.Clone() : null;
      God = other.god_ != null ? other.God.Clone() : null;
      UnionDuty = other.unionDuty_ != null ? other.UnionDuty.Clone() : null;
      UnionTech = other.unionTech_ != null ? other.UnionTech.Clone() : null;
      Hero = other.hero_ != null ? other.Hero.Clone() : null;
      Soldier = other.soldier_ != null ? other.Soldier.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffAddition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type by its position, 10, in the message list of DiffReflection's
      // descriptor.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAddition Clone() {
      return new DiffAddition(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Org.Star.Io.Protobuf.DiffAddEffect Tech {
      get { return tech_; }
      set {
        tech_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Org.Star.Io.Protobuf.DiffAddEffect God {
      get { return god_; }
      set {
        god_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Org.Star.Io.Protobuf.DiffAddEffect UnionDuty {
      get { return unionDuty_; }
      set {
        unionDuty_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Org.Star.Io.Protobuf.DiffAddEffect UnionTech {
      get { return unionTech_; }
      set {
        unionTech_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Org.Star.Io.Protobuf.DiffAddEffect Hero {
      get { return hero_; }
      set {
        hero_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Org.Star.Io.Protobuf.DiffAddEffect Soldier {
      get { return soldier_; }
      set {
        soldier_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffAddition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffAddition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and null against non-null as different; otherwise
      // it calls DiffAddEffect.Equals, which compares map contents.
      if (!object.Equals(Tech, other.Tech)) return false;
      if (!object.Equals(God, other.God)) return false;
      if (!object.Equals(UnionDuty, other.UnionDuty)) return false;
      if (!object.Equals(UnionTech, other.UnionTech)) return false;
      if (!object.Equals(Hero, other.Hero)) return false;
      if (!object.Equals(Soldier, other.Soldier)) return false;
      if (!Equals(_unknownFields, other._unknownFields)) {
        return false;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Absent fields add nothing, so an instance with no fields and no unknown fields hashes to
      // 1.
      if (tech_ != null) hash ^= Tech.GetHashCode();
      if (god_ != null) hash ^= God.GetHashCode();
      if (unionDuty_ != null) hash ^= UnionDuty.GetHashCode();
      if (unionTech_ != null) hash ^= UnionTech.GetHashCode();
      if (hero_ != null) hash ^= Hero.GetHashCode();
      if (soldier_ != null) hash ^= Soldier.GetHashCode();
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
      // Each tag is the field number << 3 combined with wire type 2 (length-delimited): field 1
      // gives 10, field 2 gives 18, and so on up to field 6, which gives 50. WriteMessage writes
      // the sub-message's length before its bytes.
      if (tech_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Tech);
      }
      if (god_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(God);
      }
      if (unionDuty_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(UnionDuty);
      }
      if (unionTech_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(UnionTech);
      }
      if (hero_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Hero);
      }
      if (soldier_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Soldier);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (tech_ != null) {
        // One byte covers the tag, because all six field numbers are below 16 and so every tag
        // stays under 128. ComputeMessageSize adds the length prefix and the body. For a Tech
        // whose body is 4 bytes, this adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tech);
      }
      if (god_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(God);
      }
      if (unionDuty_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnionDuty);
      }
      if (unionTech_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnionTech);
      }
      if (hero_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Hero);
      }
      if (soldier_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Soldier);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffAddition other) {
      if (other == null) {
        return;
      }
      // An empty target is created first so the incoming maps have somewhere to merge into. An
      // existing target keeps its entries, and only matching keys are overwritten. A null field in
      // other leaves this field unchanged.
      if (other.tech_ != null) {
        if (tech_ == null) {
          tech_ = new global::Org.Star.Io.Protobuf.DiffAddEffect();
        }
        Tech.MergeFrom(other.Tech);
      }
      if (other.god_ != null) {
        if (god_ == null) {
          god_ = new global::Org.Star.Io.Protobuf.DiffAddEffect();
        }
        God.MergeFrom(other.God);
      }
      if (other.unionDuty_ != null) {
        if (unionDuty_ == null) {
          unionDuty_ = new global::Org.Star.Io.Protobuf.DiffAddEffect();
        }
        UnionDuty.MergeFrom(other.UnionDuty);
      }
      if (other.unionTech_ != null) {
        if (unionTech_ == null) {
          unionTech_ = new global::Org.Star.Io.Protobuf.DiffAddEffect();
        }
        UnionTech.MergeFrom(other.UnionTech);
      }
      if (other.hero_ != null) {
        if (hero_ == null) {
          hero_ = new global::Org.Star.Io.Protobuf.DiffAddEffect();
        }
        Hero.MergeFrom(other.Hero);
      }
      if (other.soldier_ != null) {
        if (soldier_ == null) {
          soldier_ = new global::Org.Star.Io.Protobuf.DiffAddEffect();
        }
        Soldier.MergeFrom(other.Soldier);
      }
      // Unknown fields from other are added to this instance's set, which is created if it was
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than the six below goes to _unknownFields, including a known field
            // number that arrives with a different wire type, such as tag 8 for field 1.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If the same field appears more than once in the input, the later occurrence is read
            // into the existing object. Its maps therefore accumulate rather than being replaced.
            if (tech_ == null) {
              tech_ = new global::Org.Star.Io.Protobuf.DiffAddEffect();
            }
            // ReadMessage reads the length prefix and limits parsing to that many bytes, so
            // DiffAddEffect's own ReadTag loop stops at the end of the sub-message.
            input.ReadMessage(tech_);
            break;
          }
          case 18: {
            if (god_ == null) {
              god_ = new global::Org.Star.Io.Protobuf.DiffAddEffect();
            }
            input.ReadMessage(god_);
            break;
          }
          case 26: {
            if (unionDuty_ == null) {
              unionDuty_ = new global::Org.Star.Io.Protobuf.DiffAddEffect();
            }
            input.ReadMessage(unionDuty_);
            break;
          }
          case 34: {
            if (unionTech_ == null) {
              unionTech_ = new global::Org.Star.Io.Protobuf.DiffAddEffect();
            }
            input.ReadMessage(unionTech_);
            break;
          }
          case 42: {
            if (hero_ == null) {
              hero_ = new global::Org.Star.Io.Protobuf.DiffAddEffect();
            }
            input.ReadMessage(hero_);
            break;
          }
          case 50: {
            if (soldier_ == null) {
              soldier_ = new global::Org.Star.Io.Protobuf.DiffAddEffect();
            }
            // Last field, tag 50 (field 6). After the switch the loop reads the next tag, so
            // fields may arrive in any order and still land in the right place.
            input.ReadMessage(soldier_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code

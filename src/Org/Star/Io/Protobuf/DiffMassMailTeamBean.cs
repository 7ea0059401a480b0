/*
 * Holds one team's entry in a mass-mail comparison as a protobuf message: a Name and a Union
 * string plus four optional integers (Icon, Soldier, SoldierMax, Fighting) carried as int32
 * wrapper messages, so null means absent rather than zero. Strings are never null, and an empty
 * string counts as unset. WriteTo, CalculateSize, Equals and GetHashCode all skip empty strings
 * and null wrappers by the same tests, which is what keeps the computed size equal to the bytes
 * written. Parsing runs through the static parser into MergeFrom(CodedInputStream), and tags it
 * does not recognise are kept in the unknown field set, which is then copied, compared, hashed and
 * written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>分队：军团邮件群发对比</summary>
  public sealed class DiffMassMailTeamBean : pb::IMessage<DiffMassMailTeamBean> {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance for each message, which it then
    /// fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<DiffMassMailTeamBean> _parser = new pb::MessageParser<DiffMassMailTeamBean>(() => new DiffMassMailTeamBean());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// 标准构造函数
    /// 构造一个DiffMassMailTeamBean
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMassMailTeamBean() {
      // Starting the strings as "" keeps the invariant that Name and Union are never null, so the
      // Length checks used in hashing, sizing and writing cannot throw.
      name_ = "";
      union_ = "";
    }
    /// <summary>
    /// 标准构造函数
    /// 复制一个DiffMassMailTeamBean
    /// </summary>
    /// <param name="other">要复制的DiffMassMailTeamBean</param>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMassMailTeamBean(DiffMassMailTeamBean other) : this() {
      name_ = other.name_;
      Icon = other.Icon;
      union_ = other.union_;
      Soldier = other.Soldier;
      SoldierMax = other.SoldierMax;
      Fighting = other.Fighting;
      // The unknown field set is cloned rather than shared, so merging into the copy later does
      // not change the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// 获取这个消息的解析器
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffMassMailTeamBean> Parser { get { return _parser; } }

    /// <summary>
    /// 获取这个消息的描述符
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This is a position in the list of message types from the reflection descriptor, so it only
      // stays right while that message order holds.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// 创建这个DiffMassMailTeamBean的浅拷贝
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMassMailTeamBean Clone() {
      // All the copied values are immutable strings or nullable ints, so the shallow copy shares
      // no mutable state except through the unknown fields, which the copy constructor clones.
      return new DiffMassMailTeamBean(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_;
    /// <summary>
    /// 军团名
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws on null, so callers must pass "" to clear the name.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (field 2 &lt;&lt; 3) | wire type 2: the int is written as a nested wrapper
    /// message, not a bare varint, which is how null (absent) stays distinct from 0.
    /// </summary>
    private readonly static pb::FieldCodec<int?> _single_icon_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? icon_;
    /// <summary>
    /// 徽章
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Icon {
      get { return icon_; }
      set {
        icon_ = value;
      }
    }

    /// <summary>Field number for the "union" field.</summary>
    public const int UnionFieldNumber = 3;
    private string union_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Union {
      get { return union_; }
      set {
        union_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "soldier" field.</summary>
    public const int SoldierFieldNumber = 4;
    private readonly static pb::FieldCodec<int?> _single_soldier_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? soldier_;
    /// <summary>
    /// 现有兵力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Soldier {
      get { return soldier_; }
      set {
        soldier_ = value;
      }
    }

    /// <summary>Field number for the "soldierMax" field.</summary>
    public const int SoldierMaxFieldNumber = 5;
    private readonly static pb::FieldCodec<int?> _single_soldierMax_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? soldierMax_;
    /// <summary>
    /// 兵力上限
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? SoldierMax {
      get { return soldierMax_; }
      set {
        soldierMax_ = value;
      }
    }

    /// <summary>Field number for the "fighting" field.</summary>
    public const int FightingFieldNumber = 6;
    private readonly static pb::FieldCodec<int?> _single_fighting_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    private int? fighting_;
    /// <summary>
    /// 战力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Fighting {
      get { return fighting_; }
      set {
        fighting_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffMassMailTeamBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffMassMailTeamBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      // The lifted != on int? treats null and 0 as different, so an absent Icon is not equal to an
      // explicit Icon of 0.
      if (Icon != other.Icon) return false;
      if (Union != other.Union) return false;
      if (Soldier != other.Soldier) return false;
      if (SoldierMax != other.SoldierMax) return false;
      if (Fighting != other.Fighting) return false;
      // Objects whose known fields all match can still differ if their unknown fields differ.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field that is set is XORed in, and unset ones are skipped, so two equal messages hash
      // the same.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (icon_ != null) hash ^= Icon.GetHashCode();
      if (Union.Length != 0) hash ^= Union.GetHashCode();
      if (soldier_ != null) hash ^= Soldier.GetHashCode();
      if (soldierMax_ != null) hash ^= SoldierMax.GetHashCode();
      if (fighting_ != null) hash ^= Fighting.GetHashCode();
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
      // Tag 10 is (field 1 << 3) | 2, length-delimited; fields are written in ascending
      // field-number order and only when set.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (icon_ != null) {
        // The codec writes its own tag and the wrapper's length prefix, so no WriteRawTag is
        // needed here.
        _single_icon_codec.WriteTagAndValue(output, Icon);
      }
      if (Union.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Union);
      }
      if (soldier_ != null) {
        _single_soldier_codec.WriteTagAndValue(output, Soldier);
      }
      if (soldierMax_ != null) {
        _single_soldierMax_codec.WriteTagAndValue(output, SoldierMax);
      }
      if (fighting_ != null) {
        _single_fighting_codec.WriteTagAndValue(output, Fighting);
      }
      if (_unknownFields != null) {
        // Unknown fields are written back so that a parse and re-serialise keeps data this type
        // does not know about.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // The 1 is the single tag byte, since field numbers below 16 fit a one-byte tag;
        // ComputeStringSize already includes the length prefix. For Name "ab" that is 1 + 1 + 2 =
        // 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (icon_ != null) {
        size += _single_icon_codec.CalculateSizeWithTag(Icon);
      }
      if (Union.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Union);
      }
      if (soldier_ != null) {
        size += _single_soldier_codec.CalculateSizeWithTag(Soldier);
      }
      if (soldierMax_ != null) {
        size += _single_soldierMax_codec.CalculateSizeWithTag(SoldierMax);
      }
      if (fighting_ != null) {
        size += _single_fighting_codec.CalculateSizeWithTag(Fighting);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffMassMailTeamBean other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // An empty string in the source never overwrites a name that is already set here.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.icon_ != null) {
        // A set source value is copied unless this side already has a value and the source's is 0.
        // For example, Icon 5 merged with 0 stays 5, while a null Icon merged with 0 becomes 0.
        if (icon_ == null || other.Icon != 0) {
          Icon = other.Icon;
        }
      }
      if (other.Union.Length != 0) {
        Union = other.Union;
      }
      if (other.soldier_ != null) {
        if (soldier_ == null || other.Soldier != 0) {
          Soldier = other.Soldier;
        }
      }
      if (other.soldierMax_ != null) {
        if (soldierMax_ == null || other.SoldierMax != 0) {
          SoldierMax = other.SoldierMax;
        }
      }
      if (other.fighting_ != null) {
        if (fighting_ == null || other.Fighting != 0) {
          Fighting = other.Fighting;
        }
      }
      // The unknown fields of both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A repeated tag is simply
      // read again and overwrites, following the same rules as the object merge.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including a known field number sent with a different wire type,
            // is stored as an unknown field instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 18: {
            int? value = _single_icon_codec.Read(input);
            // This applies the same rule as the object merge: a decoded 0 does not replace an
            // existing value, and otherwise the last occurrence in the stream wins.
            if (icon_ == null || value != 0) {
              Icon = value;
            }
            break;
          }
          case 26: {
            Union = input.ReadString();
            break;
          }
          case 34: {
            int? value = _single_soldier_codec.Read(input);
            if (soldier_ == null || value != 0) {
              Soldier = value;
            }
            break;
          }
          case 42: {
            int? value = _single_soldierMax_codec.Read(input);
            if (soldierMax_ == null || value != 0) {
              SoldierMax = value;
            }
            break;
          }
          case 50: {
            int? value = _single_fighting_codec.Read(input);
            if (fighting_ == null || value != 0) {
              Fighting = value;
            }
            break;
          }
        }
      }
    }

  }

  #endregion


}

#pragma warning restore 1591, 0612, 3021

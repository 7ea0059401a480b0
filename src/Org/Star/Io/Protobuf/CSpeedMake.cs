/*
 * Holds a protobuf message of five int32 fields, numbered 1 to 5, with parsing, serialization,
 * cloning, merging and comparison. Parser supplies an empty instance that
 * MergeFrom(CodedInputStream) fills tag by tag. WriteTo and CalculateSize walk the same fields in
 * the same order and skip zeros, so the size they report matches the bytes written. Unknown fields
 * from input are kept and written back out. Every public constructor, method and property first
 * checks its own static XLua.DelegateBridge field. When one is set, the call is handed to that
 * bridge instead of running the rest of the C# body.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Org.Star.Io.Protobuf {

    public sealed partial class CSpeedMake : pb::IMessage<CSpeedMake> {
        /// <summary>
        /// Stays null until MergeFrom(CodedInputStream) meets a field it does not handle, or until
        /// a merge or clone brings a set in.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Static bridge fields: setting one affects the matching member on all CSpeedMake
        /// instances.
        /// </summary>
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        private static XLua.DelegateBridge __Hotfix0_get_Parser;
        private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
        private static XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
        private static XLua.DelegateBridge __Hotfix0_Clone;
        /// <summary>
        /// Consulted inside the copy constructor, after the five values have been copied.
        /// </summary>
        private static XLua.DelegateBridge _c__Hotfix1_ctor;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CSpeedMake() {
            XLua.DelegateBridge _gen_cache = _c__Hotfix0_ctor;
            if (_gen_cache != null)
            {
                _gen_cache.__Gen_Delegate_Imp26((object)this);
                return;
            }
            OnConstruction();
        }

        /// <summary>
        /// Copies all five values and clones the unknown-field set after this() has run. A null
        /// other throws NullReferenceException on the first field read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CSpeedMake(CSpeedMake other) : this() {
            type_ = other.type_;
            buildid_ = other.buildid_;
            diamond_ = other.diamond_;
            propid_ = other.propid_;
            num_ = other.num_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            // Without this bridge, OnConstruction runs again here, after the call made inside
            // this().
            XLua.DelegateBridge _gen_cache = _c__Hotfix1_ctor;
            if (_gen_cache != null)
            {
                _gen_cache.__Gen_Delegate_Imp21((object)this, ((object)(other)));
                return;
            }
            OnConstruction();
        }

        /// <summary>
        /// Calls to this partial method are dropped by the language unless another part of the
        /// class supplies a body.
        /// </summary>
        partial void OnConstruction();

        /// <summary>
        /// Returns the static _parser declared at the end of the class, whose factory calls the
        /// parameterless constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<CSpeedMake> Parser { get {XLua.DelegateBridge _gen_cache = __Hotfix0_get_Parser;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp2036();
        } return _parser; } }


        /// <summary>
        /// Index 2 into ProductReflection.Descriptor.MessageTypes selects this message. The index
        /// must match its position in that descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          get { XLua.DelegateBridge _gen_cache = __Hotfix0_get_Descriptor;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp1494();
        } return global::Org.Star.Io.Protobuf.ProductReflection.Descriptor.MessageTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { XLua.DelegateBridge _gen_cache = __Hotfix0_get_IMessageDescriptor;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp1495((object)this);
        } return Descriptor; }
        }

        /// <summary>
        /// The copy constructor copies the value fields and clones the unknown-field set, so
        /// changes to the clone do not reach this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CSpeedMake Clone() {XLua.DelegateBridge _gen_cache = __Hotfix0_Clone;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp2037((object)this);
        } return new CSpeedMake(this); }

        /// <summary>
        /// Keys use (field number &lt;&lt; 3) | 0, so fields 1 to 5 map to tags 8, 16, 24, 32 and
        /// 40 in both WriteTo and MergeFrom(CodedInputStream).
        /// </summary>
        public const int TypeFieldNumber = 1;
        private int type_;
        private static XLua.DelegateBridge __Hotfix0_get_Type;
        private static XLua.DelegateBridge __Hotfix0_set_Type;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Type {
          get { XLua.DelegateBridge _gen_cache = __Hotfix0_get_Type;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp19((object)this);
        } return type_; }
          set { XLua.DelegateBridge _gen_cache = __Hotfix0_set_Type;
        if (_gen_cache != null)
        {
            _gen_cache.__Gen_Delegate_Imp20((object)this, ((int)(value)));
        } else {type_ = value;} }
        }

        public const int BuildidFieldNumber = 2;
        private int buildid_;
        private static XLua.DelegateBridge __Hotfix0_get_Buildid;
        private static XLua.DelegateBridge __Hotfix0_set_Buildid;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Buildid {
          get { XLua.DelegateBridge _gen_cache = __Hotfix0_get_Buildid;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp19((object)this);
        } return buildid_; }
          set { XLua.DelegateBridge _gen_cache = __Hotfix0_set_Buildid;
        if (_gen_cache != null)
        {
            _gen_cache.__Gen_Delegate_Imp20((object)this, ((int)(value)));
        } else {buildid_ = value;} }
        }

        /// <summary>
        /// Field 3, read and written with key 24.
        /// </summary>
        public const int DiamondFieldNumber = 3;
        private int diamond_;
        private static XLua.DelegateBridge __Hotfix0_get_Diamond;
        private static XLua.DelegateBridge __Hotfix0_set_Diamond;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Diamond {
          get { XLua.DelegateBridge _gen_cache = __Hotfix0_get_Diamond;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp19((object)this);
        } return diamond_; }
          set { XLua.DelegateBridge _gen_cache = __Hotfix0_set_Diamond;
        if (_gen_cache != null)
        {
            _gen_cache.__Gen_Delegate_Imp20((object)this, ((int)(value)));
        } else {diamond_ = value;} }
        }

        /// <summary>
        /// Field 4, read and written with key (4 &lt;&lt; 3) | 0 = 32.
        /// </summary>
        public const int PropidFieldNumber = 4;
        private int propid_;
        private static XLua.DelegateBridge __Hotfix0_get_Propid;
        private static XLua.DelegateBridge __Hotfix0_set_Propid;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Propid {
          get { XLua.DelegateBridge _gen_cache = __Hotfix0_get_Propid;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp19((object)this);
        } return propid_; }
          set { XLua.DelegateBridge _gen_cache = __Hotfix0_set_Propid;
        if (_gen_cache != null)
        {
            _gen_cache.__Gen_Delegate_Imp20((object)this, ((int)(value)));
        } else {propid_ = value;} }
        }

        /// <summary>
        /// Field 5, read and written with key (5 &lt;&lt; 3) | 0 = 40.
        /// </summary>
        public const int NumFieldNumber = 5;
        private int num_;
        private static XLua.DelegateBridge __Hotfix0_get_Num;
        private static XLua.DelegateBridge __Hotfix0_set_Num;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Num {
          get { XLua.DelegateBridge _gen_cache = __Hotfix0_get_Num;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp19((object)this);
        } return num_; }
          set { XLua.DelegateBridge _gen_cache = __Hotfix0_set_Num;
        if (_gen_cache != null)
        {
            _gen_cache.__Gen_Delegate_Imp20((object)this, ((int)(value)));
        } else {num_ = value;} }
        }

        /// <summary>
        /// Anything that is not a CSpeedMake becomes null through the as cast, so the comparison
        /// returns false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {XLua.DelegateBridge _gen_cache = __Hotfix0_Equals;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp64((object)this, other);
        }
        return Equals(other as CSpeedMake);}

        private static XLua.DelegateBridge __Hotfix0_GetHashCode;
        private static XLua.DelegateBridge __Hotfix0_ToString;
        private static XLua.DelegateBridge __Hotfix0_WriteTo;
        private static XLua.DelegateBridge __Hotfix0_CalculateSize;
        private static XLua.DelegateBridge __Hotfix0_MergeFrom;
        private static XLua.DelegateBridge __Hotfix1_MergeFrom;
        private static XLua.DelegateBridge __Hotfix0_Equals;
        private static XLua.DelegateBridge __Hotfix1_Equals;
        /// <summary>
        /// Null is never equal, and the same reference is always equal. Otherwise all five values
        /// must match, read through their properties, and then the unknown-field sets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(CSpeedMake other) {XLua.DelegateBridge _gen_cache = __Hotfix1_Equals;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp64((object)this, ((object)(other)));
        }
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Type != other.Type) return false;
        if (Buildid != other.Buildid) return false;
        if (Diamond != other.Diamond) return false;
        if (Propid != other.Propid) return false;
        if (Num != other.Num) return false;
        // Static object.Equals treats two null sets as equal and a single null as unequal.
        return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// XORs each nonzero field into a seed of 1. With Type 2 and Propid 7 the result is 1^2 =
        /// 3, then 3^7 = 4. Fields equal to 0 leave it unchanged, in line with their absence on the
        /// wire.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {XLua.DelegateBridge _gen_cache = __Hotfix0_GetHashCode;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp19((object)this);
        } int _gen_var = 1;if (Type != 0) _gen_var ^= Type.GetHashCode();
        if (Buildid != 0) _gen_var ^= Buildid.GetHashCode();
        if (Diamond != 0) _gen_var ^= Diamond.GetHashCode();
        if (Propid != 0) _gen_var ^= Propid.GetHashCode();
        if (Num != 0) _gen_var ^= Num.GetHashCode();
        if (_unknownFields != null) {
          _gen_var ^= _unknownFields.GetHashCode();
        }
        return _gen_var; }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {XLua.DelegateBridge _gen_cache = __Hotfix0_ToString;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp16((object)this);
        } return pb::JsonFormatter.ToDiagnosticString(this); }

        /// <summary>
        /// Emits each nonzero field as its key byte plus a varint, in field-number order. Zero
        /// values produce nothing, so a message with all fields 0 and no unknown fields writes zero
        /// bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {XLua.DelegateBridge _gen_cache = __Hotfix0_WriteTo;
        if (_gen_cache != null)
        {
            _gen_cache.__Gen_Delegate_Imp21((object)this, ((Google.Protobuf.CodedOutputStream)(output)));
            return;
        }
        if (Type != 0) {
          output.WriteRawTag(8);
          output.WriteInt32(Type);
        }
        if (Buildid != 0) {
          output.WriteRawTag(16);
          output.WriteInt32(Buildid);
        }
        if (Diamond != 0) {
          output.WriteRawTag(24);
          output.WriteInt32(Diamond);
        }
        if (Propid != 0) {
          output.WriteRawTag(32);
          output.WriteInt32(Propid);
        }
        // Field 5 is written last among the known fields, just before any unknown fields.
        if (Num != 0) {
          output.WriteRawTag(40);
          output.WriteInt32(Num);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
        }

        /// <summary>
        /// Sums 1 key byte plus the varint length for each nonzero field, then the unknown fields.
        /// Type 1 gives 1 + 1 = 2 and Num 200 gives 1 + 2 = 3, for a total of 5. Diamond -1 alone
        /// gives 1 + 10 = 11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {XLua.DelegateBridge _gen_cache = __Hotfix0_CalculateSize;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp19((object)this);
        } int _gen_var = 0;
        if (Type != 0) {
          _gen_var += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
        }
        if (Buildid != 0) {
          _gen_var += 1 + pb::CodedOutputStream.ComputeInt32Size(Buildid);
        }
        if (Diamond != 0) {
          _gen_var += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
        }
        if (Propid != 0) {
          _gen_var += 1 + pb::CodedOutputStream.ComputeInt32Size(Propid);
        }
        // Num is summed in the same position that WriteTo writes it, keeping the two methods
        // aligned.
        if (Num != 0) {
          _gen_var += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
        }
        if (_unknownFields != null) {
          _gen_var += _unknownFields.CalculateSize();
        }
        return _gen_var; }

        /// <summary>
        /// Copies only the fields that are nonzero in other. With this holding Num 3 and other
        /// holding Num 0 and Diamond 9, the result keeps Num 3 and takes Diamond 9. A null other
        /// leaves this instance unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(CSpeedMake other) {XLua.DelegateBridge _gen_cache = __Hotfix0_MergeFrom;
        if (_gen_cache != null)
        {
            _gen_cache.__Gen_Delegate_Imp21((object)this, ((object)(other)));
            return;
        }
        if (other == null) {
          return;
        }
        if (other.Type != 0) {
          Type = other.Type;
        }
        if (other.Buildid != 0) {
          Buildid = other.Buildid;
        }
        if (other.Diamond != 0) {
          Diamond = other.Diamond;
        }
        if (other.Propid != 0) {
          Propid = other.Propid;
        }
        // A value of 0 in other never overwrites here, so merging cannot reset Num.
        if (other.Num != 0) {
          Num = other.Num;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Reads key and value pairs until ReadTag returns 0 at the end of the input or limit. When
        /// a key appears twice, the later value wins: Num sent as 1 and then 6 ends as 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {XLua.DelegateBridge _gen_cache = __Hotfix1_MergeFrom;
        if (_gen_cache != null)
        {
            _gen_cache.__Gen_Delegate_Imp21((object)this, ((Google.Protobuf.CodedInputStream)(input)));
            return;
        }
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            // Any tag outside 8, 16, 24, 32 and 40 is stored in the unknown-field set, so WriteTo
            // can send it on again.
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              Type = input.ReadInt32();
              break;
            }
            case 16: {
              Buildid = input.ReadInt32();
              break;
            }
            case 24: {
              Diamond = input.ReadInt32();
              break;
            }
            case 32: {
              Propid = input.ReadInt32();
              break;
            }
            // Tag 40 is field 5, Num, as a varint.
            case 40: {
              Num = input.ReadInt32();
              break;
            }
          }
        }
        }

        /// <summary>
        /// One parser, created once, shared by all callers of Parser.
        /// </summary>
        private static readonly pb::MessageParser<CSpeedMake> _parser = new pb::MessageParser<CSpeedMake>(() => new CSpeedMake());
        /// <summary>
        /// These reach object's own implementations, bypassing the overrides defined in this class.
        /// </summary>
        private bool BaseEquals(object obj) {
            return base.Equals(obj);
        }
        
        private int BaseGetHashCode() {
            return base.GetHashCode();
        }
        
        private string BaseToString() {
            return base.ToString();
        }
        
    }
}

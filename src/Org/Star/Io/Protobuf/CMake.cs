/*
 * Defines a protobuf message with three int32 fields (numbers 1 to 3) that can be parsed,
 * serialized, cloned, merged and compared. Reading goes through Parser, which creates an empty
 * instance and fills it through MergeFrom(CodedInputStream). Writing pairs CalculateSize with
 * WriteTo; both skip any field equal to zero and both append the unknown fields kept from parsing.
 * Each public constructor, method and property first checks its own static XLua.DelegateBridge
 * field. When that field is set, the call goes to the bridge and the rest of the C# body is
 * skipped. The properties, copy constructor and serialization methods share the private backing
 * fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Org.Star.Io.Protobuf {

    public sealed partial class CMake : pb::IMessage<CMake> {
        /// <summary>
        /// Collects fields read from input whose tags this message does not handle. It stays null
        /// until such a field is seen, so WriteTo, CalculateSize and GetHashCode each test it for
        /// null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// These bridge fields are static, so setting one changes the behaviour of that member for
        /// every instance of CMake at once.
        /// </summary>
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        private static XLua.DelegateBridge __Hotfix0_get_Parser;
        private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
        private static XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
        private static XLua.DelegateBridge __Hotfix0_Clone;
        private static XLua.DelegateBridge _c__Hotfix1_ctor;
        /// <summary>
        /// Without a bridge the only work here is OnConstruction. All fields keep their int default
        /// of 0, which is also the value the serializers treat as absent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CMake() {
            XLua.DelegateBridge _gen_cache = _c__Hotfix0_ctor;
            if (_gen_cache != null)
            {
                _gen_cache.__Gen_Delegate_Imp26((object)this);
                return;
            }
            OnConstruction();
        }

        /// <summary>
        /// Runs this() first, then copies the three values and clones the unknown-field set. The
        /// clone means a later merge into one instance leaves the other unchanged. A null other
        /// throws NullReferenceException when other.type_ is read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CMake(CMake other) : this() {
            type_ = other.type_;
            buildid_ = other.buildid_;
            productid_ = other.productid_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            // This bridge is consulted only after the values are already copied. It can replace
            // only the closing OnConstruction call, which otherwise runs a second time after the
            // one inside this().
            XLua.DelegateBridge _gen_cache = _c__Hotfix1_ctor;
            if (_gen_cache != null)
            {
                _gen_cache.__Gen_Delegate_Imp21((object)this, ((object)(other)));
                return;
            }
            OnConstruction();
        }

        /// <summary>
        /// If no other part of this partial class implements it, the C# language drops every call
        /// to it.
        /// </summary>
        partial void OnConstruction();

        /// <summary>
        /// Returns the shared _parser declared near the end of the class. Its factory builds each
        /// parsed instance with the parameterless constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<CMake> Parser { get {XLua.DelegateBridge _gen_cache = __Hotfix0_get_Parser;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp2034();
        } return _parser; } }


        /// <summary>
        /// Looks the message up by position in ProductReflection.Descriptor.MessageTypes. Index 1
        /// must stay in step with where this message sits in that descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          get { XLua.DelegateBridge _gen_cache = __Hotfix0_get_Descriptor;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp1494();
        } return global::Org.Star.Io.Protobuf.ProductReflection.Descriptor.MessageTypes[1]; }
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
        /// Deep enough for this message: the three ints are values, and the copy constructor clones
        /// the unknown-field set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CMake Clone() {XLua.DelegateBridge _gen_cache = __Hotfix0_Clone;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp2035((object)this);
        } return new CMake(this); }

        /// <summary>
        /// On the wire the key byte is (field number &lt;&lt; 3) | wire type 0 for varint, so field
        /// 1 is written and matched as tag 8.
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

        /// <summary>
        /// Field 2 gives the key (2 &lt;&lt; 3) | 0 = 16, which WriteTo and
        /// MergeFrom(CodedInputStream) use.
        /// </summary>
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
        /// Field 3 gives the key (3 &lt;&lt; 3) | 0 = 24.
        /// </summary>
        public const int ProductidFieldNumber = 3;
        private int productid_;
        private static XLua.DelegateBridge __Hotfix0_get_Productid;
        private static XLua.DelegateBridge __Hotfix0_set_Productid;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Productid {
          get { XLua.DelegateBridge _gen_cache = __Hotfix0_get_Productid;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp19((object)this);
        } return productid_; }
          set { XLua.DelegateBridge _gen_cache = __Hotfix0_set_Productid;
        if (_gen_cache != null)
        {
            _gen_cache.__Gen_Delegate_Imp20((object)this, ((int)(value)));
        } else {productid_ = value;} }
        }

        /// <summary>
        /// The as cast yields null for any object that is not a CMake, and the typed overload then
        /// returns false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {XLua.DelegateBridge _gen_cache = __Hotfix0_Equals;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp64((object)this, other);
        }
        return Equals(other as CMake);}

        private static XLua.DelegateBridge __Hotfix0_GetHashCode;
        private static XLua.DelegateBridge __Hotfix0_ToString;
        private static XLua.DelegateBridge __Hotfix0_WriteTo;
        private static XLua.DelegateBridge __Hotfix0_CalculateSize;
        private static XLua.DelegateBridge __Hotfix0_MergeFrom;
        private static XLua.DelegateBridge __Hotfix1_MergeFrom;
        private static XLua.DelegateBridge __Hotfix0_Equals;
        private static XLua.DelegateBridge __Hotfix1_Equals;
        /// <summary>
        /// Compares through the properties, so any set get bridges are applied to both sides.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(CMake other) {XLua.DelegateBridge _gen_cache = __Hotfix1_Equals;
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
        if (Productid != other.Productid) return false;
        // The static object.Equals returns true when both sets are null and false when only one
        // is. Otherwise it defers to the set's own Equals.
        return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Starts at 1 and XORs in each nonzero field, and int.GetHashCode is the value itself. For
        /// example, Type 3 and Buildid 5 give 1^3 = 2, then 2^5 = 7. Zero fields are skipped,
        /// matching the fields that WriteTo omits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {XLua.DelegateBridge _gen_cache = __Hotfix0_GetHashCode;
        if (_gen_cache != null)
        {
            return _gen_cache.__Gen_Delegate_Imp19((object)this);
        } int _gen_var = 1;if (Type != 0) _gen_var ^= Type.GetHashCode();
        if (Buildid != 0) _gen_var ^= Buildid.GetHashCode();
        if (Productid != 0) _gen_var ^= Productid.GetHashCode();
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
        /// Writes the fields in field-number order, each as a one-byte key followed by its varint
        /// value. A field holding 0 produces no bytes.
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
        if (Productid != 0) {
          output.WriteRawTag(24);
          output.WriteInt32(Productid);
        }
        // Unknown fields go last, so values kept from parsing are sent on unchanged.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
        }

        /// <summary>
        /// Must agree byte for byte with WriteTo. Each nonzero field adds 1 key byte plus its
        /// varint length. Type 5 costs 1 + 1 = 2, and Buildid 300 costs 1 + 2 = 3, giving 5. A
        /// negative int32 takes 10 varint bytes.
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
        if (Productid != 0) {
          _gen_var += 1 + pb::CodedOutputStream.ComputeInt32Size(Productid);
        }
        if (_unknownFields != null) {
          _gen_var += _unknownFields.CalculateSize();
        }
        return _gen_var; }

        /// <summary>
        /// Only nonzero values in other overwrite this instance, so merging cannot clear a field
        /// back to 0. If this has Productid 7 and other has Productid 0 and Type 2, the result
        /// keeps Productid 7 and takes Type 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(CMake other) {XLua.DelegateBridge _gen_cache = __Hotfix0_MergeFrom;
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
        if (other.Productid != 0) {
          Productid = other.Productid;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {XLua.DelegateBridge _gen_cache = __Hotfix1_MergeFrom;
        if (_gen_cache != null)
        {
            _gen_cache.__Gen_Delegate_Imp21((object)this, ((Google.Protobuf.CodedInputStream)(input)));
            return;
        }
        uint tag;
        // ReadTag returns 0 at the end of the input or at the current limit, which ends the loop.
        // A repeated tag overwrites the earlier value.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            // Tags that do not match fields 1 to 3 as varints are stored rather than dropped. This
            // covers field 1 sent with another wire type.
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
              Productid = input.ReadInt32();
              break;
            }
          }
        }
        }

        /// <summary>
        /// A single static instance serves every caller of Parser.
        /// </summary>
        private static readonly pb::MessageParser<CMake> _parser = new pb::MessageParser<CMake>(() => new CMake());
        /// <summary>
        /// These call object's own Equals, GetHashCode and ToString, bypassing the overrides in
        /// this class.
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

/*
 * Defines protocol buffer message classes and a descriptor holder for them on top of the
 * Google.Protobuf runtime. SGetReport carries five int32 fields, two strings and a nested
 * DiffReport, while CTaxation carries one int32. Each class is read through its static Parser,
 * which fills a fresh instance through MergeFrom(CodedInputStream). It is written through
 * CalculateSize and WriteTo, and both skip any field holding zero, an empty string or null, so
 * those defaults never appear on the wire. MainReflection builds, in its static constructor, the
 * file descriptor that CTaxation.Descriptor indexes into, so the order of types registered there
 * must match those indexes.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {
  public sealed class SGetReport : pb::IMessage<SGetReport> {
    /// <summary>
    /// Holds fields read with tags this class does not recognise; it stays null until one arrives
    /// and is carried through cloning, equality, hashing, merging and writing, so re-serialising
    /// keeps them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// String fields start as empty rather than null; the Length checks in hashing, sizing, writing
    /// and merging rely on this, and the setters keep it by rejecting null.
    /// </summary>
    public SGetReport() {
      beatname_ = "";
      hitname_ = "";
    }

    /// <summary>
    /// Strings are immutable, so copying the references is enough, but Report is cloned in depth so
    /// that editing the copy's nested report leaves the source untouched; a null Report stays null.
    /// </summary>
    public SGetReport(SGetReport other) : this() {
      type_ = other.type_;
      win_ = other.win_;
      hit_ = other.hit_;
      hitIcon_ = other.hitIcon_;
      beatname_ = other.beatname_;
      hitname_ = other.hitname_;
      icon_ = other.icon_;
      Report = other.report_ != null ? other.Report.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// The factory gives each parse its own empty instance to merge into.
    /// </summary>
    private static readonly pb::MessageParser<SGetReport> _parser = new pb::MessageParser<SGetReport>(() => new SGetReport());
    public static pb::MessageParser<SGetReport> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 16 of MailReflection's file descriptor, so that position must stay the one
      // where this message type is listed.
      get { return MailReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SGetReport Clone() {
      return new SGetReport(this);
    }

    public const int TypeFieldNumber = 1;
    private int type_;
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public const int WinFieldNumber = 2;
    private int win_;
    public int Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    public const int HitFieldNumber = 3;
    private int hit_;
    public int Hit {
      get { return hit_; }
      set {
        hit_ = value;
      }
    }

    public const int HitIconFieldNumber = 4;
    private int hitIcon_;
    public int HitIcon {
      get { return hitIcon_; }
      set {
        hitIcon_ = value;
      }
    }

    public const int BeatnameFieldNumber = 5;
    private string beatname_;
    public string Beatname {
      get { return beatname_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null string
        // invariant set up by the constructor.
        beatname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int HitnameFieldNumber = 6;
    private string hitname_;
    public string Hitname {
      get { return hitname_; }
      set {
        hitname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IconFieldNumber = 7;
    private int icon_;
    public int Icon {
      get { return icon_; }
      set {
        icon_ = value;
      }
    }

    public const int ReportFieldNumber = 8;
    private global::Org.Star.Io.Protobuf.DiffReport report_;
    public global::Org.Star.Io.Protobuf.DiffReport Report {
      get { return report_; }
      // Null is accepted here and removes field 8 from the output, the size and the hash.
      set {
        report_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SGetReport);
    }

    /// <summary>
    /// Compares every field in turn, including Report through the null-safe object.Equals, and
    /// compares the unknown fields last, so two messages differing only in unrecognised data are
    /// not equal.
    /// </summary>
    public bool Equals(SGetReport other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Win != other.Win) return false;
      if (Hit != other.Hit) return false;
      if (HitIcon != other.HitIcon) return false;
      if (Beatname != other.Beatname) return false;
      if (Hitname != other.Hitname) return false;
      if (Icon != other.Icon) return false;
      if (!object.Equals(Report, other.Report)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts from 1 and XORs in only the fields that differ from their defaults, so a field left
      // at zero, empty or null adds nothing.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Win != 0) hash ^= Win.GetHashCode();
      if (Hit != 0) hash ^= Hit.GetHashCode();
      if (HitIcon != 0) hash ^= HitIcon.GetHashCode();
      if (Beatname.Length != 0) hash ^= Beatname.GetHashCode();
      if (Hitname.Length != 0) hash ^= Hitname.GetHashCode();
      if (Icon != 0) hash ^= Icon.GetHashCode();
      if (report_ != null) hash ^= Report.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is the field number shifted left three bits, ORed with the wire type: Type is
    /// field 1 varint, so 1*8+0=8, Beatname is field 5 length-delimited, so 5*8+2=42, and Report is
    /// field 8, so 8*8+2=66; fields go out in ascending number with the unknown fields appended
    /// last.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Win != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Win);
      }
      if (Hit != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Hit);
      }
      if (HitIcon != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(HitIcon);
      }
      if (Beatname.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Beatname);
      }
      if (Hitname.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Hitname);
      }
      if (Icon != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Icon);
      }
      if (report_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Report);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must count exactly what WriteTo emits; every tag here is below 128, so it takes one byte.
    /// For example, Type=300 adds 1 + 2 = 3 bytes, and a negative int32 is encoded as a ten-byte
    /// varint, so it adds 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Win != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Win);
      }
      if (Hit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hit);
      }
      if (HitIcon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HitIcon);
      }
      if (Beatname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Beatname);
      }
      if (Hitname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Hitname);
      }
      if (Icon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Icon);
      }
      if (report_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Report);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars and strings from other overwrite this instance only when they are non-zero or
    /// non-empty, so a default value in other never clears a value set here.
    /// </summary>
    public void MergeFrom(SGetReport other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Win != 0) {
        Win = other.Win;
      }
      if (other.Hit != 0) {
        Hit = other.Hit;
      }
      if (other.HitIcon != 0) {
        HitIcon = other.HitIcon;
      }
      if (other.Beatname.Length != 0) {
        Beatname = other.Beatname;
      }
      if (other.Hitname.Length != 0) {
        Hitname = other.Hitname;
      }
      if (other.Icon != 0) {
        Icon = other.Icon;
      }
      // Report is merged field by field into this instance's report, with an empty DiffReport
      // created first when none exists, instead of being replaced.
      if (other.report_ != null) {
        if (report_ == null) {
          report_ = new global::Org.Star.Io.Protobuf.DiffReport();
        }
        Report.MergeFrom(other.Report);
      }
      // Unknown fields from other are added to whatever this instance already holds.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input; a scalar or string tag that repeats
    /// leaves its last value, and a repeated field 8 keeps merging into the same report_.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // For an unrecognised tag, MergeFieldFrom consumes that field's value according to its
            // wire type, so reading resumes at the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Win = input.ReadInt32();
            break;
          }
          case 24: {
            Hit = input.ReadInt32();
            break;
          }
          case 32: {
            HitIcon = input.ReadInt32();
            break;
          }
          case 42: {
            Beatname = input.ReadString();
            break;
          }
          case 50: {
            Hitname = input.ReadString();
            break;
          }
          case 56: {
            Icon = input.ReadInt32();
            break;
          }
          // Reusing an existing report_ means nested data already present, for example from an
          // earlier MergeFrom, is combined with the incoming bytes.
          case 66: {
            if (report_ == null) {
              report_ = new global::Org.Star.Io.Protobuf.DiffReport();
            }
            input.ReadMessage(report_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds the file descriptor used by CTaxation and by the other type registered alongside it.
  /// </summary>
  public static class MainReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static MainReflection() {
      // The Base64 text is a serialized file descriptor and is decoded to bytes before parsing.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgptYWluLnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZiIZCglDVGF4YXRp",
            "b24SDAoEdHlwZRgBIAEoBSIeCg5DRm9yY2VUYXhhdGlvbhIMCgR0eXBlGAEg",
            "ASgFYgZwcm90bzM="));
      // The descriptor is built with no dependency files, and the type infos bind by position:
      // index 0 to CTaxation and index 1 to CForceTaxation, each with its parser and the property
      // name "Type". CTaxation.Descriptor depends on that index 0.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CTaxation), global::Org.Star.Io.Protobuf.CTaxation.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CForceTaxation), global::Org.Star.Io.Protobuf.CForceTaxation.Parser, new[]{ "Type" }, null, null, null)
          }));
    }
    #endregion

  }
  /// <summary>
  /// Follows the same read, write and merge rules as SGetReport, but with a single int32 Type as
  /// field 1.
  /// </summary>
  public sealed class CTaxation : pb::IMessage<CTaxation> {
    private pb::UnknownFieldSet _unknownFields;

    public CTaxation() {
    }

    /// <summary>
    /// Only one scalar and the unknown fields need copying, as no nested message exists.
    /// </summary>
    public CTaxation(CTaxation other) : this() {
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly pb::MessageParser<CTaxation> _parser = new pb::MessageParser<CTaxation>(() => new CTaxation());
    public static pb::MessageParser<CTaxation> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return MainReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CTaxation Clone() {
      return new CTaxation(this);
    }

    public const int TypeFieldNumber = 1;
    private int type_;
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CTaxation);
    }

    public bool Equals(CTaxation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// With Type 0 and no unknown fields nothing is written, so such an instance serialises to zero
    /// bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// For example, Type=5 needs one tag byte plus one varint byte, giving 2.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A zero Type in other leaves this instance's Type unchanged.
    /// </summary>
    public void MergeFrom(CTaxation other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Only tag 8 is recognised; for example the bytes 08 05 set Type to 5, and any other tag is
    /// kept as an unknown field.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

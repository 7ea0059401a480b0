/*
 * Builds and exposes one protobuf file descriptor for a set of soldier-related message classes.
 * The static constructor decodes schema bytes embedded as Base64 text and registers each message
 * class with its parser and property names. Descriptor then returns that single descriptor unless
 * its bridge field is set.
 */
namespace Org.Star.Io.Protobuf {
    public static class SoldierReflection {
        /// <summary>
        /// Assigned once in the static constructor, which the runtime runs before any member is
        /// first used, so Descriptor never returns it unassigned.
        /// </summary>
        private static Google.Protobuf.Reflection.FileDescriptor descriptor;
        private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        static SoldierReflection() {
            // The text pieces are joined and decoded into the serialized schema. Editing any piece
            // alters the decoded bytes, so the string should only be replaced as a whole.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "Cg1zb2xkaWVyLnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZiI/Cg9DUmVj",
                    "cnVpdFNvbGRpZXISDAoEdHlwZRgBIAEoBRIPCgdidWlsZGlkGAIgASgFEg0K",
                    "BWNvdW50GAMgASgFIh8KD1NSZWNydWl0U29sZGllchIMCgR0eXBlGAEgASgF",
                    "IjwKC0NTYXZlVGFsZW50EgwKBHR5cGUYASABKAUSDwoHYnVpbGRpZBgCIAEo",
                    "BRIOCgZ0YWxlbnQYAyADKAUiJwoKQ1NlbGVjdGlvbhIMCgR0eXBlGAEgASgF",
                    "EgsKA3RpZBgCIAEoBSItCgxDUmVzZXRUYWxlbnQSDAoEdHlwZRgBIAEoBRIP",
                    "CgdidWlsZGlkGAIgASgFIpQBCgxTUmVzZXRUYWxlbnQSDAoEdHlwZRgBIAEo",
                    "BRJECgl0YWxlbnRNYXAYAiADKAsyMS5vcmcuc3Rhci5pby5wcm90b2J1Zi5T",
                    "UmVzZXRUYWxlbnQuVGFsZW50TWFwRW50cnkaMAoOVGFsZW50TWFwRW50cnkS",
                    "CwoDa2V5GAEgASgFEg0KBXZhbHVlGAIgASgFOgI4ASIrCgtDUmVjcnVpdEFs",
                    "bBIMCgR0eXBlGAEgASgFEg4KBmFybXlpZBgCIAEoBSI5CgpTU2VsZWN0aW9u",
                    "EgwKBHR5cGUYASABKAUSDgoGY2hpcGlkGAIgASgFEg0KBWNvdW50GAMgASgF",
                    "YgZwcm90bzM="));
            // The empty dependency array means this schema imports no other descriptor files. The
            // type-info entries are matched to the schema's messages by position, and each name
            // list must follow that message's field order. SResetTalent's nested-type array holds
            // one null, for a nested message that has no generated class of its own.
            descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
                new Google.Protobuf.Reflection.FileDescriptor[] { },
                new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
              new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CRecruitSoldier), global::Org.Star.Io.Protobuf.CRecruitSoldier.Parser, new[]{ "Type", "Buildid", "Count" }, null, null, null),
              new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SRecruitSoldier), global::Org.Star.Io.Protobuf.SRecruitSoldier.Parser, new[]{ "Type" }, null, null, null),
              new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSaveTalent), global::Org.Star.Io.Protobuf.CSaveTalent.Parser, new[]{ "Type", "Buildid", "Talent" }, null, null, null),
              new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSelection), global::Org.Star.Io.Protobuf.CSelection.Parser, new[]{ "Type", "Tid" }, null, null, null),
              new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CResetTalent), global::Org.Star.Io.Protobuf.CResetTalent.Parser, new[]{ "Type", "Buildid" }, null, null, null),
              new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SResetTalent), global::Org.Star.Io.Protobuf.SResetTalent.Parser, new[]{ "Type", "TalentMap" }, null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] { null, }),
              new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CRecruitAll), global::Org.Star.Io.Protobuf.CRecruitAll.Parser, new[]{ "Type", "Armyid" }, null, null, null),
              new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SSelection), global::Org.Star.Io.Protobuf.SSelection.Parser, new[]{ "Type", "Chipid", "Count" }, null, null, null)
          }));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
            get {
                XLua.DelegateBridge _f__Hotfix0_get_Descriptor = __Hotfix0_get_Descriptor;
                if (_f__Hotfix0_get_Descriptor != null) {
                    // A set bridge replaces the returned descriptor completely, and the stored
                    // field is then ignored.
                    return (Google.Protobuf.Reflection.FileDescriptor)_f__Hotfix0_get_Descriptor.__Gen_Delegate_Imp1492();
                }
                return SoldierReflection.descriptor;
            }
        }
    }

}

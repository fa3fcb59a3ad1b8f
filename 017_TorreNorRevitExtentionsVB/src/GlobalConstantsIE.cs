/*
 * Collects shared name strings and settings in one class with no logic: rule configuration file
 * names and a changes version, parameter and rule field names, fixed true/false switches, two
 * changeable static flags, and an ordered list of smart-hanger rule names. Code elsewhere uses
 * these by exact string, so any edit to a value changes which name is looked up.
 */
using System;
using System.Collections.Generic;

namespace TorreNor.Revit.Extentions.VB {
    // Global constants for Revit extensions
    public class GlobalConstantsIE {
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// Unlike the other names this one is public, so other assemblies can use it; as a const
        /// its value is copied into them at build time, so they keep the old string until rebuilt.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";
        /// <summary>
        /// These switches are const, not static fields, so they cannot be changed while running.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;
        internal const string Rule_FieldName = "Rule";

        /// <summary>
        /// Unlike the consts these flags are mutable static state shared by all code in the
        /// assembly, with no locking around reads or writes.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers = false;

        /// <summary>
        /// Only the reference is fixed here; the list itself can still be changed at run time.
        /// Several entries repeat the rule parameter name constants above as literals, so renaming
        /// one of those constants leaves this list unchanged.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>() {
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset",
            "ConnectionType",
            "ConnectionDirection",
            "Connect2Category",
            "IntersectionCategory",
            "IntersectionFamilyType"
        };
    }
}

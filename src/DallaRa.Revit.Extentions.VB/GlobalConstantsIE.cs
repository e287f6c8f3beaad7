/*
 * Holds shared names and settings for the extension in one place: file names and a version string
 * for the rules configuration files, parameter and rule field names, and a few behaviour switches.
 * Most members are constants, but ShowAdditionalParameters, IsSmartHangers and
 * SmartHangersRulesOrder are static fields that any code can change at runtime.
 */
using System;
using System.Collections.Generic;

namespace DallaRa.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        #region File Names and Versions
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        #endregion

        #region Element Grouping
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        #endregion

        #region Heating And Cooling Parameters
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        #endregion

        #region Reinforcement
        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
        #endregion

        #region Connection Parameters
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// This is the only public member, so code outside this assembly can read it. All the other
        /// members are internal.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        /// <summary>
        /// V and H are the two values defined here for the ConnectionType rule parameter.
        /// </summary>
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";
        #endregion

        #region Additional Button Behavior
        /// <summary>
        /// This is static and not const, so it is one flag for the whole process, and a change is
        /// seen everywhere.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        #endregion

        #region Rules
        /// <summary>
        /// As const values, these two flags are built into the code that uses them, so changing
        /// them means rebuilding the callers.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;
        internal const string Rule_FieldName = "Rule";
        #endregion

        #region Smart Hangers
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// The order of the entries matters. Five names repeat the rule parameter constants above,
        /// but IntersectionMaxDistance is not in the list. The list itself can be changed, so
        /// anyone holding it sees any change made to it.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>
    {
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
        #endregion
    }
}

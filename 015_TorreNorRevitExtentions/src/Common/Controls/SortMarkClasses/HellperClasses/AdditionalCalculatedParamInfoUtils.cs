/*
 * Builds placeholder parameter entries that sit beside real parameters, each marked by a fixed
 * GUID string and given a translated caption. The Construct methods put a GUID field into the new
 * entry's Uid, and the Is extension methods compare a uid against those same fields. This lets
 * code holding only a uid tell the placeholders apart from real parameters. The shared-parameter
 * placeholder exists as both a ParamInfo and a ParameterInfo, and both carry the same uid.
 */
#region ====>Using Block
using TorreNor.BimCore.Enums;
using TorreNor.BimCore.Models.Parameters;
using TorreNor.ElementExtentions;
using TorreNor.Revit.Extentions.Utilities;
using StorageType = Autodesk.Revit.DB.StorageType;
#endregion

namespace TorreNor.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        // static fields
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        // static methods
        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid,
                TranslationUtilities.GetText("globalCaptionParameterByConfiguration",
                "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid,
                TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem",
                "<Create New Shared Parameter>"));
        }

        public static ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            // This variant has StorageType.None and is flagged Virtual, so it carries no value
            // type of its own.
            return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem",
                "<Create New Shared Parameter>"), StorageType.None)
            {
                Virtual = true,
                Uid = CreateSharedParamGuid,
            };
        }

        /// <summary>
        /// Unlike the other placeholders, this entry gives an integer storage type, is read-only
        /// and comes from a system source.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.SystemParameter,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true,
            };
        }

        /// <summary>
        /// The string == comparison is ordinal and case-sensitive, so a lowercase copy of the same
        /// GUID returns false, and so does a null uid.
        /// </summary>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
    }
}

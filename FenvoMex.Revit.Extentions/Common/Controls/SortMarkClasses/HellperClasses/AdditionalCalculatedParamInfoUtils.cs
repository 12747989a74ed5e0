/*
 * Builds placeholder parameter entries that stand for actions or computed values rather than
 * ordinary parameters, each tagged with one of three fixed GUID strings as its Uid. The extension
 * methods below recognise such an entry from its uid alone, so the constructors and the checks
 * must read the same fields.
 */
using FenvoMex.BimCore.Enums;
using FenvoMex.BimCore.Models.Parameters;
using FenvoMex.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;
using System.Diagnostics.Contracts;

namespace FenvoMex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

    public static ParamInfo ConstructByConfigurationParamInfo()
    {
        return new ParamInfo(ByConfigParamGuid,
            TranslationUtilities.GetText(
                "globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
    }

    public static ParamInfo ConstructCreateSharedParamParamInfo()
    {
        return new ParamInfo(CreateSharedParamGuid,
            TranslationUtilities.GetText(
                "globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
    }

    /// <summary>
    /// Uses the same caption and Uid as the ParamInfo variant above, but as a ParameterInfo marked
    /// Virtual with StorageType.None.
    /// </summary>
    [Pure]
    public static ParameterInfo ConstructCreateSharedParamParameterInfo()
    {
        return new ParameterInfo(TranslationUtilities.GetText(
            "globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
        {
            Virtual = true, Uid = CreateSharedParamGuid
        };
    }

    /// <summary>
    /// Describes the sort mark as a read-only integer whose Source is Calculated.
    /// </summary>
    public static ParamInfo ConstructSortMarkNumberParameterData()
    {
        return new ParamInfo
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = ParameterSource.Calculated,
            ParamStorageType = StorageType.Integer,
            IsReadOnly = true
        };
    }

    #region request type uid functions

    /// <summary>
    /// Plain string equality is exact and case-sensitive, so a lowercase or brace-wrapped form of
    /// the same GUID gives false, as does null.
    /// </summary>
    public static bool IsByConfigParam(this string? uid)
    {
        return uid == ByConfigParamGuid;
    }

    public static bool IsCreateSharedParamGuid(this string? uid)
    {
        return uid == CreateSharedParamGuid;
    }

    public static bool IsCalculatedSortMarkParamGuid(this string? uid)
    {
        return uid == CalculatedSortMarkParamGuid;
    }

    #endregion
}

/*
 * Tests a range of helpers from the Revit extensions: a radiator symbol's text form, a list-row
 * sorter, group-heading translation, the text of a sort-mark row, the fixed entries for extra
 * calculated parameters and their identifier checks, and a failure preprocessor that decides
 * between rolling back and continuing. Tests whose output depends on number formatting or resource
 * language run inside InCulture, which fixes the culture for their duration.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using FenvoMex.BimCore.Enums;
using FenvoMex.Revit.Extentions.Calculate.Heating;
using FenvoMex.Revit.Extentions.Common.Controls;
using FenvoMex.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using FenvoMex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using FenvoMex.Revit.Extentions.Forms;
using Xunit;

namespace FenvoMex.Tests
{
    public class RevitExtentionsTests
    {
        /// <summary>
        /// Sets both the formatting culture and the UI culture to the named one, runs the action
        /// and puts both back in finally, so a failing assertion or exception cannot leave the
        /// thread's culture changed for later tests.
        /// </summary>
        private static T InCulture<T>(string name, Func<T> action)
        {
            var culture = CultureInfo.CurrentCulture;
            var uiCulture = CultureInfo.CurrentUICulture;
            try
            {
                CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo(name);
                return action();
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
                CultureInfo.CurrentUICulture = uiCulture;
            }
        }

        [Fact]
        public void RadiatorSymbolInfo_PrintsSymbolIdPowerAndLength()
        {
            var info = new RadiatorSymbolInfo(new FamilySymbol(new ElementId(42), "s"), 1.5, 500);

            // Under en-US 1.5 prints with a point; a culture using a decimal comma would print 1,5
            // and fail.
            Assert.Equal("symbolId=42;Power=1.5;Length=500", InCulture("en-US", info.ToString));
        }

        [Fact]
        public void ListViewItemSorterForDefaultIndexes_RestoresDefaultOrder()
        {
            var rows = new List<ListViewFieldsOrderListClass>
            {
                new(new ListViewItem("c"), 0, 2, true),
                new(new ListViewItem("a"), 1, 0, false),
                new(new ListViewItem("b"), 2, 1, true),
            };

            // The expected order follows the third constructor value (a=0, b=1, c=2); going by the
            // second value, 0, 1, 2, would have left c first.
            rows.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { "a", "b", "c" }, rows.Select(r => r.clone.Text));
        }

        [Fact]
        public void TranslateGroupField_KeepsTheEnglishHeadingWhereNoTranslationExists()
        {
            Assert.Equal("Identity Data", InCulture("en-US", () => ListViewFieldsTranslation.TranslateGroupField("Identity Data")));

            // Under de-DE too every heading must come back unchanged, including the lower-case
            // "other".
            var translated = InCulture("de-DE", () =>
                new[] { "Identity Data", "Other", "Graphics", "other", "Dimensions" }.Select(ListViewFieldsTranslation.TranslateGroupField).ToList());
            Assert.Equal(new[] { "Identity Data", "Other", "Graphics", "other", "Dimensions" }, translated);
        }

        [Fact]
        public void SortMarkViewItem_PrintsAllLabelsInOrder()
        {
            var item = new SortMarkViewItem
            {
                CurrentMark = "1", NewMark = "2", SortMarkId = "3", LastSortMarkId = null,
                CalculatedSortMarkId = "5", LastCalculatedSortMarkId = "6"
            };

            // The null LastSortMarkId prints as nothing after its label, and the calculated ids
            // appear as "Calculated Index".
            Assert.Equal("CurrentMark : 1, New Mark : 2, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : 5, Last Calculated Index : 6",
                item.ToString());
        }

        [Fact]
        public void AdditionalCalculatedParamInfo_EntriesCarryTheirUidAndCaption()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var createSharedParameter = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
            Assert.True(createShared.Uid.IsCreateSharedParamGuid());
            Assert.Equal("<Create New Shared Parameter>", createShared.Name);
            // This entry shares the shared-parameter identifier with the one above but is marked
            // Virtual.
            Assert.True(createSharedParameter.Uid.IsCreateSharedParamGuid());
            Assert.True(createSharedParameter.Virtual);
            Assert.Equal("<Create New Shared Parameter>", createSharedParameter.Name);
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.Equal("Sort Mark Number", sortMark.Name);
            Assert.Equal(ParameterSource.Calculated, sortMark.Source);
            Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
            Assert.True(sortMark.IsReadOnly);
        }

        [Fact]
        public void AdditionalCalculatedParamInfo_ChecksMatchOnlyTheExactText()
        {
            Assert.False(((string)null).IsByConfigParam());
            // A lower-cased identifier must fail, so the comparison minds case; this only holds if
            // the constant has an upper-case letter.
            Assert.False(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid.ToLowerInvariant().IsByConfigParam());
            // Wrapping the identifier in braces must also fail the check.
            Assert.False(("{" + AdditionalCalculatedParamInfoUtils.CreateSharedParamGuid + "}").IsCreateSharedParamGuid());
            Assert.False(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid.IsCalculatedSortMarkParamGuid());
        }

        [Fact]
        public void CantReplaceWarningSwallower_RollsBackOnRepeatedAttemptsOrCannotMakeType()
        {
            var other = new FailureDefinitionId(Guid.NewGuid());
            // The params array serves as the accessor's list of failures.
            FailureProcessingResult Run(params FailureMessageAccessor[] failures) =>
                new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(failures));

            // All three resolution types already tried on one failure gives a rollback.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Run(new FailureMessageAccessor(other,
                FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.SetValue)));
            // A CannotMakeTypeCB failure gives a rollback even with no attempts and beside another
            // failure.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Run(new FailureMessageAccessor(other),
                new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB)));
            // Two attempted types, without SetValue, gives Continue.
            Assert.Equal(FailureProcessingResult.Continue, Run(new FailureMessageAccessor(other,
                FailureResolutionType.Default, FailureResolutionType.DeleteElements)));
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using TorreNor.Revit.Extentions.Calculate.Heating;
using TorreNor.Revit.Extentions.Common.Controls;
using TorreNor.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using TorreNor.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using TorreNor.Revit.Extentions.Forms;
using TorreNor.SmartBrowser.Mui;
using TorreNor.SplitExtentions.HelperClasses;
using Xunit;

namespace TorreNor.Tests;

public class LocalizationAndExtensionsTests
{
    private class MainForm : Form
    {
    }

    [Fact]
    public void SmartBrowserMui_LooksUpStringsAndControlTexts()
    {
        // An unknown code gives back the supplied default.
        Assert.Equal("Default", SmartBrowserMui.GetString("noSuchCode", "Default"));

        using var unshown = new MainForm { Name = "MainForm", Text = "Main" };
        var unshownTitle = new Label { Name = "labelTitle", Text = "Title" };
        unshown.Controls.Add(unshownTitle);
        // The form is never shown, yet both its title and its label are translated.
        SmartBrowserMui.SetControlsText(unshown);
        Assert.Equal(("Hauptfenster", "Titel"), (unshown.Text, unshownTitle.Text));

        using var form = new MainForm { Name = "MainForm", Text = "Main" };
        var title = new Label { Name = "labelTitle", Text = "Title" };
        var plain = new Label { Name = "labelPlain", Text = "Plain" };
        var hidden = new Button { Name = "buttonHidden", Text = "Hidden", Visible = false };
        form.Controls.AddRange(new Control[] { title, plain, hidden });
        // The second form is shown before translation, and a plain label plus a hidden button are
        // added alongside the known label.
        form.Show();
        SmartBrowserMui.SetControlsText(form);
        // The label and the button that have no entry keep their own texts "Plain" and "Hidden".
        Assert.Equal(("Hauptfenster", "Titel", "Plain", "Hidden"), (form.Text, title.Text, plain.Text, hidden.Text));
    }

    [Fact]
    public void LocalizedAttribute_WrapsTextInPrefixAndPostfix()
    {
        // Description is the text "Length" wrapped in the prefix and postfix, giving "[Length]".
        Assert.Equal("[Length]", new LocalizedAttributeSplitExtensions("labelLength", "Length", "[", "]").Description);
    }

    [Fact]
    public void TranslateGroupField_TranslatesTheThreeGroupsOutsideEnglish()
    {
        // Language is static, so setting it here affects everything that reads it afterwards.
        Localization.Language = "en";
        Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
        // Under "nb", the three group names gain a trailing period, while "Text" passes through
        // unchanged.
        Localization.Language = "nb";
        Assert.Equal(new[] { "Identity Data.", "Other.", "Graphics.", "Text" },
            new[] { "Identity Data", "Other", "Graphics", "Text" }.Select(ListViewFieldsTranslation.TranslateGroupField));
    }

    [Fact]
    public void AdditionalParamInfo_EntriesAreRecognisedByTheirExactUid()
    {
        // The Uid of each constructed entry passes its own check, and both create-shared-param
        // entries pass the same check.
        Assert.True(AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo().Uid.IsByConfigParam());
        Assert.True(AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Uid.IsCreateSharedParamGuid());
        Assert.True(AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo().Uid.IsCreateSharedParamGuid());
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
        Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
        Assert.Equal("Sort Mark Number", sortMark.Name);
        // The check compares exactly, so a lower-cased copy of the sort mark Uid fails.
        Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
    }

    [Fact]
    public void WarningSwallower_RollsBackRepeatedAndTypeFailures()
    {
        var swallower = new CantReplaceWarningSwallower();
        var output = new StringWriter();
        var console = Console.Out;
        // TaskDialog.Show writes to the console here, so output is captured to check the message,
        // and the finally block restores the previous writer.
        Console.SetOut(output);
        try
        {
            // A failure whose tried resolutions are Default, DeleteElements and Default again,
            // with Default repeated, leads to rollback and the "Cannot resolve failures" message.
            var tried = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()),
                FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.Default);
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor("Replace", tried)));
            Assert.Contains("Cannot resolve failures", output.ToString());

            output.GetStringBuilder().Clear();
            // The CannotMakeTypeCB failure, with no resolutions tried, also rolls back, but
            // without any message.
            var typeFailure = new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor("Replace", typeFailure)));
            Assert.Empty(output.ToString());

            // Any other failure with a single tried resolution lets processing continue.
            var other = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()), FailureResolutionType.Default);
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor("Replace", other)));
        }
        finally
        {
            Console.SetOut(console);
        }
    }

    [Fact]
    public void DefaultIndexSorter_RestoresDefaultOrder()
    {
        var entries = new List<ListViewFieldsOrderListClass>
        {
            new(new ListViewItem("c"), 0, 2, true), new(new ListViewItem("a"), 1, 0, false), new(new ListViewItem("b"), 2, 1, true)
        };
        // The sorter orders by the third constructor argument, so 2, 0, 1 gives a, b, c; the
        // second argument runs 0, 1, 2 and would keep c first.
        entries.Sort(new ListViewItemSorterForDefaultIndexes());
        Assert.Equal(new[] { "a", "b", "c" }, entries.Select(e => e.clone.Text));
    }

    [Fact]
    public void RecordTexts_CarryTheirValues()
    {
        var symbol = new FamilySymbol(new Document());
        // The text embeds the symbol's Id, followed by power and length.
        Assert.Equal($"symbolId={symbol.Id};Power=750;Length=1200", new RadiatorSymbolInfo(symbol, 750, 1200).ToString());
        var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3", LastSortMarkId = "4", CalculatedSortMarkId = "5", LastCalculatedSortMarkId = "6" };
        // All six fields appear in a fixed order, each with its own label.
        Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : 4, Calculated Index : 5, Last Calculated Index : 6", item.ToString());
    }
}

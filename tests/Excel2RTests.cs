/*
 * Tests Excel2R against the host stubs: start-up puts one pull-down button with a picture on a
 * ribbon, the main button's picture gains an update badge, and the tooltip commands show the
 * active document's title beside the cursor, then hide it.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using FenvoMex.Revit.Excel2R;
using FenvoMex.Revit.Excel2R.Properties;
using FenvoMex.Revit.Excel2R.WinTooltip;
using FenvoMex.Revit.MenuBuilder;
using Xunit;

namespace FenvoMex.Tests
{
    public class Excel2RTests
    {
        [Fact]
        public void OnStartup_PutsTheMainButtonWithItsPictureOnTheRibbon()
        {
            var application = new UIControlledApplication();

            Assert.Equal(Result.Succeeded, new App().OnStartup(application));

            // Single fails the test if start-up made more than one panel or button, or none.
            var button = application.GetRibbonPanels().Single().GetItems().Single();
            Assert.Equal("Excel2R", button.ItemText);
            Assert.NotNull(button.LargeImage);
        }

        [Fact]
        public void SetBitmapForMainButton_DrawsTheUpdateBadge()
        {
            var button = new DropDownButton("main", "Excel2R");

            CurrentComponent.SetBitmapForMainButton(button, true);

            var picture = (Bitmap)button.LargeImage;
            // The badge must change pixel (31, 31) while pixel (0, 0) keeps the resource picture's
            // colour.
            Assert.NotEqual(Resources.E2R.GetPixel(31, 31), picture.GetPixel(31, 31));
            Assert.Equal(Resources.E2R.GetPixel(0, 0), picture.GetPixel(0, 0));
        }

        [Fact]
        public void TooltipCommands_ShowTheDocumentTitleBesideTheCursorThenHideIt()
        {
            var uiApp = new UIApplication { ActiveUIDocument = new UIDocument(new Document("Tower B")) };
            string message = null;

            CmdTooltipOn.Execute(uiApp, ref message, new ElementSet());

            // OpenForms holds the open WinForms forms, so exactly one tooltip form must be
            // showing.
            var tooltip = Application.OpenForms.OfType<JtTooltipForm2>().Single();
            Assert.True(tooltip.Visible);
            Assert.Equal("Tower B", tooltip.Controls[0].Text);
            Assert.Equal(new Point(Control.MousePosition.X + 10, Control.MousePosition.Y), tooltip.Location);

            CmdTooltipOff.Execute(uiApp, ref message, new ElementSet());

            // Off hides the same form instance that On showed.
            Assert.False(tooltip.Visible);
        }
    }
}

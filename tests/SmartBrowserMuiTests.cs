/*
 * Checks SmartBrowserMui's text lookups: GetString gives the fallback for a key missing from the
 * part's table, and SetControlsText fills a label nested in an inner panel but leaves a control
 * whose name has no entry.
 */
using System.Windows.Forms;
using FenvoMex.SmartBrowser.Mui;
using Xunit;

namespace FenvoMex.Tests
{
    public class SmartBrowserMuiTests
    {
        private class GreetingPanel : Panel
        {
            public readonly Label Label = new() { Name = "labelGreeting" };
            public readonly Label Other = new() { Name = "labelUnknown", Text = "unchanged" };

            public GreetingPanel()
            {
                // The label sits one panel down, so its text changing shows that nested containers
                // are reached.
                var inner = new Panel();
                inner.Controls.Add(Label);
                Controls.Add(inner);
                Controls.Add(Other);
            }
        }

        [Fact]
        public void GetString_ReadsThePartsOwnTableAndFallsBack()
        {
            // "labelGreeting" is in this test assembly's table, not in the part's.
            Assert.Equal("fallback", SmartBrowserMui.GetString("labelGreeting", "fallback"));
        }

        [Fact]
        public void SetControlsText_SetsTheTextsOfTheContainersControls()
        {
            var panel = new GreetingPanel();

            SmartBrowserMui.SetControlsText(panel);

            Assert.Equal("Hello", panel.Label.Text);
            Assert.Equal("unchanged", panel.Other.Text);
        }
    }
}

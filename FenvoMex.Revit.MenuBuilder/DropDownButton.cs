/*
 * Holds the name, caption and large picture of a pull-down button and adds a button built from
 * them to a ribbon panel. Set LargeImage before AddTo: the picture is copied into the button data
 * when AddTo runs, so later changes do not reach the added button.
 */
using System.Drawing;
using Autodesk.Revit.UI;

namespace FenvoMex.Revit.MenuBuilder
{
    /// <summary>
    /// The suite's pull-down button on the host's ribbon.
    /// </summary>
    public class DropDownButton
    {
        public DropDownButton(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public string Name { get; }
        public string Text { get; }
        public Image LargeImage { get; set; }

        public PulldownButton AddTo(RibbonPanel panel)
        {
            return panel.AddItem(new PulldownButtonData(Name, Text) { LargeImage = LargeImage });
        }
    }
}

// Stand-in for the CAD host's add-in start and ribbon (Autodesk.Revit.UI): the application that
// the host hands an add-in at start, with ribbon panels that pull-down buttons are added to.
// Button pictures are System.Drawing images here, since WPF does not load under Mono.
using System.Collections.Generic;
using System.Drawing;

namespace Autodesk.Revit.UI
{
    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);

        Result OnShutdown(UIControlledApplication application);
    }

    public class UIControlledApplication
    {
        private readonly List<RibbonPanel> _panels = new List<RibbonPanel>();

        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            var panel = new RibbonPanel(panelName);
            _panels.Add(panel);
            return panel;
        }

        public IList<RibbonPanel> GetRibbonPanels()
        {
            return _panels;
        }
    }

    public class RibbonPanel
    {
        private readonly List<PulldownButton> _items = new List<PulldownButton>();

        internal RibbonPanel(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public PulldownButton AddItem(PulldownButtonData itemData)
        {
            var button = new PulldownButton(itemData.Name, itemData.Text, itemData.LargeImage);
            _items.Add(button);
            return button;
        }

        public IList<PulldownButton> GetItems()
        {
            return _items;
        }
    }

    public class PulldownButtonData
    {
        public PulldownButtonData(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public string Name { get; }
        public string Text { get; }
        public Image LargeImage { get; set; }
    }

    public class PulldownButton
    {
        internal PulldownButton(string name, string itemText, Image largeImage)
        {
            Name = name;
            ItemText = itemText;
            LargeImage = largeImage;
        }

        public string Name { get; }
        public string ItemText { get; }
        public Image LargeImage { get; }
    }
}

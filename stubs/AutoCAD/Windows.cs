// Stand-in for the AutoCAD .NET API (Autodesk.AutoCAD.Windows and the ribbon's Autodesk.Windows),
// not AutoCAD itself. The ribbon types only hold their properties; their signatures name WPF
// types, so under Mono (no WPF) the ribbon cannot be built.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Autodesk.AutoCAD.Windows
{
    /// <summary>
    /// Nothing in this stub raises MenuItem.Click, whereas AutoCAD raises it when the item is
    /// picked from a context menu.
    /// </summary>
    public class MenuItem
    {
        public MenuItem(string text)
        {
            Text = text;
        }

        public string Text { get; }
        public System.Drawing.Icon Icon { get; set; }
        public event EventHandler Click;
    }

    public class ContextMenuExtension
    {
        public List<MenuItem> MenuItems { get; } = new List<MenuItem>();
    }

    /// <summary>Asks for the file name on the command line, as the host does when FILEDIA is 0.</summary>
    public class OpenFileDialog
    {
        public enum OpenFileDialogFlags
        {
            DefaultIsFolder = 8
        }

        readonly string title;

        /// <summary>
        /// The extension, dialog name and flags are ignored here, while AutoCAD's dialog filters by
        /// the extension and honours the flags; on Cancel, Filename keeps defaultName.
        /// </summary>
        public OpenFileDialog(string title, string defaultName, string extension, string dialogName, OpenFileDialogFlags flags)
        {
            this.title = title;
            Filename = defaultName;
        }

        public string Filename { get; private set; }

        public DialogResult ShowModal()
        {
            Console.Write(title + ": ");
            string line = Console.In.ReadLine();
            Console.WriteLine(line);
            if (string.IsNullOrWhiteSpace(line)) return DialogResult.Cancel;
            Filename = line.Trim();
            return DialogResult.OK;
        }
    }
}

namespace Autodesk.Windows
{
    public enum RibbonItemSize
    {
        Standard,
        Large
    }

    public class RibbonItem
    {
    }

    public class RibbonSeparator : RibbonItem
    {
    }

    public class RibbonButton : RibbonItem
    {
        public string Text { get; set; }
        public bool ShowText { get; set; }
        public bool ShowImage { get; set; }
        public System.Windows.Controls.Orientation Orientation { get; set; }
        public RibbonItemSize Size { get; set; }
        public double MinWidth { get; set; }
        public System.Windows.Media.ImageSource LargeImage { get; set; }
        public System.Windows.Input.ICommand CommandHandler { get; set; }
    }

    public class RibbonPanelSource
    {
        public string Title { get; set; }
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    public class RibbonPanel
    {
        public RibbonPanelSource Source { get; set; }
    }

    public class RibbonTab
    {
        public string Title { get; set; }
        public string Id { get; set; }
        public bool IsActive { get; set; }
        public List<RibbonPanel> Panels { get; } = new List<RibbonPanel>();
    }

    public class RibbonControl
    {
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
    }

    public static class ComponentManager
    {
        public static RibbonControl Ribbon { get; } = new RibbonControl();
    }
}

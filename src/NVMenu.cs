/*
 * Adds a two-item right-click menu to AutoCAD entities and turns each click into a typed command
 * in the active document. Attach builds the items and registers the extension. Detach unregisters
 * the same instance kept in the static field, so Attach must run first.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Windows;
using System.Reflection;

namespace MellaVio
{
    /// <summary>
    /// IxbeliaMacrók menü létrehozása a rendszer azon objektumai számára, melyeket enitytípus tipizálás alapján nem tudunk azonosítani. 
    /// </summary>
    public class NVMenu
    {
        /// <summary>
        /// Shared by Attach and Detach. Calling Attach again replaces it, and Detach then removes
        /// only the newest one.
        /// </summary>
        static ContextMenuExtension cme;

        public static void Attach()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            cme = new ContextMenuExtension();

            // Menu Items

            MenuItem mi1 = new MenuItem("TrackEditor");
            mi1.Click += OnClickTrackEditor;
            // The resource is scaled to 16 by 16 pixels before conversion. The bitmap can be
            // disposed after GetHicon because the icon is built from the separate handle that call
            // returns.
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(Properties.Resources.vonalas_icon, new System.Drawing.Size(16, 16));
            IntPtr Hicon = image.GetHicon();
            var MyIcon = System.Drawing.Icon.FromHandle(Hicon);
            image.Dispose();
            mi1.Icon = MyIcon;
            cme.MenuItems.Add(mi1);

            MenuItem mi2 = new MenuItem("NodeEditor");
            mi2.Click += OnClickNodeEditor;
            System.Drawing.Bitmap image2 = new System.Drawing.Bitmap(Properties.Resources.csomopont_icon, new System.Drawing.Size(16, 16));
            IntPtr Hicon2 = image2.GetHicon();
            var MyIcon2 = System.Drawing.Icon.FromHandle(Hicon2);
            image2.Dispose();
            mi2.Icon = MyIcon2;
            cme.MenuItems.Add(mi2);
            // Attach the menu for all object types

            RXClass rxClass = RXObject.GetClass(typeof(Autodesk.AutoCAD.DatabaseServices.Entity));
            Application.AddObjectContextMenuExtension(rxClass, cme);

        }

        public static void Detach()
        {

            RXClass rxClass = RXObject.GetClass(typeof(Autodesk.AutoCAD.DatabaseServices.Entity));
            Application.RemoveObjectContextMenuExtension(rxClass, cme);

        }

        private static void OnClickTrackEditor(Object o, EventArgs e)
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            // The trailing newline submits the command name as if it were typed and entered. A
            // command registered as TRACKEDITOR must exist for this to run anything.
            doc.SendStringToExecute("TRACKEDITOR\n", true, false, false);

        }
        private static void OnClickNodeEditor(Object o, EventArgs e)
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            doc.SendStringToExecute("NODEEDITOR\n", true, false, false);

        }


    }

}

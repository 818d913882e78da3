/*
 * Builds a ribbon tab with an editing panel and an export/import panel, each holding two large
 * buttons, and routes button clicks to static MyCommands methods. Every button gets its own
 * RibbonCommandHandler, which picks the command by the button's Text, so the labels double as
 * dispatch keys. Images converts the embedded GDI+ bitmaps into WPF BitmapImage objects that the
 * ribbon can show.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Windows;
using System.IO;
using Windows = System.Windows;
using System.Windows.Media.Imaging;

namespace MellaVio
{
    public class Ribbon
    {
        /// <summary>
        /// All work happens in the constructor, and each new Ribbon instance adds another tab to
        /// ComponentManager.Ribbon.
        /// </summary>
        public Ribbon()
        {
            var editPanelSource = new Autodesk.Windows.RibbonPanelSource();
            editPanelSource.Title = "Adatmódosítás";
            var editPanel = new Autodesk.Windows.RibbonPanel();
            editPanel.Source = editPanelSource;

            var exportImportPanelSource = new Autodesk.Windows.RibbonPanelSource();
            exportImportPanelSource.Title = "Export/Import";
            var exportImportPanel = new Autodesk.Windows.RibbonPanel();
            exportImportPanel.Source = exportImportPanelSource;
            //add tab to ribbon
            var ribbon = Autodesk.Windows.ComponentManager.Ribbon;
            var tab = new Autodesk.Windows.RibbonTab();
            tab.Title = "IxbeLia Commands v4";
            tab.Id = "IXBELIA_COM";
            ribbon.Tabs.Add(tab);
            //add panel to tab
            tab.Panels.Add(editPanel);
            tab.Panels.Add(exportImportPanel);
           
            //add item to panel

            //Button1
            var trackButton = new Autodesk.Windows.RibbonButton();
            // This text is also the case label in RibbonCommandHandler.Execute. Changing it here
            // without changing the switch leaves the button doing nothing.
            trackButton.Text = "Vonalszerű objektum";

            trackButton.ShowText = true;
            trackButton.ShowImage = true;
            trackButton.Orientation = System.Windows.Controls.Orientation.Vertical;
            // Large size with vertical orientation shows LargeImage above the label. The editing
            // buttons get a MinWidth of 140, and export and import get 80.
            trackButton.Size = Autodesk.Windows.RibbonItemSize.Large;
            trackButton.MinWidth = 140;
           
            trackButton.LargeImage = Images.getBitmap(Properties.Resources.vonalas);
            trackButton.CommandHandler = new RibbonCommandHandler();
         

            var nodeButton = new Autodesk.Windows.RibbonButton();
            nodeButton.Text = "Pontszerű objektum";

            nodeButton.ShowText = true;
            nodeButton.ShowImage = true;
            nodeButton.Orientation = System.Windows.Controls.Orientation.Vertical;
            nodeButton.Size = Autodesk.Windows.RibbonItemSize.Large;
            nodeButton.MinWidth = 140;
            
            nodeButton.LargeImage = Images.getBitmap(Properties.Resources.csomopont);
            nodeButton.CommandHandler = new RibbonCommandHandler();

            //Button2
            var exportButton = new Autodesk.Windows.RibbonButton();
            exportButton.Text = "Export";

            exportButton.ShowText = true;
            exportButton.ShowImage = true;
            exportButton.Orientation = System.Windows.Controls.Orientation.Vertical;
            exportButton.Size = Autodesk.Windows.RibbonItemSize.Large;
            exportButton.MinWidth = 80;
            
            exportButton.LargeImage = Images.getBitmap(Properties.Resources.export);
            exportButton.CommandHandler = new RibbonCommandHandler();

            var importButton = new Autodesk.Windows.RibbonButton();
            importButton.Text = "Import";

            importButton.ShowText = true;
            importButton.ShowImage = true;
            importButton.Orientation = System.Windows.Controls.Orientation.Vertical;
            importButton.Size = Autodesk.Windows.RibbonItemSize.Large;
            importButton.MinWidth = 80;
           
            importButton.LargeImage = Images.getBitmap(Properties.Resources.import);
            importButton.CommandHandler = new RibbonCommandHandler();

            // Items appear in insertion order, with a separator between the two buttons of each
            // panel.
            editPanelSource.Items.Add(trackButton);
            editPanelSource.Items.Add(new Autodesk.Windows.RibbonSeparator());
            editPanelSource.Items.Add(nodeButton);

            exportImportPanelSource.Items.Add(exportButton);
            exportImportPanelSource.Items.Add(new Autodesk.Windows.RibbonSeparator());
            exportImportPanelSource.Items.Add(importButton);
           
            // Set last, after both panels are filled, so the tab that becomes active already holds
            // all its buttons.
            tab.IsActive = true;
        }

    }
    public class RibbonCommandHandler : System.Windows.Input.ICommand
    {
        /// <summary>
        /// Always true, so every button stays enabled.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            var doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            // Execute only acts when the parameter is a RibbonButton. Any other parameter, or a
            // button whose Text matches no case, falls through without running anything.
            if (parameter is Autodesk.Windows.RibbonButton)
            {
                var button = parameter as Autodesk.Windows.RibbonButton;
                // Matching is on the exact label, so case and accents must agree; for example,
                // Pontszerű objektum runs NodeEditorCommand.
                switch (button.Text)
                {
                    case "Vonalszerű objektum":
                     
                            MyCommands.TrackPipeCommand();
                        break;
                    case "Pontszerű objektum":
                  
                        MyCommands.NodeEditorCommand();


                        break;
                    
                    case "Export":
                        MyCommands.ExportCSVCommand();
                       
                        break;
                    case "Import":
                        MyCommands.ImportCSVCommand();
                    
                        break;
                }
                
            }
        }

    }

    public class Images
    {
        // Method to Convert Image to BitmapImage
        public static Windows.Media.Imaging.BitmapImage getBitmap(System.Drawing.Bitmap image)
        {
            // The stream is not disposed here because the returned BitmapImage is given it as
            // StreamSource.
            var stream = new MemoryStream();

            // Save to a memory stream...
            image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            stream.Position = 0;

            Windows.Media.Imaging.BitmapImage bmp = new Windows.Media.Imaging.BitmapImage();

            bmp.BeginInit();
            bmp.StreamSource = stream;
            // The image decodes from the stream's current position, so the image has to be
            // saved into it and the stream rewound first.
            bmp.EndInit();

            // For example, Properties.Resources.vonalas goes in as a GDI+ Bitmap, is written out
            // as PNG bytes, and comes back as the BitmapImage used as the track button's
            // LargeImage.
            return bmp;
        }
    }
}

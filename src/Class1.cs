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
    /// <summary>
    /// Builds the add-in's ribbon tab with two panels of large buttons; each construction adds
    /// another tab to the shared ribbon, so it should run once per session.
    /// </summary>
    public class Ribbon
    {
        public Ribbon()
        {
            var panel2 = new Autodesk.Windows.RibbonPanelSource();
            panel2.Title = "Adatmódosítás";
            var myPanel2 = new Autodesk.Windows.RibbonPanel();
            myPanel2.Source = panel2;

            var panel3 = new Autodesk.Windows.RibbonPanelSource();
            panel3.Title = "Export/Import";
            var myPanel3 = new Autodesk.Windows.RibbonPanel();
            myPanel3.Source = panel3;
            //add tab to ribbon
            var ribbon = Autodesk.Windows.ComponentManager.Ribbon;
            // The Id is what identifies this tab among the ribbon's tabs, so keep it fixed when
            // the visible title changes.
            var tab = new Autodesk.Windows.RibbonTab();
            tab.Title = "IxbeLia Commands v4";
            tab.Id = "IXBELIA_COM";
            // The tab is added before its panels and buttons are filled in; the ribbon shows later
            // additions because the panels are held by reference.
            ribbon.Tabs.Add(tab);
            //add panel to tab
            tab.Panels.Add(myPanel2);
            tab.Panels.Add(myPanel3);
           
            //add item to panel

            //Button1
            var btn4 = new Autodesk.Windows.RibbonButton();
            // This text is also the key RibbonCommandHandler.Execute switches on, so any change
            // here must be made there too or the button will do nothing.
            btn4.Text = "Vonalszerű objektum";

            btn4.ShowText = true;
            btn4.ShowImage = true;
            btn4.Orientation = System.Windows.Controls.Orientation.Vertical;
            btn4.Size = Autodesk.Windows.RibbonItemSize.Large;
            btn4.MinWidth = 140;
           
            btn4.LargeImage = Images.getBitmap(Properties.Resources.vonalas);
            // Every button shares one handler type; the pressed button itself arrives as the
            // command parameter and its Text picks the action.
            btn4.CommandHandler = new RibbonCommandHandler();
         

            var btn5 = new Autodesk.Windows.RibbonButton();
            // Must match the "Pontszerű objektum" case in RibbonCommandHandler.Execute.
            btn5.Text = "Pontszerű objektum";

            btn5.ShowText = true;
            btn5.ShowImage = true;
            btn5.Orientation = System.Windows.Controls.Orientation.Vertical;
            btn5.Size = Autodesk.Windows.RibbonItemSize.Large;
            btn5.MinWidth = 140;
            
            btn5.LargeImage = Images.getBitmap(Properties.Resources.csomopont);
            btn5.CommandHandler = new RibbonCommandHandler();

            //Button2
            var btn6 = new Autodesk.Windows.RibbonButton();
            // Must match the "Export" case in RibbonCommandHandler.Execute.
            btn6.Text = "Export";

            btn6.ShowText = true;
            btn6.ShowImage = true;
            btn6.Orientation = System.Windows.Controls.Orientation.Vertical;
            btn6.Size = Autodesk.Windows.RibbonItemSize.Large;
            btn6.MinWidth = 80;
            
            btn6.LargeImage = Images.getBitmap(Properties.Resources.export);
            btn6.CommandHandler = new RibbonCommandHandler();

            var btn7 = new Autodesk.Windows.RibbonButton();
            // Must match the "Import" case in RibbonCommandHandler.Execute.
            btn7.Text = "Import";

            btn7.ShowText = true;
            btn7.ShowImage = true;
            btn7.Orientation = System.Windows.Controls.Orientation.Vertical;
            btn7.Size = Autodesk.Windows.RibbonItemSize.Large;
            btn7.MinWidth = 80;
           
            btn7.LargeImage = Images.getBitmap(Properties.Resources.import);
            btn7.CommandHandler = new RibbonCommandHandler();

            panel2.Items.Add(btn4);
            panel2.Items.Add(new Autodesk.Windows.RibbonSeparator());
            panel2.Items.Add(btn5);

            panel3.Items.Add(btn6);
            panel3.Items.Add(new Autodesk.Windows.RibbonSeparator());
            panel3.Items.Add(btn7);
           
            // Brings the new tab to the front as soon as it is built.
            tab.IsActive = true;
        }

    }
    /// <summary>
    /// Routes every ribbon button press to a command chosen by the button's visible text.
    /// </summary>
    public class RibbonCommandHandler : System.Windows.Input.ICommand
    {
        public bool CanExecute(object parameter)
        {
            // Buttons are always enabled, so CanExecuteChanged is never raised.
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            var doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            // Any parameter that is not a ribbon button is ignored without doing anything.
            if (parameter is Autodesk.Windows.RibbonButton)
            {
                var button = parameter as Autodesk.Windows.RibbonButton;
                // Matching is exact and case-sensitive against the button text; text with no
                // matching case does nothing.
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

    /// <summary>
    /// Turns System.Drawing bitmaps into WPF images, which the ribbon's image properties take.
    /// </summary>
    public class Images
    {
        // Method to Convert Image to BitmapImage
        public static Windows.Media.Imaging.BitmapImage getBitmap(System.Drawing.Bitmap image)
        {
            // The stream stays open and is owned by the returned image; it is not disposed here.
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

            return bmp;
        }
    }
}

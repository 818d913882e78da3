using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using MellaVio.Models;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace MellaVio.Views
{
    public partial class GHCSPForm : Form
    {
        /// <summary>
        /// The edited object; SetObjectId stores it and OK reopens it for writing.
        /// </summary>
        ObjectId myId;
        /// <summary>
        /// Model bound to the controls; created in SetObjectId and written back on OK.
        /// </summary>
        GHCSP gh;

        public GHCSPForm()
        {
            InitializeComponent();

            item1.MyLabel.Text = "Szolgáltató";
            item2.MyLabel.Text = "Cím";

            item1.NumericBox = false;
            item2.NumericBox = false;
        }

        /// <summary>
        /// Loads the object's MELLAVIO XData into a new model, after the controls are bound to it.
        /// An unknown attribute name is reported and loading goes on.
        /// </summary>
        public void SetObjectId(ObjectId id)
        {
            try
            {
                myId = id;
                Document doc = AcApp.DocumentManager.MdiActiveDocument;
                using (Transaction tr = doc.TransactionManager.StartTransaction())
                {
                    DBObject obj = tr.GetObject(myId, OpenMode.ForRead);
                    Entity ent = (Entity)obj;
                    ResultBuffer xd = obj.XData;
                    gh = new GHCSP();

                    item1.MyTextBox.DataBindings.Add("Text", gh, "Szolgaltato", false, DataSourceUpdateMode.OnPropertyChanged);
                    item2.MyTextBox.DataBindings.Add("Text", gh, "Cim", false, DataSourceUpdateMode.OnPropertyChanged);

                    foreach (TypedValue tv in xd.AsArray())
                    {
                        // "name=value"; the application names have no '=' and are skipped.
                        string at = tv.Value.ToString().Split('=')[0];
                        switch (at)
                        {
                            case "NODEEDITOR": continue;
                            case "MELLAVIO": continue;
                            case "Szolgaltato": gh.Szolgaltato = tv.Value.ToString().Split(new[] { '=' }, 2)[1]; continue;
                            case "Cim": gh.Cim = tv.Value.ToString().Split(new[] { '=' }, 2)[1]; continue;
                        }
                        AcApp.ShowAlertDialog(string.Format("\"{0}\" attribútum név nem létezik a \"{1}\" layeren", at, ent.Layer));
                    }
                    xd.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                button_ok.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the model back as the object's MELLAVIO XData, after clearing its NODEEDITOR
        /// data, and closes the form.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            Document doc = AcApp.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;
            Database db = doc.Database;

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                DBObject obj = tr.GetObject(myId, OpenMode.ForWrite);
                Helper.AddRegAppTableRecord(tr, db, "MELLAVIO");
                Helper.AddRegAppTableRecord(tr, db, "NODEEDITOR");
                // A group with the application name alone removes that application's data.
                ResultBuffer rb = new ResultBuffer(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "NODEEDITOR"));
                obj.XData = rb;
                rb.Dispose();
                rb = new ResultBuffer(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Szolgaltato=" + gh.Szolgaltato),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cim=" + gh.Cim));
                obj.XData = rb;
                rb.Dispose();

                ed.WriteMessage("\nVáltoztatások mentve");

                tr.Commit();
            }
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

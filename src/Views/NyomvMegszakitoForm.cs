using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using MellaVio.Models;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace MellaVio.Views
{
    public partial class NyomvMegszakitoForm : Form
    {
        /// <summary>
        /// The edited object; SetObjectId stores it and OK reopens it for writing.
        /// </summary>
        ObjectId myId;
        /// <summary>
        /// Model bound to the controls; created in SetObjectId and written back on OK.
        /// </summary>
        Megszakito msz;

        public NyomvMegszakitoForm()
        {
            InitializeComponent();

            item1.MyLabel.Text = "Megszakítás módja";
            item2.MyLabel.Text = "Megszakító típusa";
            item3.MyLabel.Text = "Megszakító típusa egyéb";

            item3.NumericBox = false;
        }

        /// <summary>
        /// Loads the object's MELLAVIO XData into a new model, after the controls are bound to it.
        /// An unknown attribute name, or a list value the list lacks, is reported and loading goes on.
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
                    msz = new Megszakito();

                    item1.MyComboBox.DataSource = new BindingSource(Helper.MegszakitoModLista, null);
                    item1.MyComboBox.SelectedIndex = -1;
                    item1.MyComboBox.DataBindings.Add("SelectedValue", msz, "Mod", true, DataSourceUpdateMode.OnPropertyChanged);
                    item2.MyComboBox.DataSource = new BindingSource(Helper.MegszakitoTipusLista, null);
                    item2.MyComboBox.SelectedIndex = -1;
                    item2.MyComboBox.DataBindings.Add("SelectedValue", msz, "Tipus", true, DataSourceUpdateMode.OnPropertyChanged);
                    item3.MyTextBox.DataBindings.Add("Text", msz, "TipusEgyeb", false, DataSourceUpdateMode.OnPropertyChanged);

                    foreach (TypedValue tv in xd.AsArray())
                    {
                        // "name=value"; the application names have no '=' and are skipped.
                        string at = tv.Value.ToString().Split('=')[0];
                        switch (at)
                        {
                            case "NODEEDITOR": continue;
                            case "MELLAVIO": continue;
                            case "Megszakitas_modja":
                                msz.Mod = tv.Value.ToString().Split('=')[1];
                                Helper.SelectListValue(item1, at, msz.Mod);
                                continue;
                            case "Megszakito_tipusa":
                                msz.Tipus = tv.Value.ToString().Split('=')[1];
                                Helper.SelectListValue(item2, at, msz.Tipus);
                                continue;
                            case "Megszakito_tipusa_egyeb": msz.TipusEgyeb = tv.Value.ToString().Split(new[] { '=' }, 2)[1]; continue;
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
        /// The free-text field is shown only while "egyéb" is chosen.
        /// </summary>
        private void item2_SelectedIndexChanged(object sender, EventArgs e)
        {
            item3.Visible = item2.MyComboBox.SelectedItem as string == "egyéb";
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
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Megszakitas_modja=" + msz.Mod),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Megszakito_tipusa=" + msz.Tipus),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Megszakito_tipusa_egyeb=" + msz.TipusEgyeb));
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

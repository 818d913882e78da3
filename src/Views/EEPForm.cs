using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using MellaVio.Models;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace MellaVio.Views
{
    public partial class EEPForm : Form
    {
        /// <summary>
        /// The edited object; SetObjectId stores it and OK reopens it for writing.
        /// </summary>
        ObjectId myId;
        /// <summary>
        /// Model bound to the controls; created in SetObjectId and written back on OK.
        /// </summary>
        EEP eep;

        public EEPForm()
        {
            InitializeComponent();

            item1.MyLabel.Text = "Befogadó építmény típusa";
            item2.MyLabel.Text = "Befogadó építmény típusa egyéb";
            item3.MyLabel.Text = "Befogadó építmény státusza";

            item2.NumericBox = false;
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
                    eep = new EEP();

                    item1.MyComboBox.DataSource = new BindingSource(Helper.EEPTipusLista, null);
                    item1.MyComboBox.SelectedIndex = -1;
                    item1.MyComboBox.DataBindings.Add("SelectedValue", eep, "Tipus", true, DataSourceUpdateMode.OnPropertyChanged);
                    item3.MyComboBox.DataSource = new BindingSource(Helper.EEPStatuszLista, null);
                    item3.MyComboBox.SelectedIndex = -1;
                    item3.MyComboBox.DataBindings.Add("SelectedValue", eep, "Statusz", true, DataSourceUpdateMode.OnPropertyChanged);
                    item2.MyTextBox.DataBindings.Add("Text", eep, "TipusEgyeb", false, DataSourceUpdateMode.OnPropertyChanged);

                    foreach (TypedValue tv in xd.AsArray())
                    {
                        // "name=value"; the application names have no '=' and are skipped.
                        string at = tv.Value.ToString().Split('=')[0];
                        switch (at)
                        {
                            case "NODEEDITOR": continue;
                            case "MELLAVIO": continue;
                            case "Befogado_epitmeny_tipusa":
                                eep.Tipus = tv.Value.ToString().Split('=')[1];
                                Helper.SelectListValue(item1, at, eep.Tipus);
                                continue;
                            case "Befogado_epitmeny_tipusa_egyeb": eep.TipusEgyeb = tv.Value.ToString().Split(new[] { '=' }, 2)[1]; continue;
                            case "Befogado_epitmeny_statusza":
                                eep.Statusz = tv.Value.ToString().Split('=')[1];
                                Helper.SelectListValue(item3, at, eep.Statusz);
                                continue;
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
        private void item1_SelectedIndexChanged(object sender, EventArgs e)
        {
            item2.Visible = item1.MyComboBox.SelectedItem as string == "egyéb";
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
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_tipusa=" + eep.Tipus),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_tipusa_egyeb=" + eep.TipusEgyeb),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_statusza=" + eep.Statusz));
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

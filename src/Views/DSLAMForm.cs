using System;
using System.ComponentModel;
using System.Windows.Forms;
using MellaVio.Models;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace MellaVio.Views
{
    public partial class DSLAMForm : Form
    {

        /// <summary>
        /// Model bound to the text boxes; created in SetObjectId and read back in button_ok_Click,
        /// so SetObjectId must run before OK is pressed.
        /// </summary>
        DSLAM ds;
        ObjectId myId;
        /// <summary>
        /// Labels and numeric flags are set after InitializeComponent, overriding the designer's
        /// NumericBox = false for the count fields.
        /// </summary>
        public DSLAMForm()
        {
            this.InitializeComponent();

            item1.MyLabel.Text = "Azonosító:";
            item2.MyLabel.Text = "VDSL2 DSLAM újonnan telepített [db]";
            item3.MyLabel.Text = "VDSL2 DSLAM felhasznált meglévő [db]";
            item4.MyLabel.Text = "VDSL2 port újonnan telepített [db]";
            item5.MyLabel.Text = "VDSL2 port felhasznált meglévő [db]";

            item1.NumericBox = false;
            item2.NumericBox = true;
            item3.NumericBox = true;
            item4.NumericBox = true;
            item5.NumericBox = true;
        }

        /// <summary>
        /// Loads the object's XData into a fresh model. Bindings are attached before the values are
        /// filled, so each assignment reaches its text box through PropertyChanged. Any failure,
        /// including an object with no XData, where xd is null, is shown in a message box and
        /// leaves the form partly filled, with OK turned off so that it cannot be saved.
        /// </summary>
        public void SetObjectId(ObjectId id)
        {
            try
            {
                myId = id;
                Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                // The transaction is never committed; the object is only read, so disposal just
                // ends it.
                using (Transaction tr = doc.TransactionManager.StartTransaction())
                {
                    DBObject o = tr.GetObject(myId, OpenMode.ForRead);
                    Entity e = (Entity)o;
                    ResultBuffer xd = o.XData;
                    ds = new DSLAM();

                    // Property names here are strings and must match the model's property names
                    // exactly, or the binding fails at run time.
                    item1.MyTextBox.DataBindings.Add("Text", ds, "Azonosito", false, DataSourceUpdateMode.OnPropertyChanged);
                    item2.MyTextBox.DataBindings.Add("Text", ds, "Dslam_uj", false, DataSourceUpdateMode.OnPropertyChanged);
                    item3.MyTextBox.DataBindings.Add("Text", ds, "Dslam_megl", false, DataSourceUpdateMode.OnPropertyChanged);
                    item4.MyTextBox.DataBindings.Add("Text", ds, "Port_uj", false, DataSourceUpdateMode.OnPropertyChanged);
                    item5.MyTextBox.DataBindings.Add("Text", ds, "Port_megl", false, DataSourceUpdateMode.OnPropertyChanged);

                    //Get attribute values
                    foreach (TypedValue value in xd.AsArray())
                    {
                        //pre checks
                        string data_name = value.Value.ToString().Split('=')[0];
                        // Each entry is expected as "name=value". The identifier keeps all the text
                        // after the first '='; a count stops at a second '='.
                        // An entry with no '=' throws on index 1 and ends the whole load. The
                        // regapp name entries have no '=' and are skipped by name.
                        switch (data_name)
                        {
                            case "NODEEDITOR":
                                continue;
                            case "MELLAVIO":
                                continue;
                            case ("Azonosito"):
                                ds.Azonosito = value.Value.ToString().Split(new[] { '=' }, 2)[1];
                                continue;
                            case ("VDSL2_DSLAM_ujonnan_telepitett_db"):
                                ds.Dslam_uj = value.Value.ToString().Split('=')[1];
                                continue;
                            case ("VDSL2_DSLAM_felhasznalt_meglevo_db"):
                                ds.Dslam_megl = value.Value.ToString().Split('=')[1];
                                continue;
                            case ("VDSL2_port_ujonnan_telepitett_db"):
                                ds.Port_uj = value.Value.ToString().Split('=')[1];
                                continue;
                            case ("VDSL2_port_felhasznalt_meglevo_db"):
                                ds.Port_megl = value.Value.ToString().Split('=')[1];
                                continue;
                            // Unknown names only raise an alert and the loop carries on, so one
                            // stray entry does not stop the load.
                            default:
                                string message = String.Format("\"{0}\" attribútum név nem létezik a \"{1}\" layeren", data_name, e.Layer);
                                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(message);
                                continue;
                        }
                    }
                    xd.Dispose();
                    
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                button_ok.Enabled = false;
            }
        }
   

        /// <summary>
        /// Writes the model back as XData and closes the form. Both regapps are registered first,
        /// since XData can only be attached under a registered application name.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;
            Database db = doc.Database;

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                DBObject o = tr.GetObject(myId, OpenMode.ForWrite);
                Helper.AddRegAppTableRecord(tr, db, "MELLAVIO");
                Helper.AddRegAppTableRecord(tr, db, "NODEEDITOR");
                // Setting XData with only the NODEEDITOR name clears that application's data from
                // the object; the next assignment then replaces the MELLAVIO data. Assignments
                // merge per application, so data under other applications stays.
                ResultBuffer rb = new ResultBuffer();
                rb.Add(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "NODEEDITOR"));
                o.XData = rb;
                rb.Dispose();
                // Each 1000 entry is written as "name=value", the same format SetObjectId parses
                // back. The names must match its case labels, or a reload reports them as unknown.
                rb = new ResultBuffer(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"), //regapps list in data
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Azonosito=" + ds.Azonosito),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "VDSL2_DSLAM_ujonnan_telepitett_db=" + ds.Dslam_uj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "VDSL2_DSLAM_felhasznalt_meglevo_db=" + ds.Dslam_megl),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "VDSL2_port_ujonnan_telepitett_db=" + ds.Port_uj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "VDSL2_port_felhasznalt_meglevo_db=" + ds.Port_megl));
                o.XData = rb;
                rb.Dispose();

                // This message is written before Commit; if Commit throws, it has already been
                // shown.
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

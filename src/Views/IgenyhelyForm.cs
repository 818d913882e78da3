/*
 * Edits the attributes of one AutoCAD object, which are stored in its XData as "name=value"
 * strings, through a dialog of seven fields. The caller creates the form and must call SetObjectId
 * before OK is pressed, because that call sets myId and creates the model ih that button_ok_Click
 * later reads. Loading binds each control to a property of ih and then fills ih from the MELLAVIO
 * strings. Saving replaces the object's XData groups within one transaction. If loading fails at
 * any point, OK stays disabled, so a half-filled model is never written.
 */
using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using MellaVio.Models;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace MellaVio.Views
{
    public partial class IgenyhelyForm : Form
    {
        /// <summary>
        /// The edited object; SetObjectId stores it and OK reopens it for writing.
        /// </summary>
        ObjectId myId;
        /// <summary>
        /// Model bound to the controls; created in SetObjectId and written back on OK.
        /// </summary>
        Igenyhely ih;

        public IgenyhelyForm()
        {
            // The item controls are created here, so they must exist before the labels and numeric
            // flags below are set.
            InitializeComponent();

            item1.MyLabel.Text = "Azonosító:";
            item2.MyLabel.Text = "Típus";
            item3.MyLabel.Text = "Szolgáltatási végpontszám [db]";
            item4.MyLabel.Text = "Igényhelyet lefedő technológia";
            item5.MyLabel.Text = "Egyéb NGA technológia megnevezése";
            item6.MyLabel.Text = "Lefedő VDSL DSLAM előfizetői elosztó pont azonosító";
            item7.MyLabel.Text = "Lefedő hozzáférési hálózati csomópont azonosító";

            item1.NumericBox = false;
            // Only the endpoint-count field is marked numeric. item2 and item4 are list controls
            // and have no such flag.
            item3.NumericBox = true;
            item5.NumericBox = false;
            item6.NumericBox = false;
            item7.NumericBox = false;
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
                    // A non-entity object makes this cast throw, which lands in the catch and
                    // disables OK; ent is kept only for its Layer in the alert message.
                    Entity ent = (Entity)obj;
                    // If the object carries no XData, xd comes back null, the AsArray call below
                    // throws, and the catch disables OK.
                    ResultBuffer xd = obj.XData;
                    ih = new Igenyhely();

                    item2.MyComboBox.DataSource = new BindingSource(Helper.IgenyTipusLista, null);
                    // Clears the selection that setting DataSource makes, so neither list shows a
                    // value until one is loaded from XData.
                    item2.MyComboBox.SelectedIndex = -1;
                    item2.MyComboBox.DataBindings.Add("SelectedValue", ih, "Tipus", true, DataSourceUpdateMode.OnPropertyChanged);
                    item4.MyComboBox.DataSource = new BindingSource(Helper.IgenyTechnologiaLista, null);
                    item4.MyComboBox.SelectedIndex = -1;
                    item4.MyComboBox.DataBindings.Add("SelectedValue", ih, "Technologia", true, DataSourceUpdateMode.OnPropertyChanged);
                    item1.MyTextBox.DataBindings.Add("Text", ih, "Azonosito", false, DataSourceUpdateMode.OnPropertyChanged);
                    item3.MyTextBox.DataBindings.Add("Text", ih, "VegpontSzam", false, DataSourceUpdateMode.OnPropertyChanged);
                    item5.MyTextBox.DataBindings.Add("Text", ih, "EgyebNGA", false, DataSourceUpdateMode.OnPropertyChanged);
                    item6.MyTextBox.DataBindings.Add("Text", ih, "DslamEepAzonosito", false, DataSourceUpdateMode.OnPropertyChanged);
                    item7.MyTextBox.DataBindings.Add("Text", ih, "CsomopontAzonosito", false, DataSourceUpdateMode.OnPropertyChanged);

                    // The first value is the application name itself, e.g. "MELLAVIO", which has
                    // no '=' and so matches its own case.
                    foreach (TypedValue tv in xd.AsArray())
                    {
                        // "name=value"; the application names have no '=' and are skipped.
                        string at = tv.Value.ToString().Split('=')[0];
                        switch (at)
                        {
                            case "NODEEDITOR": continue;
                            case "MELLAVIO": continue;
                            // Split with a count of 2 keeps any later '=' in the value:
                            // "Azonosito=a=b" yields "a=b". In contrast, the plain Split('=')[1]
                            // used for Tipus turns "Tipus=a=b" into "a". A known name with no '='
                            // at all makes [1] throw, which ends loading through the catch.
                            case "Azonosito": ih.Azonosito = tv.Value.ToString().Split(new[] { '=' }, 2)[1]; continue;
                            case "Tipus":
                                ih.Tipus = tv.Value.ToString().Split('=')[1];
                                Helper.SelectListValue(item2, at, ih.Tipus);
                                continue;
                            case "Szolgaltatasi_vegpontszam_db": ih.VegpontSzam = tv.Value.ToString().Split('=')[1]; continue;
                            case "Igenyhelyet_lefedo_technologia":
                                ih.Technologia = tv.Value.ToString().Split('=')[1];
                                Helper.SelectListValue(item4, at, ih.Technologia);
                                continue;
                            case "Egyeb_NGA_technologia_megnevezese": ih.EgyebNGA = tv.Value.ToString().Split(new[] { '=' }, 2)[1]; continue;
                            case "Igenyhelyet_lefedo_VDSL_DSLAM_elofizetoi_eloszto_pont_azonosito": ih.DslamEepAzonosito = tv.Value.ToString().Split(new[] { '=' }, 2)[1]; continue;
                            case "Igenyhelyet_lefedo_hozzaferesi_halozati_csomopont_azonosito": ih.CsomopontAzonosito = tv.Value.ToString().Split(new[] { '=' }, 2)[1]; continue;
                        }
                        // This is reached only when no case matched, since every case ends in
                        // continue.
                        AcApp.ShowAlertDialog(string.Format("\"{0}\" attribútum név nem létezik a \"{1}\" layeren", at, ent.Layer));
                    }
                    xd.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Blocks saving, so that a model filled only partly cannot overwrite the object's
                // stored attributes.
                button_ok.Enabled = false;
            }
        }

        /// <summary>
        /// The free-text field is shown only while "Egyéb-NGA" is chosen.
        /// </summary>
        private void item4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null or non-string selected item compares unequal, so item5 is hidden until
            // "Egyéb-NGA" is chosen.
            item5.Visible = item4.MyComboBox.SelectedItem as string == "Egyéb-NGA";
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
                // AutoCAD rejects XData that uses an unregistered application name, so both names
                // are registered before either group is assigned.
                Helper.AddRegAppTableRecord(tr, db, "MELLAVIO");
                Helper.AddRegAppTableRecord(tr, db, "NODEEDITOR");
                // A group with the application name alone removes that application's data.
                ResultBuffer rb = new ResultBuffer(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "NODEEDITOR"));
                obj.XData = rb;
                rb.Dispose();
                // Assigning XData replaces only the groups of the applications it names, so data
                // stored by other applications stays. An empty or null property is written as
                // "Name=" and loads back as an empty string.
                rb = new ResultBuffer(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Azonosito=" + ih.Azonosito),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tipus=" + ih.Tipus),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Szolgaltatasi_vegpontszam_db=" + ih.VegpontSzam),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Igenyhelyet_lefedo_technologia=" + ih.Technologia),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_NGA_technologia_megnevezese=" + ih.EgyebNGA),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Igenyhelyet_lefedo_VDSL_DSLAM_elofizetoi_eloszto_pont_azonosito=" + ih.DslamEepAzonosito),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Igenyhelyet_lefedo_hozzaferesi_halozati_csomopont_azonosito=" + ih.CsomopontAzonosito));
                obj.XData = rb;
                rb.Dispose();

                ed.WriteMessage("\nVáltoztatások mentve");

                // Without the commit, disposing the transaction would discard both XData
                // assignments.
                tr.Commit();
            }
            this.Close();
        }

        /// <summary>
        /// The bindings update ih as the user types, but only OK writes to the object, so
        /// cancelling leaves the drawing untouched.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Edits the MELLAVIO XData of one drawing object through a dialog of six labelled fields and two
 * radio buttons. SetObjectId has to run first: it remembers the object, binds the controls to a
 * fresh TFHCS model and fills that model from each "name=value" string in the object's XData.
 * Because the bindings update on every property change, what the user then types or picks flows
 * straight into the model. The OK handler reads the checked radio button into the model, clears
 * the object's NODEEDITOR group and writes every field back as one MELLAVIO group in a single
 * committed transaction, then closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using MellaVio.Models;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace MellaVio.Views
{
    public partial class TFHCSForm : Form
    {
        /// <summary>
        /// The edited object; SetObjectId stores it and OK reopens it for writing.
        /// </summary>
        ObjectId myId;
        /// <summary>
        /// Model bound to the controls; created in SetObjectId and written back on OK.
        /// </summary>
        TFHCS tf;

        public TFHCSForm()
        {
            InitializeComponent();

            item1.MyLabel.Text = "Befogadó építmény típusa";
            item2.MyLabel.Text = "Befogadó építmény típusa egyéb";
            item3.MyLabel.Text = "Befogadó építmény státusza";
            item4.MyLabel.Text = "Kötelező állami tartalék transzponderek száma [db]";
            item5.MyLabel.Text = "Közintézményeket ellátó transzponderek száma [db]";
            item6.MyLabel.Text = "Open Access tartalék transzponderek száma [db]";

            item2.NumericBox = false;
            item4.NumericBox = true;
            item5.NumericBox = true;
            item6.NumericBox = true;

            // "Nem" is checked until the object's data says otherwise.
            radioButton2.Checked = true;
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
                    tf = new TFHCS();

                    // Assigning a data source selects its first item, so the index is cleared
                    // afterwards to leave the box empty until the XData names a value.
                    item1.MyComboBox.DataSource = new BindingSource(Helper.TFHCSTipusLista, null);
                    item1.MyComboBox.SelectedIndex = -1;
                    // OnPropertyChanged pushes each new selection into tf at once, so the OK
                    // handler never has to read the combo box itself.
                    item1.MyComboBox.DataBindings.Add("SelectedValue", tf, "BefEpTip", true, DataSourceUpdateMode.OnPropertyChanged);
                    item3.MyComboBox.DataSource = new BindingSource(Helper.TFHCSStatuszLista, null);
                    item3.MyComboBox.SelectedIndex = -1;
                    item3.MyComboBox.DataBindings.Add("SelectedValue", tf, "BefEpStatusz", true, DataSourceUpdateMode.OnPropertyChanged);
                    item2.MyTextBox.DataBindings.Add("Text", tf, "BefEpTipEgyeb", false, DataSourceUpdateMode.OnPropertyChanged);
                    item4.MyTextBox.DataBindings.Add("Text", tf, "KotAllamiTartTransz", false, DataSourceUpdateMode.OnPropertyChanged);
                    item5.MyTextBox.DataBindings.Add("Text", tf, "KozintEllatoTransz", false, DataSourceUpdateMode.OnPropertyChanged);
                    item6.MyTextBox.DataBindings.Add("Text", tf, "OpenAccessTransz", false, DataSourceUpdateMode.OnPropertyChanged);

                    foreach (TypedValue tv in xd.AsArray())
                    {
                        // "name=value"; the application names have no '=' and are skipped.
                        string at = tv.Value.ToString().Split('=')[0];
                        // Every matched case continues the loop, so only a name missing from the
                        // switch falls through to the alert below; the application-name entries
                        // are matched and skipped explicitly.
                        switch (at)
                        {
                            case "NODEEDITOR": continue;
                            case "MELLAVIO": continue;
                            case "Befogado_epitmeny_tipusa":
                                // Split('=')[1] keeps only the text before any second '=':
                                // "Befogado_epitmeny_tipusa=a=b" gives "a".
                                tf.BefEpTip = tv.Value.ToString().Split('=')[1];
                                Helper.SelectListValue(item1, at, tf.BefEpTip);
                                continue;
                            // The free-text field is split at the first '=' only, so a value
                            // containing '=' survives: "...egyeb=x=y" gives "x=y".
                            case "Befogado_epitmeny_tipusa_egyeb": tf.BefEpTipEgyeb = tv.Value.ToString().Split(new[] { '=' }, 2)[1]; continue;
                            case "Befogado_epitmeny_statusza":
                                tf.BefEpStatusz = tv.Value.ToString().Split('=')[1];
                                Helper.SelectListValue(item3, at, tf.BefEpStatusz);
                                continue;
                            case "Kotelezo_allami_tartalek_transzponderek_szama_db": tf.KotAllamiTartTransz = tv.Value.ToString().Split('=')[1]; continue;
                            case "Kozintezmenyeket_ellato_transzponderek_szama_db": tf.KozintEllatoTransz = tv.Value.ToString().Split('=')[1]; continue;
                            case "Open_access_tartalek_transzponderek_szama_db": tf.OpenAccessTransz = tv.Value.ToString().Split('=')[1]; continue;
                            case "Vezetek_nelkuli_backhaul":
                                // Lower-casing lets "Igen" or "NEM" match; any other text sets
                                // Backhaul to false and leaves the radio buttons as they were,
                                // with "Nem" checked by the constructor unless an earlier entry
                                // changed it.
                                string back = tv.Value.ToString().Split('=')[1].ToLower();
                                tf.Backhaul = back == "igen";
                                if (tf.Backhaul) radioButton1.Checked = true;
                                else if (back == "nem") radioButton2.Checked = true;
                                continue;
                        }
                        AcApp.ShowAlertDialog(string.Format("\"{0}\" attribútum név nem létezik a \"{1}\" layeren", at, ent.Layer));
                    }
                    xd.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, such as an entry with no '=' making the index [1] throw, stops
                // loading here and disables OK so a partly loaded model is not written back.
                MessageBox.Show(ex.Message);
                button_ok.Enabled = false;
            }
        }

        /// <summary>
        /// The free-text field is shown only while "egyéb" is chosen.
        /// </summary>
        private void item1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The match is exact and case-sensitive; any other item, or none, hides the free-text
            // field, though its bound value stays in the model and is still written on OK.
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

            // The two buttons share a group box, so exactly one is checked.
            RadioButton r = groupBox1.Controls.OfType<RadioButton>().First(x => x.Checked);
            // The checked button's label decides, not which button it is, so a label other than
            // "igen" in any letter case counts as no.
            tf.Backhaul = r.Text.ToLower() == "igen";

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                DBObject obj = tr.GetObject(myId, OpenMode.ForWrite);
                // Both names must be registered before their XData is set, since setting XData for
                // an unregistered application fails.
                Helper.AddRegAppTableRecord(tr, db, "MELLAVIO");
                Helper.AddRegAppTableRecord(tr, db, "NODEEDITOR");
                // A group with the application name alone removes that application's data.
                ResultBuffer rb = new ResultBuffer(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "NODEEDITOR"));
                // Each assignment replaces only the groups it names, so other applications' data
                // on the object is kept.
                obj.XData = rb;
                rb.Dispose();
                // A null model property concatenates as empty, giving "name=", which SetObjectId
                // reads back as an empty string; the items' order is free because loading matches
                // them by name.
                rb = new ResultBuffer(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_tipusa=" + tf.BefEpTip),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_tipusa_egyeb=" + tf.BefEpTipEgyeb),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_statusza=" + tf.BefEpStatusz),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_backhaul=" + (tf.Backhaul ? "igen" : "nem")),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kotelezo_allami_tartalek_transzponderek_szama_db=" + tf.KotAllamiTartTransz),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_transzponderek_szama_db=" + tf.KozintEllatoTransz),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_tartalek_transzponderek_szama_db=" + tf.OpenAccessTransz));
                obj.XData = rb;
                rb.Dispose();

                ed.WriteMessage("\nVáltoztatások mentve");

                // Without Commit, disposing the transaction would undo both XData assignments.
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

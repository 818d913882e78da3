/*
 * Shows and edits one drawing object's attribute values, which are stored as "key=value" strings
 * in its MELLAVIO extended data. The constructor sets up the input boxes. SetObjectId then records
 * the object's id, creates a fresh LHSZ model, binds every box to one of the model's properties
 * and fills the model from the XData. OK reads that same model back, rewrites the NODEEDITOR and
 * MELLAVIO groups on the object in one transaction and closes; Cancel closes without writing. The
 * id and model fields are the only state the two steps share, so SetObjectId has to run before OK
 * is pressed.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using MellaVio.Models;
using System;
using System.Windows.Forms;

namespace MellaVio.Views
{
    public partial class LHSZForm : Form
    {
        /// <summary>
        /// Id of the edited object. SetObjectId sets it and opens the object for reading;
        /// button_ok_Click opens the same object again for writing.
        /// </summary>
        ObjectId myId;
        /// <summary>
        /// Model the boxes are bound to. SetObjectId creates a new one on each call and
        /// button_ok_Click reads it, so OK cannot work before SetObjectId has run.
        /// </summary>
        LHSZ lh;

        public LHSZForm()
        {
            // The designer leaves NumericBox false on every box, so the lines below switch it on
            // after the layout is built.
            InitializeComponent();

            // Every count box becomes numeric; lwtb9 alone stays non-numeric because it holds the
            // free-text cable type.
            lwtb1.NumericBox = true;
            lwtb2.NumericBox = true;
            lwtb3.NumericBox = true;
            lwtb4.NumericBox = true;
            lwtb5.NumericBox = true;
            lwtb6.NumericBox = true;
            lwtb7.NumericBox = true;
            lwtb8.NumericBox = true;
            lwtb9.NumericBox = false;

            lwtb11.NumericBox = true;
            lwtb12.NumericBox = true;
            tenyk_6.NumericBox = true;
            tenyk_12.NumericBox = true;
            tenyk_24.NumericBox = true;
            tenyk_48.NumericBox = true;
            tenyk_72.NumericBox = true;
            tenyk_96.NumericBox = true;
            tenyk_144.NumericBox = true;
            kozint_ellato.NumericBox = true;
            open_access.NumericBox = true;

            // Only the labels are set here; the values arrive later, through the bindings and
            // XData loading in SetObjectId.
            item1.MyLabel.Text = "Oszlopsor státusza:";
            lwtb1.MyLabel.Text = "Fényvezető kábel újonnan telepített 6 szálas [db]";
            lwtb2.MyLabel.Text = "Fényvezető kábel újonnan telepített 12 szálas [db]";
            lwtb3.MyLabel.Text = "Fényvezető kábel újonnan telepített 24 szálas [db]";
            lwtb4.MyLabel.Text = "Fényvezető kábel újonnan telepített 48 szálas [db]";
            lwtb5.MyLabel.Text = "Fényvezető kábel újonnan telepített 72 szálas [db]";
            lwtb6.MyLabel.Text = "Fényvezető kábel újonnan telepített 96 szálas [db]";
            lwtb7.MyLabel.Text = "Fényvezető kábel újonnan telepített 144 szálas [db]";
            lwtb8.MyLabel.Text = "Fényvezető kábel újonnan telepített egyéb szál [db]";
            lwtb9.MyLabel.Text = "Egyéb fényvezető kábel újonnan telepített típus";

            lwtb11.MyLabel.Text = "Fényvezető szál felhasznált saját meglévő [db]";
            lwtb12.MyLabel.Text = "Fényvezető szál bérelt [db]";
            tenyk_6.MyLabel.Text = "Ténylegesen beépített kábel 6 szálas [db]";
            tenyk_12.MyLabel.Text = "Ténylegesen beépített kábel 12 szálas [db]";
            tenyk_24.MyLabel.Text = "Ténylegesen beépített kábel 24 szálas [db]";
            tenyk_48.MyLabel.Text = "Ténylegesen beépített kábel 48 szálas [db]";
            tenyk_72.MyLabel.Text = "Ténylegesen beépített kábel 72 szálas [db]";
            tenyk_96.MyLabel.Text = "Ténylegesen beépített kábel 96 szálas [db]";
            tenyk_144.MyLabel.Text = "Ténylegesen beépített kábel 144 szálas [db]";
            kozint_ellato.MyLabel.Text = "Közintézményeket ellátó szálak száma [db]";
            open_access.MyLabel.Text = "Open Access szálak száma [db]";

            // When this flag is set, the seven actual-cable boxes are shown but disabled.
            // SetObjectId still binds and fills them, and OK writes their loaded values back as
            // they were, since the user cannot edit them.
            if (MyCommands.ginopPalyazati)
            {
                tenyk_6.Enabled = false;
                tenyk_12.Enabled = false;
                tenyk_24.Enabled = false;
                tenyk_48.Enabled = false;
                tenyk_72.Enabled = false;
                tenyk_96.Enabled = false;
                tenyk_144.Enabled = false;


            }
        }

        /// <summary>
        /// Loads the object's XData into a fresh model and binds the form to it. Any exception ends
        /// in the catch below and leaves OK disabled. Examples are an object that is not an Entity
        /// at the cast, or a known key stored without an '='.
        /// </summary>
        public void SetObjectId (ObjectId id)
        {
            try
            {
                myId = id;
                // The active document is used, so the id must belong to the drawing that is active
                // when this runs.
                Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

                // This transaction only reads and is never committed; the object is opened
                // ForRead, so ending the transaction uncommitted loses no change.
                using (Transaction tr = doc.TransactionManager.StartTransaction())
                {
                    DBObject dbObj = tr.GetObject(myId, OpenMode.ForRead);
                    Entity ent = (Entity)dbObj;
                    ResultBuffer rb = dbObj.XData;

                    lh = new LHSZ();

                    //dropdown kötése
                    item1.MyComboBox.DataSource = new BindingSource(Helper.LHSZStatuszLista, null);
                    // SelectedValue is bound with formatting turned on and updates lh as soon as
                    // the selection changes. The item list comes from Helper.LHSZStatuszLista,
                    // wrapped in a BindingSource.
                    item1.MyComboBox.DataBindings.Add("SelectedValue", lh, "OszlopsorStatusza", true, DataSourceUpdateMode.OnPropertyChanged);

                    //textbox-ok kötése
                    lwtb1.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj6", false, DataSourceUpdateMode.OnPropertyChanged);
                    // Each box pushes its text into its lh property on every change. The loop
                    // below then stores the XData values into this same lh instance the boxes are
                    // bound to.
                    lwtb2.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj12", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb3.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj24", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb4.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj48", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb5.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj72", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb6.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj96", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb7.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj144", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb8.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUjEgyeb", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb9.MyTextBox.DataBindings.Add("Text", lh, "EgyebFenyvezetoUjTipus", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb11.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoSzalMeglevo", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb12.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoSzalBerelt", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_6.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel6", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_12.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel12", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_24.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel24", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_48.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel48", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_72.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel72", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_96.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel96", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_144.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel144", false, DataSourceUpdateMode.OnPropertyChanged);
                    kozint_ellato.MyTextBox.DataBindings.Add("Text", lh, "KozintEllatoSzal", false, DataSourceUpdateMode.OnPropertyChanged);
                    open_access.MyTextBox.DataBindings.Add("Text", lh, "OpenAccessSzal", false, DataSourceUpdateMode.OnPropertyChanged);

                    // If the object has no XData, rb is null and AsArray throws. The catch below
                    // shows the message and turns OK off; the fields stay at the defaults of a new LHSZ.
                    foreach (TypedValue xDataVal in rb.AsArray())
                    {
                        // Each entry is split on '=' and only index 0 and 1 are used, so a count
                        // is cut off at a second '='; the free-text type is split once only. The
                        // 1001 application name entries have no '=' and land in the NODEEDITOR and
                        // MELLAVIO cases as the whole string.
                        String property = xDataVal.Value.ToString().Split('=')[0];
                        String strTemp;
                        // The switch matches on the key alone, so entries can come in any order.
                        // If a key appears twice, its last value wins.
                        switch (property)
                        {
                            case "NODEEDITOR":
                                break;

                            case "MELLAVIO":
                                break;

                            case "Oszlopsor_statusza":
                                lh.OszlopsorStatusza = xDataVal.Value.ToString().Split('=')[1];
                                // An empty stored status clears the combo. For example,
                                // "Oszlopsor_statusza=" splits into "Oszlopsor_statusza" and "",
                                // which gives SelectedIndex -1.
                                if (lh.OszlopsorStatusza == "") item1.MyComboBox.SelectedIndex = -1;
                                else
                                {
                                    // FindStringExact returns -1 when no list item matches the
                                    // text exactly, so the search result decides whether to select
                                    // the item or to alert.
                                    if (item1.MyComboBox.FindStringExact(lh.OszlopsorStatusza) != -1)
                                    {
                                        item1.MyComboBox.SelectedIndex = item1.MyComboBox.FindStringExact(lh.OszlopsorStatusza);
                                    }
                                    else
                                    {
                                        // An unknown status only raises an alert. lh keeps the
                                        // stored text, and OK writes it back unchanged even though
                                        // the combo cannot show it.
                                        strTemp = String.Format
                                            ("\"{0}\" attribútumhoz nem létezik \"{1}\" nevű érték", property, lh.OszlopsorStatusza);
                                        Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(strTemp);
                                    }
                                }
                                break;

                            case "Fenyvezeto_kabel_ujonnan_telepitett_6_szalas_db":
                                // Counts are kept exactly as stored, as text. No parsing or range
                                // check happens while loading.
                                lh.FenyvezetoKabelUj6 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db":
                                lh.FenyvezetoKabelUj12 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db":
                                lh.FenyvezetoKabelUj24 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db":
                                lh.FenyvezetoKabelUj48 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db":
                                lh.FenyvezetoKabelUj72 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db":
                                lh.FenyvezetoKabelUj96 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db":
                                lh.FenyvezetoKabelUj144 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db":
                                lh.FenyvezetoKabelUjEgyeb = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus":
                                lh.EgyebFenyvezetoUjTipus = xDataVal.Value.ToString().Split(new[] { '=' }, 2)[1];
                                break;

                            case "Tenylegesen_beepitett_kabel_6_szalas_db":
                                lh.TenyKabel6 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Tenylegesen_beepitett_kabel_12_szalas_db":
                                lh.TenyKabel12 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Tenylegesen_beepitett_kabel_24_szalas_db":
                                lh.TenyKabel24 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Tenylegesen_beepitett_kabel_48_szalas_db":
                                lh.TenyKabel48 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Tenylegesen_beepitett_kabel_72_szalas_db":
                                lh.TenyKabel72 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Tenylegesen_beepitett_kabel_96_szalas_db":
                                lh.TenyKabel96 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Tenylegesen_beepitett_kabel_144_szalas_db":
                                lh.TenyKabel144 = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Fenyvezeto_kabel_tartalek_szalak_szama_db":
                                // Tartalek has no box on this form. Its value is read here and
                                // written back by OK as it was, so it survives a save.
                                lh.Tartalek = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Fenyvezeto_szal_felhasznalt_sajat_meglevo_db":
                                lh.FenyvezetoSzalMeglevo = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Fenyvezeto_szal_berelt_db":
                                lh.FenyvezetoSzalBerelt = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Kozintezmenyeket_ellato_szalak_szama_db":
                                lh.KozintEllatoSzal = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            case "Open_access_szalak_szama_db":
                                lh.OpenAccessSzal = xDataVal.Value.ToString().Split('=')[1];
                                break;

                            default:
                                // An unrecognised key shows an alert naming the entity's layer,
                                // and the loop then goes on with the next entry instead of
                                // stopping.
                                strTemp = String.Format
                                    ("\"{0}\" attribútum név nem létezik a \"{1}\" layeren", property, ent.Layer);
                                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(strTemp);
                                break;
                        }
                    }
                    // This is reached only when the loop finishes without an exception.
                    rb.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown. Fields loaded before the failure stay in lh, and the
                // form stays open with OK turned off.
                MessageBox.Show(ex.Message);
                button_ok.Enabled = false;
            }
        }

        /// <summary>
        /// Writes lh back to the object and closes the form. The write is one transaction: if
        /// anything throws before Commit, the transaction is disposed uncommitted, the object keeps
        /// its old XData, and the exception leaves this handler.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            // There is no try/catch here. If SetObjectId failed, it has turned this button off, so
            // an unread object is never written.
            Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Autodesk.AutoCAD.EditorInput.Editor ed = doc.Editor;
            Database db = doc.Database;

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // ForWrite is needed because XData is assigned on this object below.
                DBObject dbObj = tr.GetObject(myId, OpenMode.ForWrite);
                // AutoCAD accepts XData only under application names that are in the RegApp table.
                // Both names therefore go through Helper.AddRegAppTableRecord before either group
                // is assigned.
                Helper.AddRegAppTableRecord(tr, db, "MELLAVIO");
                Helper.AddRegAppTableRecord(tr, db, "NODEEDITOR");

                ResultBuffer rbNodeEditor = new ResultBuffer(
                                    new TypedValue((int)DxfCode.ExtendedDataRegAppName, "NODEEDITOR"));
                // Setting XData for one registered application replaces only that application's
                // group, so this writes an empty NODEEDITOR group first and the MELLAVIO group
                // is written separately below.
                dbObj.XData = rbNodeEditor;
                rbNodeEditor.Dispose();

                // The 23 slots hold the application name at index 0, the status at 1 and the 21
                // other keys at 2 to 22. Adding a key means growing this array and filling the new
                // index; an unfilled slot stays a default TypedValue.
                TypedValue[] tvs = new TypedValue[23];
                tvs[0] = new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO");

                //dropdown xdata hozzáadása
                item1.MyComboBox.SelectedIndex = item1.MyComboBox.FindStringExact(lh.OszlopsorStatusza);
                // The combo is set to match lh just above, but the saved value is
                // lh.OszlopsorStatusza itself, so status text that is not in the list is still
                // saved.
                tvs[1] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Oszlopsor_statusza=" + lh.OszlopsorStatusza);

                //textboxok xdata hozzáadása
                tvs[2] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_6_szalas_db=" + lh.FenyvezetoKabelUj6);
                // The write order differs from the read order, which does not matter because the
                // read switch ignores order. A null property joins as an empty string: a null
                // FenyvezetoKabelUj12 writes "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db=",
                // which SetObjectId reads back as "".
                tvs[3] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db=" + lh.FenyvezetoKabelUj12);
                tvs[4] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db=" + lh.FenyvezetoKabelUj24);
                tvs[5] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db=" + lh.FenyvezetoKabelUj48);
                tvs[6] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db=" + lh.FenyvezetoKabelUj72);
                tvs[7] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db=" + lh.FenyvezetoKabelUj96);
                tvs[8] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db=" + lh.FenyvezetoKabelUj144);
                tvs[9] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db=" + lh.FenyvezetoKabelUjEgyeb);
                tvs[10] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus=" + lh.EgyebFenyvezetoUjTipus);
                tvs[11] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_tartalek_szalak_szama_db=" + lh.Tartalek);
                tvs[12] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_felhasznalt_sajat_meglevo_db=" + lh.FenyvezetoSzalMeglevo);
                tvs[13] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_berelt_db=" + lh.FenyvezetoSzalBerelt);
                tvs[14] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_6_szalas_db=" + lh.TenyKabel6);
                tvs[15] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_12_szalas_db=" + lh.TenyKabel12);
                tvs[16] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_24_szalas_db=" + lh.TenyKabel24);
                tvs[17] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_48_szalas_db=" + lh.TenyKabel48);
                tvs[18] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_72_szalas_db=" + lh.TenyKabel72);
                tvs[19] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_96_szalas_db=" + lh.TenyKabel96);
                tvs[20] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_144_szalas_db=" + lh.TenyKabel144);
                tvs[21] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_szalak_szama_db=" + lh.KozintEllatoSzal);
                tvs[22] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_szalak_szama_db=" + lh.OpenAccessSzal);

                // The same variable is reused for the second buffer; the first one was already
                // disposed after it was assigned.
                rbNodeEditor = new ResultBuffer(tvs);
                // The MELLAVIO group is rebuilt in full on every save, so any key not listed in
                // tvs is dropped from the object even if it was read in SetObjectId.
                dbObj.XData = rbNodeEditor;
                rbNodeEditor.Dispose();

                ed.WriteMessage("\nVáltoztatások mentve");

                // Commit makes both XData assignments permanent together, and the form closes only
                // after Commit returns.
                tr.Commit();
            }
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Closes without touching the object. Edits typed into the boxes exist only in lh and
            // are lost with the form.
            this.Close();
        }
    }
}

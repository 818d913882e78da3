/*
 * Edits the pipe, cable and fibre counts kept as "key=value" strings in a drawing object's
 * MELLAVIO XData. The constructor switches boxes to numeric mode, sets their labels and, when a
 * static flag is set, disables some boxes. SetObjectId then binds every text box to a new FHSZ
 * model and fills that model from the object's XData. Edits flow into the model through the
 * bindings, and the OK handler writes the whole model back as new XData and commits. myId and fh
 * are the state shared by loading and saving, so SetObjectId has to run before OK is clicked.
 */
using System;
using System.Windows.Forms;

using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;

using MellaVio.Models;

namespace MellaVio.Views
{
    public partial class FHSZForm : Form
    {
        /// <summary>
        /// Id of the drawing object being edited. SetObjectId stores it, and the OK handler reopens
        /// the same object for write with it.
        /// </summary>
        private ObjectId myId;
        /// <summary>
        /// The one model instance that the text boxes bind to, that SetObjectId fills and that
        /// button_ok_Click reads. It stays null until SetObjectId gets past its binding steps.
        /// </summary>
        private FHSZ fh;

        public FHSZForm()
        {
            // The designer code leaves NumericBox false on every box, so the numeric mode can only
            // be switched on here, after the controls exist.
            InitializeComponent();

            lwtb1.NumericBox = true;
            lwtb2.NumericBox = true;
            lwtb3.NumericBox = true;
            lwtb4.NumericBox = true;
            lwtb5.NumericBox = true;

            lwtb6.NumericBox = true;
            lwtb7.NumericBox = true;
            lwtb8.NumericBox = true;
            lwtb9.NumericBox = true;
            lwtb10.NumericBox = true;
            lwtb11.NumericBox = true;
            lwtb12.NumericBox = true;
            // lwtb13 stays non-numeric because it takes the free-text cable type
            // (EgyebFenyKabelUjTipus), not a count.
            lwtb13.NumericBox = false;

            lwtb14.NumericBox = true;
            lwtb15.NumericBox = true;

            tenyk_12.NumericBox = true;
            tenyk_24.NumericBox = true;
            tenyk_48.NumericBox = true;
            tenyk_72.NumericBox = true;
            tenyk_96.NumericBox = true;
            tenyk_144.NumericBox = true;

            kozint_ellato.NumericBox = true;
            open_access.NumericBox = true;

            lwtb1.MyLabel.Text = "Cső újonnan telepített [db]";
            lwtb2.MyLabel.Text = "Cső felhasznált saját meglévő [db]";
            lwtb3.MyLabel.Text = "Cső bérelt [db]";
            lwtb4.MyLabel.Text = "Béléscsőként behúzott új cső [db]";
            lwtb5.MyLabel.Text = "Üres tartalék béléscsövek száma [db]";

            lwtb6.MyLabel.Text = "Fényvezető kábel újonnan telepített 12 szálas [db]";
            lwtb7.MyLabel.Text = "Fényvezető kábel újonnan telepített 24 szálas [db]";
            lwtb8.MyLabel.Text = "Fényvezető kábel újonnan telepített 48 szálas [db]";
            lwtb9.MyLabel.Text = "Fényvezető kábel újonnan telepített 72 szálas [db]";
            lwtb10.MyLabel.Text = "Fényvezető kábel újonnan telepített 96 szálas [db]";
            lwtb11.MyLabel.Text = "Fényvezető kábel újonnan telepített 144 szálas [db]";
            lwtb12.MyLabel.Text = "Fényvezető kábel újonnan telepített egyéb szál [db]";
            lwtb13.MyLabel.Text = "Egyéb fényvezető kábel újonnan telepített típus";

            lwtb14.MyLabel.Text = "Fényvezető szál felhasznált saját meglévő [db]";
            lwtb15.MyLabel.Text = "Fényvezető szál bérelt [db]";

            tenyk_12.MyLabel.Text = "Ténylegesen beépített kábel 12 szálas [db]";
            tenyk_24.MyLabel.Text = "Ténylegesen beépített kábel 24 szálas [db]";
            tenyk_48.MyLabel.Text = "Ténylegesen beépített kábel 48 szálas [db]";
            tenyk_72.MyLabel.Text = "Ténylegesen beépített kábel 72 szálas [db]";
            tenyk_96.MyLabel.Text = "Ténylegesen beépített kábel 96 szálas [db]";
            tenyk_144.MyLabel.Text = "Ténylegesen beépített kábel 144 szálas [db]";

            kozint_ellato.MyLabel.Text = "Közintézményeket ellátó szálak száma [db]";
            open_access.MyLabel.Text = "Open Access szálak száma [db]";

            // When MyCommands.ginopPalyazati is set, these seven boxes are disabled. Their values
            // are still loaded into fh and written back unchanged on OK, because the save step
            // writes every fh property.
            if (MyCommands.ginopPalyazati)
            {
                lwtb4.Enabled = false;
                tenyk_12.Enabled = false;
                tenyk_24.Enabled = false;
                tenyk_48.Enabled = false;
                tenyk_72.Enabled = false;
                tenyk_96.Enabled = false;
                tenyk_144.Enabled = false;
            }
        }

        /// <summary>
        /// Loads one object's XData into a new FHSZ and wires the form to it. Any exception on the
        /// way is reported and leaves OK disabled, so a model that did not load cannot be saved.
        /// </summary>
        public void SetObjectId(ObjectId id)
        {
            try
            {
                myId = id;

                // The id is resolved through the active document's transaction manager, so it must
                // belong to the drawing that is active when this runs.
                Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

                // The transaction is only read from and never committed. Leaving the using block
                // ends it without changing the drawing.
                using (Transaction tr = doc.TransactionManager.StartTransaction())
                {
                    DBObject dBObject = tr.GetObject(myId, OpenMode.ForRead);

                    // The Entity cast is only needed for ent.Layer in the unknown-key message. An
                    // object that is not an Entity throws here, and the catch below handles it.
                    Entity ent = (Entity)dBObject;

                    // This buffer holds the XData of every registered application on the object,
                    // so NODEEDITOR and MELLAVIO entries both arrive in the loop. If the object
                    // has no XData and this is null, the AsArray call throws and the catch
                    // disables OK.
                    ResultBuffer RB = dBObject.XData;

                    // The bindings below attach to this instance before the loop assigns the
                    // loaded values to its properties.
                    fh = new FHSZ();

                    // Csövek
                    lwtb1.MyTextBox.DataBindings.Add("Text", fh, "CsoUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    // OnPropertyChanged pushes each keystroke into fh at once, so the model
                    // already holds the current text when OK reads it.
                    lwtb2.MyTextBox.DataBindings.Add("Text", fh, "CsoMeglevo", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb3.MyTextBox.DataBindings.Add("Text", fh, "CsoBerelt", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb4.MyTextBox.DataBindings.Add("Text", fh, "BelesCso", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb5.MyTextBox.DataBindings.Add("Text", fh, "Tartalek", false, DataSourceUpdateMode.OnPropertyChanged);

                    // Kábelek
                    lwtb6.MyTextBox.DataBindings.Add("Text", fh, "FenyKabel12", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb7.MyTextBox.DataBindings.Add("Text", fh, "FenyKabel24", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb8.MyTextBox.DataBindings.Add("Text", fh, "FenyKabel48", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb9.MyTextBox.DataBindings.Add("Text", fh, "FenyKabel72", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb10.MyTextBox.DataBindings.Add("Text", fh, "FenyKabel96", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb11.MyTextBox.DataBindings.Add("Text", fh, "FenyKabel144", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb12.MyTextBox.DataBindings.Add("Text", fh, "FenyKabelUjEgyeb", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb13.MyTextBox.DataBindings.Add("Text", fh, "EgyebFenyKabelUjTipus", false, DataSourceUpdateMode.OnPropertyChanged);

                    lwtb14.MyTextBox.DataBindings.Add("Text", fh, "FenyvezetoSzalMeglevo", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb15.MyTextBox.DataBindings.Add("Text", fh, "FenyvezetoSzalBerelt", false, DataSourceUpdateMode.OnPropertyChanged);

                    tenyk_12.MyTextBox.DataBindings.Add("Text", fh, "TenyKabel12", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_24.MyTextBox.DataBindings.Add("Text", fh, "TenyKabel24", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_48.MyTextBox.DataBindings.Add("Text", fh, "TenyKabel48", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_72.MyTextBox.DataBindings.Add("Text", fh, "TenyKabel72", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_96.MyTextBox.DataBindings.Add("Text", fh, "TenyKabel96", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_144.MyTextBox.DataBindings.Add("Text", fh, "TenyKabel144", false, DataSourceUpdateMode.OnPropertyChanged);

                    kozint_ellato.MyTextBox.DataBindings.Add("Text", fh, "KozintEllatoSzal", false, DataSourceUpdateMode.OnPropertyChanged);
                    open_access.MyTextBox.DataBindings.Add("Text", fh, "OpenAccessSzal", false, DataSourceUpdateMode.OnPropertyChanged);

                    string msg;
                    string atrNev;

                    // Each XData entry has the form "key=value". The group code 1001 entries hold
                    // only the application name, with no '=' in them. Splitting those gives the
                    // bare name, which is why NODEEDITOR and MELLAVIO get their own empty cases.
                    // For example, "Cso_berelt_db=3" gives the key "Cso_berelt_db" and the value
                    // "3".
                    foreach (TypedValue item in RB.AsArray())
                    {
                        // Takes the text before the first '='. For a 1001 entry this is the whole
                        // application name.
                        atrNev = item.Value.ToString().Split('=')[0];

                        switch (atrNev)
                        {
                            case "NODEEDITOR":
                                break;
                            case "MELLAVIO":
                                break;
                            case "Cso_ujonnan_telepitett_db":
                                // Split('=')[1] keeps only the text between the first and second
                                // '='. For example, "Cso_ujonnan_telepitett_db=5" gives "5", and
                                // "Cso_ujonnan_telepitett_db=" (an empty saved value) gives "".
                                fh.CsoUj = item.Value.ToString().Split('=')[1];
                                break;
                            case "Cso_felhasznalt_sajat_meglevo_db":
                                fh.CsoMeglevo = item.Value.ToString().Split('=')[1];
                                break;
                            case "Cso_berelt_db":
                                fh.CsoBerelt = item.Value.ToString().Split('=')[1];
                                break;
                            case "Belescsokent_behuzott_uj_cso_db":
                                fh.BelesCso = item.Value.ToString().Split('=')[1];
                                break;
                            case "Ures_tartalek_belescsovek_szama_db":
                                fh.Tartalek = item.Value.ToString().Split('=')[1];
                                break;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db":
                                fh.FenyKabel12 = item.Value.ToString().Split('=')[1];
                                break;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db":
                                fh.FenyKabel24 = item.Value.ToString().Split('=')[1];
                                break;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db":
                                fh.FenyKabel48 = item.Value.ToString().Split('=')[1];
                                break;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db":
                                fh.FenyKabel72 = item.Value.ToString().Split('=')[1];
                                break;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db":
                                fh.FenyKabel96 = item.Value.ToString().Split('=')[1];
                                break;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db":
                                fh.FenyKabel144 = item.Value.ToString().Split('=')[1];
                                break;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db":
                                fh.FenyKabelUjEgyeb = item.Value.ToString().Split('=')[1];
                                break;
                            case "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus":
                                // Unlike the count keys, the free-text type is split into at most
                                // two parts, so any '=' inside the value survives. For example,
                                // "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus=A=B" gives
                                // "A=B", not "A".
                                fh.EgyebFenyKabelUjTipus = item.Value.ToString().Split(new[] { '=' }, 2)[1];
                                break;
                            case "Tenylegesen_beepitett_kabel_12_szalas_db":
                                fh.TenyKabel12 = item.Value.ToString().Split('=')[1];
                                break;
                            case "Tenylegesen_beepitett_kabel_24_szalas_db":
                                fh.TenyKabel24 = item.Value.ToString().Split('=')[1];
                                break;
                            case "Tenylegesen_beepitett_kabel_48_szalas_db":
                                fh.TenyKabel48 = item.Value.ToString().Split('=')[1];
                                break;
                            case "Tenylegesen_beepitett_kabel_72_szalas_db":
                                fh.TenyKabel72 = item.Value.ToString().Split('=')[1];
                                break;
                            case "Tenylegesen_beepitett_kabel_96_szalas_db":
                                fh.TenyKabel96 = item.Value.ToString().Split('=')[1];
                                break;
                            case "Tenylegesen_beepitett_kabel_144_szalas_db":
                                fh.TenyKabel144 = item.Value.ToString().Split('=')[1];
                                break;
                            case "Fenyvezeto_szal_felhasznalt_meglevo_db":
                                fh.FenyvezetoSzalMeglevo = item.Value.ToString().Split('=')[1];
                                break;
                            case "Fenyvezeto_szal_berelt_db":                               
                                fh.FenyvezetoSzalBerelt = item.Value.ToString().Split('=')[1];
                                break;
                            // TartalekSzal has no text box on this form. It is read here and
                            // written back unchanged by the OK handler, so its stored value
                            // carries over each edit.
                            case "Fenyvezeto_kabel_tartalek_szalak_szama_db":
                                fh.TartalekSzal = item.Value.ToString().Split('=')[1];
                                break;
                            case "Kozintezmenyeket_ellato_szalak_szama_db":
                                fh.KozintEllatoSzal = item.Value.ToString().Split('=')[1];
                                break;
                            case "Open_access_szalak_szama_db":
                                fh.OpenAccessSzal = item.Value.ToString().Split('=')[1];
                                break;
                            // An unknown key raises an alert naming it and the object's layer, and
                            // the loop goes on. The OK handler rebuilds the buffer only from fh
                            // properties, so such a key is not written back on save.
                            default:
                                msg = string.Format("\"{0}\" attribútum név nem létezik a \"{1}\" layeren", atrNev, ent.Layer);
                                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(msg);
                                break;
                        }
                    }
                    // The buffer is disposed here, inside the transaction, once every entry has
                    // been copied into fh.
                    RB.Dispose();
                }
            }
            catch (System.Exception exs)
            {
                // The message shows the exception text only. The form stays open with Cancel as
                // the way out.
                MessageBox.Show(exs.Message);
                button_ok.Enabled = false;
            }
        }

        /// <summary>
        /// Closes without touching the drawing. Edits already pushed into fh are dropped with the
        /// form.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes every field of fh back to the object as MELLAVIO XData and commits the change.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            // Get the current document and database
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;
            // The transaction is started from this database, which belongs to the same active
            // document that SetObjectId used.
            Database db = doc.Database;

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // This reopens the object loaded in SetObjectId, now for write, so that its XData
                // can be replaced.
                DBObject dBObject = tr.GetObject(myId, OpenMode.ForWrite);

                // Az engedélyezett regApp-ok megadása
                Helper.AddRegAppTableRecord(tr, db, "MELLAVIO");
                // XData can only be attached under application names present in the RegApp table,
                // so both names are registered in this transaction before the buffers below use
                // them.
                Helper.AddRegAppTableRecord(tr, db, "NODEEDITOR");

                // RegAppName beállítása
                ResultBuffer RB = new ResultBuffer();
                // This buffer carries only the NODEEDITOR application name and no values.
                RB.Add(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "NODEEDITOR"));
                // Assigning an XData buffer that holds only an application name removes the data
                // stored under that name. This clears any earlier NODEEDITOR data before the
                // MELLAVIO buffer is written.
                dBObject.XData = RB;
                // The buffer is disposed once it has been assigned to the object.
                RB.Dispose();
                // Each key string must match a case label in SetObjectId, or the value is reported
                // as unknown the next time the form opens. Concatenating a null or empty property
                // writes "key=", which reads back as "".
                RB = new ResultBuffer
                    (
                    new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),

                    // Csövek
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cso_ujonnan_telepitett_db=" + fh.CsoUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cso_felhasznalt_sajat_meglevo_db=" + fh.CsoMeglevo),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cso_berelt_db=" + fh.CsoBerelt),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Belescsokent_behuzott_uj_cso_db=" + fh.BelesCso),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Ures_tartalek_belescsovek_szama_db=" + fh.Tartalek),

                    // Kábelek
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db=" + fh.FenyKabel12),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db=" + fh.FenyKabel24),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db=" + fh.FenyKabel48),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db=" + fh.FenyKabel72),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db=" + fh.FenyKabel96),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db=" + fh.FenyKabel144),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db=" + fh.FenyKabelUjEgyeb),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus=" + fh.EgyebFenyKabelUjTipus),

                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_felhasznalt_meglevo_db=" + fh.FenyvezetoSzalMeglevo),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_berelt_db=" + fh.FenyvezetoSzalBerelt),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_tartalek_szalak_szama_db=" + fh.TartalekSzal),

                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_12_szalas_db=" + fh.TenyKabel12),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_24_szalas_db=" + fh.TenyKabel24),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_48_szalas_db=" + fh.TenyKabel48),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_72_szalas_db=" + fh.TenyKabel72),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_96_szalas_db=" + fh.TenyKabel96),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_144_szalas_db=" + fh.TenyKabel144),

                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_szalak_szama_db=" + fh.KozintEllatoSzal),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_szalak_szama_db=" + fh.OpenAccessSzal)
                    );

                // Betöltés az objektumhoz
                dBObject.XData = RB;
                // As with the NODEEDITOR buffer, disposal follows the assignment.
                RB.Dispose();

                // The message is printed before the commit below.
                ed.WriteMessage("\nVáltoztatások mentve");
                RB = dBObject.XData;
                Autodesk.AutoCAD.DatabaseServices.ResultBufferEnumerator rbe = RB.GetEnumerator();
                while (rbe.MoveNext())
                {
                    TypedValue value = rbe.Current;
                }
                RB.Dispose();
                // Without this commit, ending the using block would roll back both XData
                // assignments and the RegApp records.
                tr.Commit();
            }
            // The form closes only after the transaction block has finished.
            Close();
        }
    }
}

/*
 * Edits one drawing object's extended data, which is stored under the MELLAVIO application name as
 * "name=value" strings. The constructor labels the controls and sets which ones are numeric.
 * SetObjectId then builds a fresh LHKSZ model, binds every control to it, and fills it from the
 * object's XData. OK reopens the same object for writing, removes its NODEEDITOR data and replaces
 * its MELLAVIO data with the model's current values. SetObjectId must run before OK, because OK
 * relies on the myId and lh fields that it sets.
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
    public partial class LHKSZForm : Form
    {
        /// <summary>
        /// The edited object; SetObjectId stores it and OK reopens it for writing.
        /// </summary>
        ObjectId myId;
        /// <summary>
        /// Model bound to the controls; created in SetObjectId and written back on OK.
        /// </summary>
        LHKSZ lh;

        /// <summary>
        /// Builds the dialog without touching the drawing; no data is loaded until SetObjectId is
        /// called.
        /// </summary>
        public LHKSZForm()
        {
            // Must come first, because the controls whose labels and modes are set below are
            // created here; before this call those fields are still null.
            InitializeComponent();

            // The captions are set here rather than in the designer, each through the control's
            // MyLabel.
            item1.MyLabel.Text = "Oszlopsor státusza:";
            ures_tartalek.MyLabel.Text = "Üres tartalék béléscsövek száma [db]";
            // The fiber-cable rows come in pairs: the left control (lwtbN) is the newly installed
            // count and the right control (tenyk_N) is the actually installed count for the same
            // fiber size.
            lwtb1.MyLabel.Text = "Fényvezető kábel újonnan telepített 6 szálas [db]";
            tenyk_6.MyLabel.Text = "Ténylegesen beépített kábel 6 szálas [db]";
            lwtb2.MyLabel.Text = "Fényvezető kábel újonnan telepített 12 szálas [db]";
            tenyk_12.MyLabel.Text = "Ténylegesen beépített kábel 12 szálas [db]";
            lwtb3.MyLabel.Text = "Fényvezető kábel újonnan telepített 24 szálas [db]";
            tenyk_24.MyLabel.Text = "Ténylegesen beépített kábel 24 szálas [db]";
            lwtb4.MyLabel.Text = "Fényvezető kábel újonnan telepített 48 szálas [db]";
            tenyk_48.MyLabel.Text = "Ténylegesen beépített kábel 48 szálas [db]";
            lwtb5.MyLabel.Text = "Fényvezető kábel újonnan telepített 72 szálas [db]";
            tenyk_72.MyLabel.Text = "Ténylegesen beépített kábel 72 szálas [db]";
            lwtb6.MyLabel.Text = "Fényvezető kábel újonnan telepített 96 szálas [db]";
            tenyk_96.MyLabel.Text = "Ténylegesen beépített kábel 96 szálas [db]";
            lwtb7.MyLabel.Text = "Fényvezető kábel újonnan telepített 144 szálas [db]";
            tenyk_144.MyLabel.Text = "Ténylegesen beépített kábel 144 szálas [db]";
            lwtb8.MyLabel.Text = "Fényvezető kábel újonnan telepített egyéb szál [db]";
            lwtb9.MyLabel.Text = "Egyéb fényvezető kábel újonnan telepített típus";
            lwtb11.MyLabel.Text = "Fényvezető szál felhasznált saját meglévő [db]";
            kot_all_tart.MyLabel.Text = "Kötelező állami tartalék szálak száma [db]";
            lwtb12.MyLabel.Text = "Fényvezető szál bérelt [db]";
            kozint_ellato.MyLabel.Text = "Közintézményeket ellátó szálak száma [db]";
            open_access.MyLabel.Text = "Open Access szálak száma [db]";
            lwtb13.MyLabel.Text = "Lambda újonnan telepített [db]";
            kot_all_tart_lam.MyLabel.Text = "Kötelező állami tartalék lambdák száma [db]";
            lwtb14.MyLabel.Text = "Lambda felhasznált saját meglévő [db]";
            kozint_ellato_lam.MyLabel.Text = "Közintézményeket ellátó lambdák száma [db]";
            open_access_lam.MyLabel.Text = "Open Access lambdák száma [db]";
            kozint_ellato_l2.MyLabel.Text = "Közintézményeket ellátó L2 összeköttetések száma [db]";
            kozint_ellato_l3.MyLabel.Text = "Közintézményeket ellátó L3 összeköttetések száma [db]";

            // The designer leaves NumericBox false on every text control. Here every count field
            // is switched to true.
            ures_tartalek.NumericBox = true;
            lwtb1.NumericBox = true;
            tenyk_6.NumericBox = true;
            lwtb2.NumericBox = true;
            tenyk_12.NumericBox = true;
            lwtb3.NumericBox = true;
            tenyk_24.NumericBox = true;
            lwtb4.NumericBox = true;
            tenyk_48.NumericBox = true;
            lwtb5.NumericBox = true;
            tenyk_72.NumericBox = true;
            lwtb6.NumericBox = true;
            tenyk_96.NumericBox = true;
            lwtb7.NumericBox = true;
            tenyk_144.NumericBox = true;
            lwtb8.NumericBox = true;
            // lwtb9 holds the type of the "other" cable rather than a count, so it stays false.
            lwtb9.NumericBox = false;
            lwtb11.NumericBox = true;
            kot_all_tart.NumericBox = true;
            lwtb12.NumericBox = true;
            kozint_ellato.NumericBox = true;
            open_access.NumericBox = true;
            lwtb13.NumericBox = true;
            kot_all_tart_lam.NumericBox = true;
            lwtb14.NumericBox = true;
            kozint_ellato_lam.NumericBox = true;
            open_access_lam.NumericBox = true;
            kozint_ellato_l2.NumericBox = true;
            kozint_ellato_l3.NumericBox = true;

            // In this mode the actually-installed cable fields can only be viewed; their loaded
            // values are still written back.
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
        /// Loads the object's MELLAVIO XData into a new model, after the controls are bound to it.
        /// An unknown attribute name, or a list value the list lacks, is reported and loading goes on.
        /// </summary>
        public void SetObjectId(ObjectId id)
        {
            // Any failure while loading is shown in a message box and disables OK, so a
            // half-filled model cannot be written back over the object's data.
            try
            {
                // Stored before anything else, so that button_ok_Click reopens this same object.
                myId = id;
                Document doc = AcApp.DocumentManager.MdiActiveDocument;
                // This transaction is only for reading and is never committed; disposing it ends
                // it without changes.
                using (Transaction tr = doc.TransactionManager.StartTransaction())
                {
                    DBObject obj = tr.GetObject(myId, OpenMode.ForRead);
                    // The cast is needed only for ent.Layer in the unknown-name alert. A
                    // non-entity object throws here, and the catch below handles it.
                    Entity ent = (Entity)obj;
                    // Without an application name, XData returns the groups of every registered
                    // application on the object, which is why NODEEDITOR entries can appear in the
                    // loop. If the object has no XData, xd is null and the loop throws into the
                    // catch.
                    ResultBuffer xd = obj.XData;
                    // A new model on each call; all bindings below point at this instance, which
                    // OK later reads.
                    lh = new LHKSZ();

                    // Binding the list makes the combo select its first item, so the index is
                    // reset to -1. An object with no stored status then shows no selection.
                    item1.MyComboBox.DataSource = new BindingSource(Helper.LHSZStatuszLista, null);
                    item1.MyComboBox.SelectedIndex = -1;
                    // OnPropertyChanged pushes each edit into lh as soon as the control changes,
                    // so lh already holds the edited values when OK reads it. The combo binds
                    // SelectedValue with formatting enabled; the text boxes bind Text with
                    // formatting off.
                    item1.MyComboBox.DataBindings.Add("SelectedValue", lh, "OszlopsorStatusza", true, DataSourceUpdateMode.OnPropertyChanged);
                    // The property names in these bindings must match LHKSZ properties, and each
                    // one pairs with the XData name handled in the matching case of the loop
                    // below.
                    ures_tartalek.MyTextBox.DataBindings.Add("Text", lh, "TartalekBelesCso", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb1.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj6", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_6.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel6", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb2.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj12", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_12.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel12", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb3.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj24", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_24.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel24", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb4.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj48", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_48.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel48", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb5.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj72", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_72.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel72", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb6.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj96", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_96.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel96", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb7.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUj144", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_144.MyTextBox.DataBindings.Add("Text", lh, "TenyKabel144", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb8.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoKabelUjEgyeb", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb9.MyTextBox.DataBindings.Add("Text", lh, "EgyebFenyvezetoUjTipus", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb11.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoSzalMeglevo", false, DataSourceUpdateMode.OnPropertyChanged);
                    kot_all_tart.MyTextBox.DataBindings.Add("Text", lh, "KotAllamiTartSzal", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb12.MyTextBox.DataBindings.Add("Text", lh, "FenyvezetoSzalBerelt", false, DataSourceUpdateMode.OnPropertyChanged);
                    kozint_ellato.MyTextBox.DataBindings.Add("Text", lh, "KozintEllatoSzal", false, DataSourceUpdateMode.OnPropertyChanged);
                    open_access.MyTextBox.DataBindings.Add("Text", lh, "OpenAccessSzal", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb13.MyTextBox.DataBindings.Add("Text", lh, "LambdaUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    kot_all_tart_lam.MyTextBox.DataBindings.Add("Text", lh, "KotAllamiTartLambda", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb14.MyTextBox.DataBindings.Add("Text", lh, "LambdaMeglevo", false, DataSourceUpdateMode.OnPropertyChanged);
                    kozint_ellato_lam.MyTextBox.DataBindings.Add("Text", lh, "KozintEllatoLambda", false, DataSourceUpdateMode.OnPropertyChanged);
                    open_access_lam.MyTextBox.DataBindings.Add("Text", lh, "OpenAccessLambda", false, DataSourceUpdateMode.OnPropertyChanged);
                    kozint_ellato_l2.MyTextBox.DataBindings.Add("Text", lh, "KozintEllatoL2", false, DataSourceUpdateMode.OnPropertyChanged);
                    kozint_ellato_l3.MyTextBox.DataBindings.Add("Text", lh, "KozintEllatoL3", false, DataSourceUpdateMode.OnPropertyChanged);

                    // The loop runs over every typed value, including the application-name groups,
                    // and handles them one at a time in stored order. If a name appears twice, the
                    // later value wins.
                    foreach (TypedValue tv in xd.AsArray())
                    {
                        // "name=value"; the application names have no '=' and are skipped.
                        string at = tv.Value.ToString().Split('=')[0];
                        // Every case ends with continue, which moves on to the next typed value.
                        // Only a name that matches no case reaches the alert after the switch.
                        switch (at)
                        {
                            // Application-name groups carry no value, so they are skipped without
                            // an alert.
                            case "NODEEDITOR": continue;
                            case "MELLAVIO": continue;
                            case "Oszlopsor_statusza":
                                // Index 1 is the value after the first '='. A stored string
                                // without '=' after a known name throws here, and the catch
                                // disables OK.
                                lh.OszlopsorStatusza = tv.Value.ToString().Split('=')[1];
                                Helper.SelectListValue(item1, at, lh.OszlopsorStatusza);
                                continue;
                            // Example: "Ures_tartalek_belescsovek_szama_db=3" splits into
                            // "Ures_tartalek_belescsovek_szama_db" and "3", so TartalekBelesCso
                            // becomes "3". With a plain Split, a value that itself contains '='
                            // keeps only its part up to the next '='.
                            case "Ures_tartalek_belescsovek_szama_db": lh.TartalekBelesCso = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_6_szalas_db": lh.FenyvezetoKabelUj6 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Tenylegesen_beepitett_kabel_6_szalas_db": lh.TenyKabel6 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db": lh.FenyvezetoKabelUj12 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Tenylegesen_beepitett_kabel_12_szalas_db": lh.TenyKabel12 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db": lh.FenyvezetoKabelUj24 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Tenylegesen_beepitett_kabel_24_szalas_db": lh.TenyKabel24 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db": lh.FenyvezetoKabelUj48 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Tenylegesen_beepitett_kabel_48_szalas_db": lh.TenyKabel48 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db": lh.FenyvezetoKabelUj72 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Tenylegesen_beepitett_kabel_72_szalas_db": lh.TenyKabel72 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db": lh.FenyvezetoKabelUj96 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Tenylegesen_beepitett_kabel_96_szalas_db": lh.TenyKabel96 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db": lh.FenyvezetoKabelUj144 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Tenylegesen_beepitett_kabel_144_szalas_db": lh.TenyKabel144 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db": lh.FenyvezetoKabelUjEgyeb = tv.Value.ToString().Split('=')[1]; continue;
                            // The free-text type is split at most once, so an '=' inside the value
                            // survives: "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus=a=b"
                            // gives "a=b".
                            case "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus": lh.EgyebFenyvezetoUjTipus = tv.Value.ToString().Split(new[] { '=' }, 2)[1]; continue;
                            case "Fenyvezeto_szal_felhasznalt_sajat_meglevo_db": lh.FenyvezetoSzalMeglevo = tv.Value.ToString().Split('=')[1]; continue;
                            case "Kotelezo_allami_tartalek_szalak_szama_db": lh.KotAllamiTartSzal = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_szal_berelt_db": lh.FenyvezetoSzalBerelt = tv.Value.ToString().Split('=')[1]; continue;
                            case "Kozintezmenyeket_ellato_szalak_szama_db": lh.KozintEllatoSzal = tv.Value.ToString().Split('=')[1]; continue;
                            case "Open_access_szalak_szama_db": lh.OpenAccessSzal = tv.Value.ToString().Split('=')[1]; continue;
                            case "Lambda_ujonnan_telepitett_db": lh.LambdaUj = tv.Value.ToString().Split('=')[1]; continue;
                            case "Kotelezo_allami_tartalek_lambdak_szama_db": lh.KotAllamiTartLambda = tv.Value.ToString().Split('=')[1]; continue;
                            case "Lambda_felhasznalt_sajat_meglevo_db": lh.LambdaMeglevo = tv.Value.ToString().Split('=')[1]; continue;
                            case "Kozintezmenyeket_ellato_lambdak_szama_db": lh.KozintEllatoLambda = tv.Value.ToString().Split('=')[1]; continue;
                            case "Open_access_lambdak_szama_db": lh.OpenAccessLambda = tv.Value.ToString().Split('=')[1]; continue;
                            case "Kozintezmenyeket_ellato_l2_osszek_szama_db": lh.KozintEllatoL2 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Kozintezmenyeket_ellato_l3_osszek_szama_db": lh.KozintEllatoL3 = tv.Value.ToString().Split('=')[1]; continue;
                            // No control shows these; they are kept so that OK writes them back.
                            case "Fenyvezeto_kabel_tartalek_szalak_szama_db": lh.Tartalek = tv.Value.ToString().Split('=')[1]; continue;
                            case "Lambda_tartalek_db": lh.LambdaTartalek = tv.Value.ToString().Split('=')[1]; continue;
                        }
                        // Reached for any name without a case, including strings from a third
                        // application's XData. The alert names the object's layer, and the loop
                        // then carries on with the next value.
                        AcApp.ShowAlertDialog(string.Format("\"{0}\" attribútum név nem létezik a \"{1}\" layeren", at, ent.Layer));
                    }
                    // The buffer is released after the loop finishes, once every value has been
                    // copied into lh.
                    xd.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                // ex.Message is shown as it is, and the dialog stays open with whatever was loaded
                // before the failure.
                MessageBox.Show(ex.Message);
                // Stops button_ok_Click from writing an incomplete model back to the object.
                button_ok.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the model back as the object's MELLAVIO XData, after clearing its NODEEDITOR
        /// data, and closes the form.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            // Uses the active document, the one SetObjectId read from, since myId is only valid in
            // that database.
            Document doc = AcApp.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;
            Database db = doc.Database;

            // Both XData assignments and the app-name registrations are made in one transaction,
            // so nothing changes unless Commit is reached. There is no catch here, so a failure
            // leaves the object as it was.
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // myId comes from SetObjectId; opening for write is what allows the XData
                // assignments below.
                DBObject obj = tr.GetObject(myId, OpenMode.ForWrite);
                // XData can only be set under an application name that exists in the drawing's
                // RegApp table, so both names go through AddRegAppTableRecord before either
                // assignment.
                Helper.AddRegAppTableRecord(tr, db, "MELLAVIO");
                Helper.AddRegAppTableRecord(tr, db, "NODEEDITOR");
                // A group with the application name alone removes that application's data.
                ResultBuffer rb = new ResultBuffer(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "NODEEDITOR"));
                // Setting XData changes only the applications named in the buffer, so other
                // applications' data on the object is left in place.
                obj.XData = rb;
                rb.Dispose();
                // Every name written here has a matching case in SetObjectId, including the two
                // reserve fields that no control shows, so reopening the object raises no alert.
                // The order differs from the loading order, which is harmless because loading
                // matches by name. A null or empty property is written as the name followed by
                // '='; for example, LambdaUj null gives "Lambda_ujonnan_telepitett_db=", which
                // loads back as "".
                rb = new ResultBuffer(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Oszlopsor_statusza=" + lh.OszlopsorStatusza),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_6_szalas_db=" + lh.FenyvezetoKabelUj6),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db=" + lh.FenyvezetoKabelUj12),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db=" + lh.FenyvezetoKabelUj24),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db=" + lh.FenyvezetoKabelUj48),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db=" + lh.FenyvezetoKabelUj72),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db=" + lh.FenyvezetoKabelUj96),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db=" + lh.FenyvezetoKabelUj144),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db=" + lh.FenyvezetoKabelUjEgyeb),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus=" + lh.EgyebFenyvezetoUjTipus),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_tartalek_szalak_szama_db=" + lh.Tartalek),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_felhasznalt_sajat_meglevo_db=" + lh.FenyvezetoSzalMeglevo),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_berelt_db=" + lh.FenyvezetoSzalBerelt),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_ujonnan_telepitett_db=" + lh.LambdaUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_felhasznalt_sajat_meglevo_db=" + lh.LambdaMeglevo),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_tartalek_db=" + lh.LambdaTartalek),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_6_szalas_db=" + lh.TenyKabel6),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_12_szalas_db=" + lh.TenyKabel12),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_24_szalas_db=" + lh.TenyKabel24),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_48_szalas_db=" + lh.TenyKabel48),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_72_szalas_db=" + lh.TenyKabel72),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_96_szalas_db=" + lh.TenyKabel96),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_144_szalas_db=" + lh.TenyKabel144),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kotelezo_allami_tartalek_szalak_szama_db=" + lh.KotAllamiTartSzal),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_szalak_szama_db=" + lh.KozintEllatoSzal),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_szalak_szama_db=" + lh.OpenAccessSzal),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kotelezo_allami_tartalek_lambdak_szama_db=" + lh.KotAllamiTartLambda),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_lambdak_szama_db=" + lh.KozintEllatoLambda),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_lambdak_szama_db=" + lh.OpenAccessLambda),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Ures_tartalek_belescsovek_szama_db=" + lh.TartalekBelesCso),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_l2_osszek_szama_db=" + lh.KozintEllatoL2),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_l3_osszek_szama_db=" + lh.KozintEllatoL3));
                // Replaces the MELLAVIO data as a whole, so any MELLAVIO entry not listed above is
                // dropped from the object.
                obj.XData = rb;
                rb.Dispose();

                // Printed to the command line before Commit; the user sees it when the dialog
                // closes.
                ed.WriteMessage("\nVáltoztatások mentve");

                // Commit makes the NODEEDITOR removal, the new MELLAVIO data and any new RegApp
                // records permanent together.
                tr.Commit();
            }
            // The form closes only after a successful commit; an exception above leaves it open.
            this.Close();
        }

        /// <summary>
        /// Edits have only reached lh through the bindings, so closing here leaves the object's
        /// XData untouched.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

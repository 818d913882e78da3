/*
 * Lets the user view and edit a set of counts, plus one free-text type, that an AutoCAD object
 * keeps as "name=value" strings in its extended data under the MELLAVIO application name. The
 * constructor labels the input controls and, when MyCommands.ginopPalyazati is set, disables some
 * of them. SetObjectId then opens the object, creates the FHKSZ model held in fh, binds each
 * textbox to one of its properties and fills it from the stored strings. Edits flow into fh
 * through those bindings, and the OK handler reopens the same object by myId, writes every
 * property back as a new MELLAVIO section, commits and may show advisory alerts. SetObjectId has
 * to run before OK is clicked, because fh and myId are only set there; Cancel closes without
 * writing anything.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;
using MellaVio.Models;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace MellaVio.Views
{
    public partial class FHKSZForm : Form
    {
        /// <summary>
        /// Id of the drawing object being edited. SetObjectId stores it and opens the object
        /// read-only; button_ok_Click opens it again by this id, for write, in a separate
        /// transaction.
        /// </summary>
        ObjectId myId;

        /// <summary>
        /// Model that links the two handlers: SetObjectId creates it and fills it from XData, the
        /// textbox bindings write edits into it, and button_ok_Click reads every property from it
        /// to build the new XData. It stays null until SetObjectId has run.
        /// </summary>
        FHKSZ fh;

        /// <summary>
        /// InitializeComponent creates every input control with NumericBox set to false. This
        /// constructor then sets each control's label text and turns NumericBox on for every
        /// control except lwtb13.
        /// </summary>
        public FHKSZForm()
        {
            InitializeComponent();
            lwtb1.NumericBox = true;
            lwtb1.MyLabel.Text = "Cső újonnan telepített [db]";

            lwtb2.NumericBox = true;
            lwtb2.MyLabel.Text = "Cső felhasznált saját meglévő [db]";

            lwtb3.NumericBox = true;
            lwtb3.MyLabel.Text = "Cső bérelt [db]";

            lwtb4.NumericBox = true;
            lwtb4.MyLabel.Text = "Béléscsőként behúzott új cső [db]";

            lwtb5.NumericBox = true;
            lwtb5.MyLabel.Text = "Üres tartalék béléscsövek száma [db]";

            lwtb6.NumericBox = true;
            lwtb6.MyLabel.Text = "Fényvezető kábel újonnan telepített 12 szálas [db]";

            lwtb7.NumericBox = true;
            lwtb7.MyLabel.Text = "Fényvezető kábel újonnan telepített 24 szálas [db]";

            lwtb8.NumericBox = true;
            lwtb8.MyLabel.Text = "Fényvezető kábel újonnan telepített 48 szálas [db]";

            lwtb9.NumericBox = true;
            lwtb9.MyLabel.Text = "Fényvezető kábel újonnan telepített 72 szálas [db]";

            lwtb10.NumericBox = true;
            lwtb10.MyLabel.Text = "Fényvezető kábel újonnan telepített 96 szálas [db]";

            lwtb11.NumericBox = true;
            lwtb11.MyLabel.Text = "Fényvezető kábel újonnan telepített 144 szálas [db]";

            lwtb12.NumericBox = true;
            lwtb12.MyLabel.Text = "Fényvezető kábel újonnan telepített egyéb szál[db]";

            // lwtb13 is left non-numeric because it is bound to EgyebFenyKabelUjTipus, the only
            // free-text value. It is also the only value that SetObjectId splits with a limit of
            // two parts.
            lwtb13.NumericBox = false;
            lwtb13.MyLabel.Text = "Egyéb fényvezető kábel újonnan telepített típus";

            lwtb14.NumericBox = true;
            lwtb14.MyLabel.Text = "Fényvezető szál felhasznált saját meglévő [db]";

            lwtb15.NumericBox = true;
            lwtb15.MyLabel.Text = "Fényvezető szál bérelt [db]";

            lwtb16.NumericBox = true;
            lwtb16.MyLabel.Text = "Lambda újonnan telepített [db]";

            lwtb17.NumericBox = true;
            lwtb17.MyLabel.Text = "Lambda felhasznált saját meglévő [db]";

            tenyk_12.NumericBox = true;
            tenyk_12.MyLabel.Text = "Ténylegesen beépített kábel 12 szálas [db]";

            tenyk_24.NumericBox = true;
            tenyk_24.MyLabel.Text = "Ténylegesen beépített kábel 24 szálas [db]";

            tenyk_48.NumericBox = true;
            tenyk_48.MyLabel.Text = "Ténylegesen beépített kábel 48 szálas [db]";

            tenyk_72.NumericBox = true;
            tenyk_72.MyLabel.Text = "Ténylegesen beépített kábel 72 szálas [db]";

            tenyk_96.NumericBox = true;
            tenyk_96.MyLabel.Text = "Ténylegesen beépített kábel 96 szálas [db]";

            tenyk_144.NumericBox = true;
            tenyk_144.MyLabel.Text = "Ténylegesen beépített kábel 144 szálas [db]";


            kot_all_tart.NumericBox = true;
            kot_all_tart.MyLabel.Text = "Kötelező állami tartalék szálak száma [db]";

            kozint_ellato.NumericBox = true;
            kozint_ellato.MyLabel.Text = "Közintézményeket ellátó szálak száma [db]";

            open_access.NumericBox = true;
            open_access.MyLabel.Text = "Open Access szálak száma [db]";

            kot_all_tart_lam.NumericBox = true;
            kot_all_tart_lam.MyLabel.Text = "Kötelező állami tartalék lambdák száma [db]";

            kozint_ellato_lam.NumericBox = true;
            kozint_ellato_lam.MyLabel.Text = "Közintézményeket ellátó lambdák száma [db]";

            open_access_lam.NumericBox = true;
            open_access_lam.MyLabel.Text = "Open Access lambdák száma [db]";

            kozint_ellato_l2.NumericBox = true;
            kozint_ellato_l2.MyLabel.Text = "Közintézményeket ellátó L2 összeköttetések száma [db]";

            kozint_ellato_l3.NumericBox = true;
            kozint_ellato_l3.MyLabel.Text = "Közintézményeket ellátó L3 összeköttetések száma [db]";

            // The disabled controls are still bound to fh, so OK writes back whatever value was
            // loaded for them from XData, unchanged. Disabling a control only stops the user from
            // editing that value.
            if (MyCommands.ginopPalyazati)
            {
                lwtb4.Enabled = false;

                tenyk_12.Enabled = false;
                tenyk_24.Enabled = false;
                tenyk_48.Enabled = false;
                tenyk_72.Enabled = false;
                tenyk_96.Enabled = false;
                tenyk_144.Enabled = false;

                lwtb17.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the object's stored values into a new fh and binds the textboxes to it. This must
        /// be called before the form is used, since button_ok_Click depends on both myId and fh.
        /// Any exception along the way ends up in the catch at the end of this method.
        /// </summary>
        public void SetObjectId(ObjectId id)
        {
            try
            {
                myId = id;

                // The active document is used here, and button_ok_Click uses it again. Both
                // handlers therefore expect the same drawing to still be active when OK is
                // clicked.
                Document doc = Application.DocumentManager.MdiActiveDocument;

                using (Transaction trans = doc.TransactionManager.StartTransaction())
                {
                    DBObject obj = trans.GetObject(myId, OpenMode.ForRead);

                    // The cast is used only to get ent.Layer for the unknown-name alert. If the
                    // object is not an Entity, it throws InvalidCastException, which goes to the
                    // catch below and disables OK.
                    Entity ent = (Entity)obj;
                    // This buffer holds the XData of every registered application on the object,
                    // not just MELLAVIO. If the object has no XData at all, the value is null and
                    // the AsArray call below throws.
                    ResultBuffer xd = obj.XData;

                    fh = new FHKSZ();

                    // DataSourceUpdateMode.OnPropertyChanged copies each change to a textbox's
                    // Text into the bound fh property as soon as it happens. Because of that, fh
                    // already holds the edited values when OK is clicked, with no separate
                    // read-back step.
                    lwtb1.MyTextBox.DataBindings.Add("Text", fh, "CsoUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb2.MyTextBox.DataBindings.Add("Text", fh, "CsoMeglevo", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb3.MyTextBox.DataBindings.Add("Text", fh, "CsoBerelt", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb4.MyTextBox.DataBindings.Add("Text", fh, "BelesCso", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb5.MyTextBox.DataBindings.Add("Text", fh, "Tartalek", false, DataSourceUpdateMode.OnPropertyChanged);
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
                    lwtb16.MyTextBox.DataBindings.Add("Text", fh, "LambdaUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb17.MyTextBox.DataBindings.Add("Text", fh, "LambdaMegl", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_12.MyTextBox.DataBindings.Add("Text", fh, "TenyKabel12", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_24.MyTextBox.DataBindings.Add("Text", fh, "TenyKabel24", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_48.MyTextBox.DataBindings.Add("Text", fh, "TenyKabel48", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_72.MyTextBox.DataBindings.Add("Text", fh, "TenyKabel72", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_96.MyTextBox.DataBindings.Add("Text", fh, "TenyKabel96", false, DataSourceUpdateMode.OnPropertyChanged);
                    tenyk_144.MyTextBox.DataBindings.Add("Text", fh, "TenyKabel144", false, DataSourceUpdateMode.OnPropertyChanged);
                    kot_all_tart.MyTextBox.DataBindings.Add("Text", fh, "KotAllamiTartSzal", false, DataSourceUpdateMode.OnPropertyChanged);
                    kozint_ellato.MyTextBox.DataBindings.Add("Text", fh, "KozintEllatoSzal", false, DataSourceUpdateMode.OnPropertyChanged);
                    open_access.MyTextBox.DataBindings.Add("Text", fh, "OpenAccessSzal", false, DataSourceUpdateMode.OnPropertyChanged);
                    kot_all_tart_lam.MyTextBox.DataBindings.Add("Text", fh, "KotAllamiTartLambda", false, DataSourceUpdateMode.OnPropertyChanged);
                    kozint_ellato_lam.MyTextBox.DataBindings.Add("Text", fh, "KozintEllatoLambda", false, DataSourceUpdateMode.OnPropertyChanged);
                    open_access_lam.MyTextBox.DataBindings.Add("Text", fh, "OpenAccessLambda", false, DataSourceUpdateMode.OnPropertyChanged);

                    kozint_ellato_l2.MyTextBox.DataBindings.Add("Text", fh, "KozintEllatoL2", false, DataSourceUpdateMode.OnPropertyChanged);
                    kozint_ellato_l3.MyTextBox.DataBindings.Add("Text", fh, "KozintEllatoL3", false, DataSourceUpdateMode.OnPropertyChanged);

                    // Each XData string is "name=value". A string with no '=' throws
                    // IndexOutOfRangeException on [1]; the outer catch then shows that message and
                    // stops reading the remaining entries. A count keeps only the part before a
                    // second '='; the free-text type keeps all the text after the first one.
                    foreach (TypedValue tv in xd.AsArray())
                    {
                        // The application-name entries, such as MELLAVIO or NODEEDITOR, contain no
                        // '=', so the whole string becomes the key. The first two cases below
                        // match them and skip them without indexing [1].
                        string at = tv.Value.ToString().Split('=')[0];

                        switch (at)
                        {
                            // A NODEEDITOR entry can appear here because the buffer covers every
                            // application, and button_ok_Click writes an empty NODEEDITOR section.
                            case "NODEEDITOR": continue;
                            case "MELLAVIO": continue;
                            // Each case assigns exactly one fh property and then continues, so
                            // only a key that matches no case falls through to the alert below the
                            // switch. If a key appears twice, the later value overwrites the
                            // earlier one.
                            case "Cso_ujonnan_telepitett_db": fh.CsoUj = tv.Value.ToString().Split('=')[1]; continue;
                            case "Cso_felhasznalt_sajat_meglevo_db": fh.CsoMeglevo = tv.Value.ToString().Split('=')[1]; continue;
                            case "Cso_berelt_db": fh.CsoBerelt = tv.Value.ToString().Split('=')[1]; continue;
                            case "Belescsokent_behuzott_uj_cso_db": fh.BelesCso = tv.Value.ToString().Split('=')[1]; continue;
                            case "Ures_tartalek_belescsovek_szama_db": fh.Tartalek = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db": fh.FenyKabel12 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db": fh.FenyKabel24 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db": fh.FenyKabel48 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db": fh.FenyKabel72 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db": fh.FenyKabel96 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db": fh.FenyKabel144 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db": fh.FenyKabelUjEgyeb = tv.Value.ToString().Split('=')[1]; continue;
                            // Worked example: the stored string
                            // "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus=a=b" gives "a=b"
                            // here, whereas a plain Split('=')[1] would give only "a".
                            case "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus": fh.EgyebFenyKabelUjTipus = tv.Value.ToString().Split(new[] { '=' }, 2)[1]; continue;

                            case "Tenylegesen_beepitett_kabel_12_szalas_db": fh.TenyKabel12 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Tenylegesen_beepitett_kabel_24_szalas_db": fh.TenyKabel24 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Tenylegesen_beepitett_kabel_48_szalas_db": fh.TenyKabel48 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Tenylegesen_beepitett_kabel_72_szalas_db": fh.TenyKabel72 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Tenylegesen_beepitett_kabel_96_szalas_db": fh.TenyKabel96 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Tenylegesen_beepitett_kabel_144_szalas_db": fh.TenyKabel144 = tv.Value.ToString().Split('=')[1]; continue;

                            case "Fenyvezeto_szal_felhasznalt_sajat_meglevo_db": fh.FenyvezetoSzalMeglevo = tv.Value.ToString().Split('=')[1]; continue;
                            case "Fenyvezeto_szal_berelt_db": fh.FenyvezetoSzalBerelt = tv.Value.ToString().Split('=')[1]; continue;
                            case "Lambda_ujonnan_telepitett_db": fh.LambdaUj = tv.Value.ToString().Split('=')[1]; continue;
                            case "Lambda_felhasznalt_sajat_meglevo_db": fh.LambdaMegl = tv.Value.ToString().Split('=')[1]; continue;

                            // TartalekSzal and LambdaTartalek have no textbox on this form. They
                            // are read here and written back unchanged by button_ok_Click, so they
                            // survive the round trip. If they were missing on load, they come back
                            // as "name=" with an empty value.
                            case "Fenyvezeto_kabel_tartalek_szalak_szama_db": fh.TartalekSzal = tv.Value.ToString().Split('=')[1]; continue;
                            case "Lambda_tartalek_db": fh.LambdaTartalek = tv.Value.ToString().Split('=')[1]; continue;

                            case "Kotelezo_allami_tartalek_szalak_szama_db": fh.KotAllamiTartSzal = tv.Value.ToString().Split('=')[1]; continue;
                            case "Kozintezmenyeket_ellato_szalak_szama_db": fh.KozintEllatoSzal = tv.Value.ToString().Split('=')[1]; continue;
                            case "Open_access_szalak_szama_db": fh.OpenAccessSzal = tv.Value.ToString().Split('=')[1]; continue;

                            case "Kotelezo_allami_tartalek_lambdak_szama_db": fh.KotAllamiTartLambda = tv.Value.ToString().Split('=')[1]; continue;
                            case "Kozintezmenyeket_ellato_lambdak_szama_db": fh.KozintEllatoLambda = tv.Value.ToString().Split('=')[1]; continue;
                            case "Open_access_lambdak_szama_db": fh.OpenAccessLambda = tv.Value.ToString().Split('=')[1]; continue;

                            case "Kozintezmenyeket_ellato_l2_osszek_szama_db": fh.KozintEllatoL2 = tv.Value.ToString().Split('=')[1]; continue;
                            case "Kozintezmenyeket_ellato_l3_osszek_szama_db": fh.KozintEllatoL3 = tv.Value.ToString().Split('=')[1]; continue;
                        }

                        // Reached only when the key matched no case. The alert names the key and
                        // the entity's layer, and the loop then moves on to the next entry, so
                        // each unknown name produces its own alert.
                        string errorMessage = string.Format("\"{0}\" attribútum név nem létezik a \"{1}\" layeren", at, ent.Layer);
                        Autodesk.AutoCAD.ApplicationServices.Core.Application

                        .ShowAlertDialog(errorMessage);
                    }
                    xd.Dispose();

                }

            }
            catch (System.Exception ex)
            {
                // Disabling OK means a partially filled fh is never written over the stored XData;
                // Cancel still works. Example: an entry "Cso_berelt_db" with no '=' stops the
                // loading at that entry, so every later value keeps its default.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                button_ok.Enabled = false;
            }
        }

        /// <summary>
        /// Writes every fh property back into the object's XData and commits, then shows the GINOP
        /// advisory alerts, then closes the form. This handler has no catch, so an exception here
        /// propagates and the form stays open.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Autodesk.AutoCAD.EditorInput.Editor ed = doc.Editor;
            Database db = doc.Database;

            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                // Opening for write inside this new transaction is what makes it possible to
                // assign obj.XData twice below.
                DBObject obj = trans.GetObject(myId, OpenMode.ForWrite);

                // AutoCAD rejects XData whose application name is not in the RegApp table. Both
                // names are registered here before either XData assignment in this transaction.
                Helper.AddRegAppTableRecord(trans, db, "MELLAVIO");

                Helper.AddRegAppTableRecord(trans, db, "NODEEDITOR");
                ResultBuffer resBuf = new ResultBuffer();
                // Assigning XData replaces only the sections for the application names it
                // contains. This writes an empty NODEEDITOR section, so whatever NODEEDITOR data
                // the object had is cleared. The MELLAVIO section is written separately below.
                resBuf.Add(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "NODEEDITOR"));
                // This first assignment replaces only the NODEEDITOR section; the MELLAVIO section
                // is replaced by the second assignment below.
                obj.XData = resBuf;
                resBuf.Dispose();

                // The key names must stay identical to the case labels in SetObjectId; a key
                // written here with no matching case would raise the unknown-name alert the next
                // time the form is opened. A property that is null is concatenated as an empty
                // string, so it is stored as "name=" and reads back as "".
                resBuf = new ResultBuffer(
                    new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cso_ujonnan_telepitett_db=" + fh.CsoUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cso_felhasznalt_sajat_meglevo_db=" + fh.CsoMeglevo),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cso_berelt_db=" + fh.CsoBerelt),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Belescsokent_behuzott_uj_cso_db=" + fh.BelesCso),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Ures_tartalek_belescsovek_szama_db=" + fh.Tartalek),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db=" + fh.FenyKabel12),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db=" + fh.FenyKabel24),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db=" + fh.FenyKabel48),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db=" + fh.FenyKabel72),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db=" + fh.FenyKabel96),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db=" + fh.FenyKabel144),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db=" + fh.FenyKabelUjEgyeb),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus=" + fh.EgyebFenyKabelUjTipus),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_felhasznalt_sajat_meglevo_db=" + fh.FenyvezetoSzalMeglevo),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_berelt_db=" + fh.FenyvezetoSzalBerelt),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_ujonnan_telepitett_db=" + fh.LambdaUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_felhasznalt_sajat_meglevo_db=" + fh.LambdaMegl),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_tartalek_szalak_szama_db=" + fh.TartalekSzal),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_tartalek_db=" + fh.LambdaTartalek),

                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_12_szalas_db=" + fh.TenyKabel12),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_24_szalas_db=" + fh.TenyKabel24),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_48_szalas_db=" + fh.TenyKabel48),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_72_szalas_db=" + fh.TenyKabel72),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_96_szalas_db=" + fh.TenyKabel96),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_144_szalas_db=" + fh.TenyKabel144),

                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kotelezo_allami_tartalek_szalak_szama_db=" + fh.KotAllamiTartSzal),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_szalak_szama_db=" + fh.KozintEllatoSzal),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_szalak_szama_db=" + fh.OpenAccessSzal),

                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kotelezo_allami_tartalek_lambdak_szama_db=" + fh.KotAllamiTartLambda),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_lambdak_szama_db=" + fh.KozintEllatoLambda),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_lambdak_szama_db=" + fh.OpenAccessLambda),

                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_l2_osszek_szama_db=" + fh.KozintEllatoL2),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_l3_osszek_szama_db=" + fh.KozintEllatoL3)
                );

                // This replaces the whole MELLAVIO section, so any MELLAVIO entry that is not
                // listed above is dropped from the object.
                obj.XData = resBuf;
                resBuf.Dispose();

                // The message is written before Commit. If Commit failed, it would already have
                // been shown.
                ed.WriteMessage("\nVáltoztatások mentve");

                // This runs before Commit, while the object is still open in this transaction.
                resBuf = obj.XData;
                ResultBufferEnumerator rbe = resBuf.GetEnumerator();

                while (rbe.MoveNext())
                {
                    TypedValue typedValue = rbe.Current;
                }
                resBuf.Dispose();

                // If an exception is thrown before this point, the using block ends without
                // Commit. That aborts the transaction, so neither XData assignment is kept.
                trans.Commit();

                // These checks run after the commit, so the values are already saved whatever
                // alerts appear, and the form closes afterwards either way. Each of the two alerts
                // has its own flag in MyCommands.
                if (MyCommands.ginopPalyazati)
                {
                    // The check uses Convert.ToDecimal with the current culture, and a non-numeric
                    // text throws FormatException here, after the save. Example:
                    // FenyvezetoSzalMeglevo "3" with LambdaUj "" or "0" shows the alert, while
                    // LambdaUj "2" shows none.
                    if (MyCommands.showAlertMeglevoFv && !string.IsNullOrEmpty(fh.FenyvezetoSzalMeglevo) && Convert.ToDecimal(fh.FenyvezetoSzalMeglevo) > 0)
                    {
                        if (string.IsNullOrEmpty(fh.LambdaUj) || !(Convert.ToDecimal(fh.LambdaUj) > 0))
                        {
                            Autodesk.AutoCAD.ApplicationServices.Core.Application
                                .ShowAlertDialog("\nA saját meglévő FV szálra megadott információ GINOP 3.4.1.-20 – helyközi pályázat esetében lambda telepítés esetén értelmezhető. A meglévő kábel teljes keresztmetszetét kell megadni.");
                        }
                    }

                    // This is the same rule as above, applied to rented fibres: a positive
                    // FenyvezetoSzalBerelt combined with an empty or non-positive LambdaUj
                    // triggers the alert.
                    if (MyCommands.showAlertBereltFv && !string.IsNullOrEmpty(fh.FenyvezetoSzalBerelt) && Convert.ToDecimal(fh.FenyvezetoSzalBerelt) > 0)
                    {
                        if (string.IsNullOrEmpty(fh.LambdaUj) || !(Convert.ToDecimal(fh.LambdaUj) > 0))
                        {
                            Autodesk.AutoCAD.ApplicationServices.Core.Application
                                .ShowAlertDialog("\nA bérelt FV szálra megadott információ GINOP 3.4.1.-20 – helyközi pályázat esetében lambda telepítés esetén értelmezhető.");
                        }
                    }
                }
            }

            // Close is reached only if nothing above threw, and both the save and the alerts are
            // finished by then.
            Close();
        }

        /// <summary>
        /// Closes without opening a transaction, so the object's XData is left as it was. Any edits
        /// already pushed into fh by the bindings are simply discarded along with the form.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

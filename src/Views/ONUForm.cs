/*
 * Edits the ONU values that an AutoCAD object keeps as extended data under the MELLAVIO app name,
 * one "name=value" text entry per value. SetObjectId must run first: it keeps the id, creates a
 * fresh ONU model, binds the combo box and seven text boxes to it and then fills the model from
 * the stored entries. Edits in the controls go straight into the model; OK writes the whole model
 * back to the object and closes, while Mégsem closes without writing.
 */
using System;
using System.Windows.Forms;

using Autodesk.AutoCAD.EditorInput;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;

using MellaVio.Models;

namespace MellaVio.Views
{
    public partial class ONUForm : Form
    {
        /// <summary>
        /// Set only by SetObjectId and used by button_ok_Click, so OK relies on SetObjectId having
        /// run on this form.
        /// </summary>
        ObjectId myId;
        ONU onu;
        /// <summary>
        /// Runs after InitializeComponent, which creates the LWTB and LWCB controls; it sets the
        /// captions and turns NumericBox on for all seven count boxes, overriding the designer's
        /// false.
        /// </summary>
        public ONUForm()
        {
            InitializeComponent();
            lwcb1.MyLabel.Text = "Típus";
            item1.MyLabel.Text = "1:32 ONU-k száma [db]";
            item2.MyLabel.Text = "1:64 ONU-k száma [db]";
            item3.MyLabel.Text = "1:128 ONU-k száma [db]";
            item4.MyLabel.Text = "1:4 Aktív splitterek száma [db]";
            item5.MyLabel.Text = "1:8 Aktív splitterek száma [db]";
            item6.MyLabel.Text = "1:16 Aktív splitterek száma [db]";
            item7.MyLabel.Text = "1:32 Aktív splitterek száma [db]";
            item1.NumericBox = true;
            item2.NumericBox = true;
            item3.NumericBox = true;
            item4.NumericBox = true;
            item5.NumericBox = true;
            item6.NumericBox = true;
            item7.NumericBox = true;
        }

        public void SetObjectId(ObjectId id)
        {
            try
            {
                myId = id;
                Document acDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                using (Transaction acTrans = acDoc.TransactionManager.StartTransaction())
                {
                    DBObject acEnt = acTrans.GetObject(myId, OpenMode.ForRead);
                    // Throws for an object that is not an Entity; ent is used only for its Layer
                    // in the unknown-name alert.
                    Entity ent = (Entity)acEnt;
                    ResultBuffer rb = acEnt.XData;
                    onu = new ONU();

                    lwcb1.MyComboBox.DataSource = new BindingSource
                        (
                        Helper.OnuTipusLista, null
                        );
                    // Bound with formatting on to the model's Tipus, so a selection change updates
                    // Tipus at once; the items come from Helper.OnuTipusLista.
                    lwcb1.MyComboBox.DataBindings.Add(
                         new Binding("SelectedValue", onu, "Tipus", true, DataSourceUpdateMode.OnPropertyChanged));


                    // OnPropertyChanged mode pushes every text change into the model immediately,
                    // not on leaving the box, so the model is current whenever OK is clicked.
                    item1.MyTextBox.DataBindings.Add("Text", onu, "Onu32", false, DataSourceUpdateMode.OnPropertyChanged);
                    item2.MyTextBox.DataBindings.Add("Text", onu, "Onu64", false, DataSourceUpdateMode.OnPropertyChanged);
                    item3.MyTextBox.DataBindings.Add("Text", onu, "Onu128", false, DataSourceUpdateMode.OnPropertyChanged);
                    item4.MyTextBox.DataBindings.Add("Text", onu, "SplitterAkt4", false, DataSourceUpdateMode.OnPropertyChanged);
                    item5.MyTextBox.DataBindings.Add("Text", onu, "SplitterAkt8", false, DataSourceUpdateMode.OnPropertyChanged);
                    item6.MyTextBox.DataBindings.Add("Text", onu, "SplitterAkt16", false, DataSourceUpdateMode.OnPropertyChanged);
                    item7.MyTextBox.DataBindings.Add("Text", onu, "SplitterAkt32", false, DataSourceUpdateMode.OnPropertyChanged);

                    // The bindings exist before this check, so an object with no extended data
                    // still opens with an empty, editable model.
                    if (rb == null)
                        return;

                    string atrValue, atrName;

                    foreach (TypedValue tv in rb.AsArray())
                    {
                        // The name is the text before the first '='; the app-name entries hold no
                        // '=', so Split returns them whole and they hit the two skip cases. For
                        // "1_64_ONUk_szama_db=16" index 1 gives "16"; a value holding another '='
                        // is cut there, so "Tipus=a=b" gives "a".
                        atrName = tv.Value.ToString().Split('=')[0];
                        switch (atrName)
                        {
                            case "NODEEDITOR":
                                continue;

                            case "MELLAVIO":
                                continue;

                            case "Tipus":
                                // A known name stored without '=' makes index 1 throw, which ends
                                // reading in the catch below.
                                onu.Tipus = tv.Value.ToString().Split('=')[1];

                                if (onu.Tipus == "")
                                {
                                    lwcb1.MyComboBox.SelectedIndex = -1;
                                    continue;
                                }
                                // Matches against the items' displayed text; an unknown type stays
                                // in the model and is only reported.
                                if (lwcb1.MyComboBox.FindStringExact(onu.Tipus) != -1)
                                {
                                    lwcb1.MyComboBox.SelectedIndex = lwcb1.MyComboBox.FindStringExact(onu.Tipus);
                                    continue;
                                }
                                else
                                {
                                    atrValue = string.Format("\"{0}\" attribútumhoz nem létezik \"{1}\" nevű érték", atrName, onu.Tipus);
                                    AcApp.ShowAlertDialog(atrValue); continue;
                                }

                            case "1_32_ONUk_szama_db":
                                // Counts are kept as the raw text after '=', with no parsing or
                                // range check here.
                                onu.Onu32 = tv.Value.ToString().Split('=')[1]; continue;
                            case "1_64_ONUk_szama_db":
                                onu.Onu64 = tv.Value.ToString().Split('=')[1]; continue;
                            case "1_128_ONUk_szama_db":
                                onu.Onu128 = tv.Value.ToString().Split('=')[1]; continue;
                            case "1_4_Aktiv_splitterek_szama_db":
                                onu.SplitterAkt4 = tv.Value.ToString().Split('=')[1]; continue;
                            case "1_8_Aktiv_splitterek_szama_db":
                                onu.SplitterAkt8 = tv.Value.ToString().Split('=')[1]; continue;
                            case "1_16_Aktiv_splitterek_szama_db":
                                onu.SplitterAkt16 = tv.Value.ToString().Split('=')[1]; continue;
                            case "1_32_Aktiv_splitterek_szama_db":
                                onu.SplitterAkt32 = tv.Value.ToString().Split('=')[1]; continue;

                            // Any other name, such as an entry another app attached, raises an
                            // alert naming the entity's layer, and reading goes on with the next
                            // entry.
                            default:
                                atrValue = string.Format("\"{0}\" attribútum név nem létezik a \"{1}\" layeren", atrName, ent.Layer);
                                AcApp.ShowAlertDialog(atrValue); continue;
                        }
                    }
                    rb.Dispose();
                }
            }
            catch (System.Exception exc)
            {
                // Any failure while reading, such as a wrong id or an object that is not an
                // Entity, shows its message; the form then stays open with whatever was already
                // bound, and OK is turned off so that a partly read model is not saved.
                MessageBox.Show(exc.Message);
                button_ok.Enabled = false;
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor ed = acDoc.Editor;
            Database db = acDoc.Database;
            using (Transaction acTrans = db.TransactionManager.StartTransaction())
            {
                DBObject acEnt = acTrans.GetObject(myId, OpenMode.ForWrite);

                // Both app names must be in the drawing's RegAppTable before extended data can be
                // attached under them.
                Helper.AddRegAppTableRecord(acTrans, db, "MELLAVIO");
                Helper.AddRegAppTableRecord(acTrans, db, "NODEEDITOR");
                ResultBuffer buff = new ResultBuffer();
                // A buffer holding only the app name removes whatever the object stored under
                // NODEEDITOR, leaving other apps' data alone.
                buff.Add(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "NODEEDITOR"));
                acEnt.XData = buff;
                buff.Dispose();

                // Replaces all MELLAVIO entries at once, in this fixed order; a null model value
                // is written with nothing after '=', e.g. "Tipus=", which SetObjectId reads back
                // as a cleared selection.
                buff = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tipus=" + onu.Tipus),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_32_ONUk_szama_db=" + onu.Onu32),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_64_ONUk_szama_db=" + onu.Onu64),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_128_ONUk_szama_db=" + onu.Onu128),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_4_Aktiv_splitterek_szama_db=" + onu.SplitterAkt4),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_8_Aktiv_splitterek_szama_db=" + onu.SplitterAkt8),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_16_Aktiv_splitterek_szama_db=" + onu.SplitterAkt16),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_32_Aktiv_splitterek_szama_db=" + onu.SplitterAkt32)
                                );
                acEnt.XData = buff;
                buff.Dispose();
                ed.WriteMessage("\nVáltoztatások mentve");

                buff = acEnt.XData;
                ResultBufferEnumerator en = buff.GetEnumerator();
                while (en.MoveNext())
                {
                    TypedValue value = en.Current;
                }
                buff.Dispose();
                // Without this commit every change above is discarded when the transaction is
                // disposed; the saved message is already written before it.
                acTrans.Commit();
            }
            this.Close();
        }

        /// <summary>
        /// Values typed into the controls are already in the model but are dropped, since only OK
        /// copies the model to the object.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

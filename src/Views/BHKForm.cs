using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using MellaVio.Models;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace MellaVio.Views
{
    public partial class BHKForm : Form
    {
        /// <summary>
        /// The edited object; SetObjectId stores it and OK reopens it for writing.
        /// </summary>
        ObjectId myId;
        /// <summary>
        /// Model bound to the controls; created in SetObjectId and written back on OK.
        /// </summary>
        BHK bhk;
        /// <summary>
        /// Set by helykozi(): the form then edits a leased inter-settlement link (layer 15).
        /// </summary>
        bool helykoziKapcsolat;

        public BHKForm()
        {
            InitializeComponent();

            lwtb1.MyLabel.Text = "Fényvezető szál bérelt [db]";
            lwtb2.MyLabel.Text = "Lambda újonnan telepített [db]";
            lwtb3.MyLabel.Text = "Lambda bérelt [db]";

            lwtb1.NumericBox = true;
            lwtb2.NumericBox = true;
            lwtb3.NumericBox = true;
        }

        /// <summary>
        /// Switches the form to its inter-settlement variant (layer 15), which warns on OK about
        /// leased fibre without new lambdas.
        /// </summary>
        public void helykozi()
        {
            helykoziKapcsolat = true;
        }

        /// <summary>
        /// Loads the object's MELLAVIO XData into a new model, after the controls are bound to it.
        /// An unknown attribute name is reported and loading goes on.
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
                    bhk = new BHK();

                    lwtb1.MyTextBox.DataBindings.Add("Text", bhk, "FenyvetoSzalBerelt", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb2.MyTextBox.DataBindings.Add("Text", bhk, "LambdaUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    lwtb3.MyTextBox.DataBindings.Add("Text", bhk, "LambdaBerelt", false, DataSourceUpdateMode.OnPropertyChanged);

                    foreach (TypedValue tv in xd.AsArray())
                    {
                        // "name=value"; the application names have no '=' and are skipped.
                        string at = tv.Value.ToString().Split('=')[0];
                        switch (at)
                        {
                            case "NODEEDITOR": continue;
                            case "MELLAVIO": continue;
                            case "Fenyvezeto_szal_berelt_db": bhk.FenyvetoSzalBerelt = tv.Value.ToString().Split('=')[1]; continue;
                            case "Lambda_ujonnan_telepitett_db": bhk.LambdaUj = tv.Value.ToString().Split('=')[1]; continue;
                            case "Lambda_berelt_db": bhk.LambdaBerelt = tv.Value.ToString().Split('=')[1]; continue;
                            // No control shows these; they are kept so that OK writes them back.
                            case "Fenyvezeto_kabel_tartalek_szalak_szama_db": bhk.Tartalek = tv.Value.ToString().Split('=')[1]; continue;
                            case "Lambda_tartalek_db": bhk.LambdaTartalek = tv.Value.ToString().Split('=')[1]; continue;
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
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_berelt_db=" + bhk.FenyvetoSzalBerelt),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_ujonnan_telepitett_db=" + bhk.LambdaUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_berelt_db=" + bhk.LambdaBerelt),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_tartalek_szalak_szama_db=" + bhk.Tartalek),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_tartalek_db=" + bhk.LambdaTartalek));
                obj.XData = rb;
                rb.Dispose();

                ed.WriteMessage("\nVáltoztatások mentve");

                tr.Commit();
            }

            // Leased fibre on an inter-settlement link counts only where lambdas are installed on it.
            // The check warns after saving and undoes nothing.
            if (helykoziKapcsolat && MyCommands.ginopPalyazati && MyCommands.showAlertBereltHk
                && !string.IsNullOrEmpty(bhk.FenyvetoSzalBerelt) && Convert.ToDecimal(bhk.FenyvetoSzalBerelt) > 0)
            {
                if (string.IsNullOrEmpty(bhk.LambdaUj) || !(Convert.ToDecimal(bhk.LambdaUj) > 0))
                {
                    AcApp.ShowAlertDialog("\nA bérelt FV szálra megadott információ GINOP 3.4.1.-20 – helyközi pályázat esetében lambda telepítés esetén értelmezhető.");
                }
            }
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Shows a dialog for editing twelve splitter counts stored as extended data on one drawing object,
 * and writes them back when OK is pressed. The constructor builds the controls and labels them.
 * SetObjectId then remembers the object id, creates a Splitter model, binds each text box to one
 * of its properties, and fills the model from the object's xdata entries of the form key=value.
 * Because the bindings work in both directions, loading the model fills the boxes and typing edits
 * the model; button_ok_Click stores the model as a MELLAVIO xdata group with the same keys, so a
 * later SetObjectId reads the values back.
 */
using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using MellaVio.Models;

namespace MellaVio.Views
{
    public class SplitterForm : Form
    {
        /// <summary>
        /// Model behind the bindings; it is null until SetObjectId runs, and button_ok_Click reads
        /// it, so SetObjectId must be called before OK can be pressed.
        /// </summary>
        MellaVio.Models.Splitter sp;
        /// <summary>
        /// Id of the drawing object being edited; set in SetObjectId and reopened for write in
        /// button_ok_Click.
        /// </summary>
        ObjectId myId;
        private System.ComponentModel.IContainer components = null;
        private Button button_ok;
        private Button button_cancel;
        private SplitContainer splitContainer1;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Twelve label-plus-text-box controls: item1 to item6 are the first-level ratios 1:2 to
        /// 1:64 and item7 to item12 the second-level ones, in the same order as the Splitter
        /// properties.
        /// </summary>
        private LWTB item1;
        private LWTB item2;
        private LWTB item3;
        private LWTB item4;
        private LWTB item5;
        private LWTB item6;
        private LWTB item7;
        private LWTB item8;
        private LWTB item9;
        private LWTB item10;
        private LWTB item11;
        private LWTB item12;
        private GroupBox groupBox1;
        private GroupBox groupBox2;

        public SplitterForm()
        {
            // The labels and NumericBox flags are set after InitializeComponent because the item
            // controls do not exist before it; NumericBox = true here overrides the false value
            // the layout code assigns.
            this.InitializeComponent();
            this.item1.MyLabel.Text = "1. szintű 1:2 Splitterek száma [db]";
            this.item2.MyLabel.Text = "1. szintű 1:4 Splitterek száma [db]";
            this.item3.MyLabel.Text = "1. szintű 1:8 Splitterek száma [db]";
            this.item4.MyLabel.Text = "1. szintű 1:16 Splitterek száma [db]";
            this.item5.MyLabel.Text = "1. szintű 1:32 Splitterek száma [db]";
            this.item6.MyLabel.Text = "1. szintű 1:64 Splitterek száma [db]";
            this.item7.MyLabel.Text = "2. szintű 1:2 Splitterek száma [db]";
            this.item8.MyLabel.Text = "2. szintű 1:4 Splitterek száma [db]";
            this.item9.MyLabel.Text = "2. szintű 1:8 Splitterek száma [db]";
            this.item10.MyLabel.Text = "2. szintű 1:16 Splitterek száma [db]";
            this.item11.MyLabel.Text = "2. szintű 1:32 Splitterek száma [db]";
            this.item12.MyLabel.Text = "2. szintű 1:64 Splitterek száma [db]";
            this.item1.NumericBox = true;
            this.item2.NumericBox = true;
            this.item3.NumericBox = true;
            this.item4.NumericBox = true;
            this.item5.NumericBox = true;
            this.item6.NumericBox = true;
            this.item7.NumericBox = true;
            this.item8.NumericBox = true;
            this.item9.NumericBox = true;
            this.item10.NumericBox = true;
            this.item11.NumericBox = true;
            this.item12.NumericBox = true;
        }

        /// <summary>
        /// Loads the object's values into a new Splitter model and binds the model to the form. Any
        /// exception, including a failed cast to Entity, is shown in a message box and disables OK,
        /// so nothing is written for an object that could not be read.
        /// </summary>
        public void SetObjectId(ObjectId id)
        {
            try
            {
                myId = id;
                Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                // The transaction is only used for reading and is disposed without a commit, which
                // leaves the drawing unchanged.
                using (Transaction tr = doc.TransactionManager.StartTransaction())
                {
                    DBObject obj = tr.GetObject(myId, OpenMode.ForRead);
                    // ent is only used to name the layer in the unknown-key alert.
                    Entity ent = (Entity)obj;
                    ResultBuffer resBuf = obj.XData;
                    this.sp = new MellaVio.Models.Splitter();

                    // OnPropertyChanged pushes each keystroke into the model, and the model's
                    // change notifications push the values assigned below back into the boxes, so
                    // the bindings are made before the xdata is read.
                    this.item1.MyTextBox.DataBindings.Add("Text", this.sp, "Szint1_2", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.item2.MyTextBox.DataBindings.Add("Text", this.sp, "Szint1_4", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.item3.MyTextBox.DataBindings.Add("Text", this.sp, "Szint1_8", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.item4.MyTextBox.DataBindings.Add("Text", this.sp, "Szint1_16", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.item5.MyTextBox.DataBindings.Add("Text", this.sp, "Szint1_32", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.item6.MyTextBox.DataBindings.Add("Text", this.sp, "Szint1_64", false, DataSourceUpdateMode.OnPropertyChanged);

                    this.item7.MyTextBox.DataBindings.Add("Text", this.sp, "Szint2_2", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.item8.MyTextBox.DataBindings.Add("Text", this.sp, "Szint2_4", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.item9.MyTextBox.DataBindings.Add("Text", this.sp, "Szint2_8", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.item10.MyTextBox.DataBindings.Add("Text", this.sp, "Szint2_16", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.item11.MyTextBox.DataBindings.Add("Text", this.sp, "Szint2_32", false, DataSourceUpdateMode.OnPropertyChanged);
                    this.item12.MyTextBox.DataBindings.Add("Text", this.sp, "Szint2_64", false, DataSourceUpdateMode.OnPropertyChanged);

                    // An object with no xdata still gets the bindings, so the form opens with
                    // empty boxes that can be filled and saved.
                    if (resBuf == null)
                    {
                        return;
                    }

                    foreach (TypedValue tv in resBuf.AsArray())
                    {

                        // The key is the text before the first '='. For
                        // "1_szintu_1_4_Splitterek_szama_db=3" the key matches the Szint1_4 case
                        // and index 1 gives "3"; a value that contains another '=' is cut off at
                        // it.
                        string adat = tv.Value.ToString().Split('=')[0];
                        switch (adat)
                        {
                            // Application name entries hold no '=', so the whole string is the
                            // key; both names written by button_ok_Click are skipped here.
                            case "NODEEDITOR":
                                break;
                            case "MELLAVIO":
                                break;
                            case "1_szintu_1_2_Splitterek_szama_db":
                                this.sp.Szint1_2 = tv.Value.ToString().Split('=')[1];

                                break;
                            case "1_szintu_1_4_Splitterek_szama_db":
                                this.sp.Szint1_4 = tv.Value.ToString().Split('=')[1];
                                break;
                            case "1_szintu_1_8_Splitterek_szama_db":
                                this.sp.Szint1_8 = tv.Value.ToString().Split('=')[1];
                                break;
                            case "1_szintu_1_16_Splitterek_szama_db":
                                this.sp.Szint1_16 = tv.Value.ToString().Split('=')[1];
                                break;
                            case "1_szintu_1_32_Splitterek_szama_db":
                                this.sp.Szint1_32 = tv.Value.ToString().Split('=')[1];
                                break;
                            case "1_szintu_1_64_Splitterek_szama_db":
                                this.sp.Szint1_64 = tv.Value.ToString().Split('=')[1];
                                break;

                            case "2_szintu_1_2_Splitterek_szama_db":
                                this.sp.Szint2_2 = tv.Value.ToString().Split('=')[1];
                                break;
                            case "2_szintu_1_4_Splitterek_szama_db":
                                this.sp.Szint2_4 = tv.Value.ToString().Split('=')[1];
                                break;
                            case "2_szintu_1_8_Splitterek_szama_db":
                                this.sp.Szint2_8 = tv.Value.ToString().Split('=')[1];
                                break;
                            case "2_szintu_1_16_Splitterek_szama_db":
                                this.sp.Szint2_16 = tv.Value.ToString().Split('=')[1];
                                break;
                            case "2_szintu_1_32_Splitterek_szama_db":
                                this.sp.Szint2_32 = tv.Value.ToString().Split('=')[1];
                                break;
                            case "2_szintu_1_64_Splitterek_szama_db":
                                this.sp.Szint2_64 = tv.Value.ToString().Split('=')[1];
                                break;
                            // Any other key, such as a string from another application's xdata on
                            // the same object, raises an alert naming the key and the entity's
                            // layer, and then parsing continues.
                            default:
                                string str = string.Format("\"{0}\" attribútum név nem létezik a \"{1}\" layeren", adat, ent.Layer);
                                Autodesk.AutoCAD.ApplicationServices.Core.Application.ShowAlertDialog(str);
                                break;
                        }
                    }
                    resBuf.Dispose();
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.button_ok.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the model back as extended data in one transaction and closes the form; it relies
        /// on myId and sp set by SetObjectId.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                DBObject obj = tr.GetObject(this.myId, OpenMode.ForWrite);
                // Both application names are registered in the drawing first, because xdata can
                // only be attached under a registered application name.
                Helper.AddRegAppTableRecord(tr, db, "NODEEDITOR");
                Helper.AddRegAppTableRecord(tr, db, "MELLAVIO");
                ResultBuffer regAppRes = new ResultBuffer();

                // Assigning data for NODEEDITOR only adds or replaces that application's group;
                // the MELLAVIO group written next is kept separately on the object.
                regAppRes.Add(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "NODEEDITOR"));
                obj.XData = regAppRes;
                regAppRes.Dispose();

                // Each count is written as key=value using the exact keys SetObjectId switches on,
                // so changing a key here means changing its case there. Assigning this buffer
                // replaces the object's previous MELLAVIO group as a whole.
                regAppRes = new ResultBuffer(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_szintu_1_2_Splitterek_szama_db=" + this.sp.Szint1_2),
                                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_szintu_1_4_Splitterek_szama_db=" + this.sp.Szint1_4),
                                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_szintu_1_8_Splitterek_szama_db=" + this.sp.Szint1_8),
                                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_szintu_1_16_Splitterek_szama_db=" + this.sp.Szint1_16),
                                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_szintu_1_32_Splitterek_szama_db=" + this.sp.Szint1_32),
                                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_szintu_1_64_Splitterek_szama_db=" + this.sp.Szint1_64),

                                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "2_szintu_1_2_Splitterek_szama_db=" + this.sp.Szint2_2),
                                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "2_szintu_1_4_Splitterek_szama_db=" + this.sp.Szint2_4),
                                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "2_szintu_1_8_Splitterek_szama_db=" + this.sp.Szint2_8),
                                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "2_szintu_1_16_Splitterek_szama_db=" + this.sp.Szint2_16),
                                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "2_szintu_1_32_Splitterek_szama_db=" + this.sp.Szint2_32),
                                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "2_szintu_1_64_Splitterek_szama_db=" + this.sp.Szint2_64));
                obj.XData = regAppRes;
                regAppRes.Dispose();

                ed.WriteMessage("\nVáltoztatások mentve");

                // Nothing reaches the drawing until this commit; if an exception escapes before
                // it, disposing the transaction discards the writes.
                tr.Commit();
            }

            this.Close();
        }

        /// <summary>
        /// Closes without touching the drawing; edits held only in the bound model are dropped with
        /// the form.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the designer component container when disposing, then lets Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two group boxes of six item controls each inside the upper panel of a horizontal
        /// split container, with OK and Mégsem in the lower panel. Tab indexes follow item order,
        /// and the icon comes from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitterForm));
            this.button_ok = new Button();
            this.button_cancel = new Button();
            this.splitContainer1 = new SplitContainer();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.groupBox1 = new GroupBox();
            this.item6 = new LWTB();
            this.item5 = new LWTB();
            this.item4 = new LWTB();
            this.item3 = new LWTB();
            this.item2 = new LWTB();
            this.item1 = new LWTB();
            this.groupBox2 = new GroupBox();
            this.item12 = new LWTB();
            this.item11 = new LWTB();
            this.item10 = new LWTB();
            this.item9 = new LWTB();
            this.item8 = new LWTB();
            this.item7 = new LWTB();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(135, 3);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 13;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(232, 3);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 12;
            this.button_cancel.Text = "Mégsem";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new EventHandler(this.button_cancel_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.button_ok);
            this.splitContainer1.Panel2.Controls.Add(this.button_cancel);
            this.splitContainer1.Size = new System.Drawing.Size(442, 558);
            this.splitContainer1.SplitterDistance = 512;
            this.splitContainer1.TabIndex = 15;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(442, 512);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.item6);
            this.groupBox1.Controls.Add(this.item5);
            this.groupBox1.Controls.Add(this.item4);
            this.groupBox1.Controls.Add(this.item3);
            this.groupBox1.Controls.Add(this.item2);
            this.groupBox1.Controls.Add(this.item1);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Margin = new Padding(5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 249);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1. szintű Splitter adatok";
            // 
            // item6
            // 
            this.item6.Location = new System.Drawing.Point(13, 213);
            this.item6.Margin = new Padding(0, 3, 0, 0);
            this.item6.Name = "item6";
            this.item6.NumericBox = false;
            this.item6.Size = new System.Drawing.Size(400, 21);
            this.item6.TabIndex = 6;
            // 
            // item5
            // 
            this.item5.Location = new System.Drawing.Point(13, 176);
            this.item5.Margin = new Padding(0, 3, 0, 0);
            this.item5.Name = "item5";
            this.item5.NumericBox = false;
            this.item5.Size = new System.Drawing.Size(400, 21);
            this.item5.TabIndex = 5;
            // 
            // item4
            // 
            this.item4.Location = new System.Drawing.Point(13, 139);
            this.item4.Margin = new Padding(0, 3, 0, 0);
            this.item4.Name = "item4";
            this.item4.NumericBox = false;
            this.item4.Size = new System.Drawing.Size(400, 21);
            this.item4.TabIndex = 4;
            // 
            // item3
            // 
            this.item3.Location = new System.Drawing.Point(13, 102);
            this.item3.Margin = new Padding(0, 3, 0, 0);
            this.item3.Name = "item3";
            this.item3.NumericBox = false;
            this.item3.Size = new System.Drawing.Size(400, 21);
            this.item3.TabIndex = 3;
            // 
            // item2
            // 
            this.item2.Location = new System.Drawing.Point(13, 65);
            this.item2.Margin = new Padding(0, 3, 0, 0);
            this.item2.Name = "item2";
            this.item2.NumericBox = false;
            this.item2.Size = new System.Drawing.Size(400, 21);
            this.item2.TabIndex = 2;
            // 
            // item1
            // 
            this.item1.Location = new System.Drawing.Point(13, 28);
            this.item1.Margin = new Padding(0, 3, 0, 0);
            this.item1.Name = "item1";
            this.item1.NumericBox = false;
            this.item1.Size = new System.Drawing.Size(400, 21);
            this.item1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.item12);
            this.groupBox2.Controls.Add(this.item11);
            this.groupBox2.Controls.Add(this.item10);
            this.groupBox2.Controls.Add(this.item9);
            this.groupBox2.Controls.Add(this.item8);
            this.groupBox2.Controls.Add(this.item7);
            this.groupBox2.Location = new System.Drawing.Point(5, 264);
            this.groupBox2.Margin = new Padding(5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(430, 244);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2. szintű Splitter adatok";
            // 
            // item12
            // 
            this.item12.Location = new System.Drawing.Point(13, 208);
            this.item12.Margin = new Padding(0, 3, 0, 0);
            this.item12.Name = "item12";
            this.item12.NumericBox = false;
            this.item12.Size = new System.Drawing.Size(400, 21);
            this.item12.TabIndex = 12;
            // 
            // item11
            // 
            this.item11.Location = new System.Drawing.Point(13, 171);
            this.item11.Margin = new Padding(0, 3, 0, 0);
            this.item11.Name = "item11";
            this.item11.NumericBox = false;
            this.item11.Size = new System.Drawing.Size(400, 21);
            this.item11.TabIndex = 11;
            // 
            // item10
            // 
            this.item10.Location = new System.Drawing.Point(13, 134);
            this.item10.Margin = new Padding(0, 3, 0, 0);
            this.item10.Name = "item10";
            this.item10.NumericBox = false;
            this.item10.Size = new System.Drawing.Size(400, 21);
            this.item10.TabIndex = 10;
            // 
            // item9
            // 
            this.item9.Location = new System.Drawing.Point(13, 97);
            this.item9.Margin = new Padding(0, 3, 0, 0);
            this.item9.Name = "item9";
            this.item9.NumericBox = false;
            this.item9.Size = new System.Drawing.Size(400, 21);
            this.item9.TabIndex = 9;
            // 
            // item8
            // 
            this.item8.Location = new System.Drawing.Point(13, 60);
            this.item8.Margin = new Padding(0, 3, 0, 0);
            this.item8.Name = "item8";
            this.item8.NumericBox = false;
            this.item8.Size = new System.Drawing.Size(400, 21);
            this.item8.TabIndex = 8;
            // 
            // item7
            // 
            this.item7.Location = new System.Drawing.Point(13, 23);
            this.item7.Margin = new Padding(0, 3, 0, 0);
            this.item7.Name = "item7";
            this.item7.NumericBox = false;
            this.item7.Size = new System.Drawing.Size(400, 21);
            this.item7.TabIndex = 7;
            // 
            // SplitterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 558);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SplitterForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "GPON/RFOG Splitter előfizetői elosztó pont";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

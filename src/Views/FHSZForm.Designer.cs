namespace MellaVio.Views
{
    partial class FHSZForm
    {
        /// <summary>
        /// Szükséges tervező változó.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Minden használt erőforrás felszabadítása.
        /// </summary>
        /// <param name="disposing">igaz, ha az erőforrást kezelni kell, különben hamis.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Tervező által létrehozott kód

        /// <summary>
        /// Tervezőtámogatáshoz szükséges metódus - ne módosítsa
        /// a metódus tartalmát a szerkesztőben.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FHSZForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.open_access = new MellaVio.LWTB();
            this.lwtb14 = new MellaVio.LWTB();
            this.kozint_ellato = new MellaVio.LWTB();
            this.lwtb15 = new MellaVio.LWTB();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lwtb6 = new MellaVio.LWTB();
            this.tenyk_12 = new MellaVio.LWTB();
            this.lwtb7 = new MellaVio.LWTB();
            this.tenyk_24 = new MellaVio.LWTB();
            this.lwtb8 = new MellaVio.LWTB();
            this.tenyk_48 = new MellaVio.LWTB();
            this.lwtb9 = new MellaVio.LWTB();
            this.tenyk_72 = new MellaVio.LWTB();
            this.lwtb10 = new MellaVio.LWTB();
            this.tenyk_96 = new MellaVio.LWTB();
            this.lwtb11 = new MellaVio.LWTB();
            this.tenyk_144 = new MellaVio.LWTB();
            this.lwtb12 = new MellaVio.LWTB();
            this.lwtb13 = new MellaVio.LWTB();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lwtb1 = new MellaVio.LWTB();
            this.lwtb2 = new MellaVio.LWTB();
            this.lwtb3 = new MellaVio.LWTB();
            this.lwtb4 = new MellaVio.LWTB();
            this.lwtb5 = new MellaVio.LWTB();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button_ok);
            this.splitContainer1.Panel2.Controls.Add(this.button_cancel);
            this.splitContainer1.Size = new System.Drawing.Size(944, 547);
            this.splitContainer1.SplitterDistance = 514;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.open_access);
            this.groupBox3.Controls.Add(this.lwtb14);
            this.groupBox3.Controls.Add(this.kozint_ellato);
            this.groupBox3.Controls.Add(this.lwtb15);
            this.groupBox3.Location = new System.Drawing.Point(10, 423);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(928, 88);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Szálak";
            // 
            // open_access
            // 
            this.open_access.Location = new System.Drawing.Point(466, 51);
            this.open_access.Name = "open_access";
            this.open_access.NumericBox = false;
            this.open_access.Size = new System.Drawing.Size(450, 32);
            this.open_access.TabIndex = 21;
            // 
            // lwtb14
            // 
            this.lwtb14.Location = new System.Drawing.Point(6, 19);
            this.lwtb14.Name = "lwtb14";
            this.lwtb14.NumericBox = false;
            this.lwtb14.Size = new System.Drawing.Size(450, 32);
            this.lwtb14.TabIndex = 20;
            // 
            // kozint_ellato
            // 
            this.kozint_ellato.Location = new System.Drawing.Point(466, 19);
            this.kozint_ellato.Name = "kozint_ellato";
            this.kozint_ellato.NumericBox = false;
            this.kozint_ellato.Size = new System.Drawing.Size(450, 32);
            this.kozint_ellato.TabIndex = 21;
            // 
            // lwtb15
            // 
            this.lwtb15.Location = new System.Drawing.Point(6, 51);
            this.lwtb15.Name = "lwtb15";
            this.lwtb15.NumericBox = false;
            this.lwtb15.Size = new System.Drawing.Size(450, 32);
            this.lwtb15.TabIndex = 21;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lwtb6);
            this.groupBox2.Controls.Add(this.tenyk_12);
            this.groupBox2.Controls.Add(this.lwtb7);
            this.groupBox2.Controls.Add(this.tenyk_24);
            this.groupBox2.Controls.Add(this.lwtb8);
            this.groupBox2.Controls.Add(this.tenyk_48);
            this.groupBox2.Controls.Add(this.lwtb9);
            this.groupBox2.Controls.Add(this.tenyk_72);
            this.groupBox2.Controls.Add(this.lwtb10);
            this.groupBox2.Controls.Add(this.tenyk_96);
            this.groupBox2.Controls.Add(this.lwtb11);
            this.groupBox2.Controls.Add(this.tenyk_144);
            this.groupBox2.Controls.Add(this.lwtb12);
            this.groupBox2.Controls.Add(this.lwtb13);
            this.groupBox2.Location = new System.Drawing.Point(10, 136);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(928, 281);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Kábelek";
            // 
            // lwtb6
            // 
            this.lwtb6.Location = new System.Drawing.Point(6, 19);
            this.lwtb6.Name = "lwtb6";
            this.lwtb6.NumericBox = false;
            this.lwtb6.Size = new System.Drawing.Size(450, 32);
            this.lwtb6.TabIndex = 6;
            // 
            // tenyk_12
            // 
            this.tenyk_12.Location = new System.Drawing.Point(466, 19);
            this.tenyk_12.Name = "tenyk_12";
            this.tenyk_12.NumericBox = false;
            this.tenyk_12.Size = new System.Drawing.Size(450, 32);
            this.tenyk_12.TabIndex = 7;
            // 
            // lwtb7
            // 
            this.lwtb7.Location = new System.Drawing.Point(6, 51);
            this.lwtb7.Name = "lwtb7";
            this.lwtb7.NumericBox = false;
            this.lwtb7.Size = new System.Drawing.Size(450, 32);
            this.lwtb7.TabIndex = 8;
            // 
            // tenyk_24
            // 
            this.tenyk_24.Location = new System.Drawing.Point(466, 51);
            this.tenyk_24.Name = "tenyk_24";
            this.tenyk_24.NumericBox = false;
            this.tenyk_24.Size = new System.Drawing.Size(450, 32);
            this.tenyk_24.TabIndex = 9;
            // 
            // lwtb8
            // 
            this.lwtb8.Location = new System.Drawing.Point(6, 83);
            this.lwtb8.Name = "lwtb8";
            this.lwtb8.NumericBox = false;
            this.lwtb8.Size = new System.Drawing.Size(450, 32);
            this.lwtb8.TabIndex = 10;
            // 
            // tenyk_48
            // 
            this.tenyk_48.Location = new System.Drawing.Point(466, 83);
            this.tenyk_48.Name = "tenyk_48";
            this.tenyk_48.NumericBox = false;
            this.tenyk_48.Size = new System.Drawing.Size(450, 32);
            this.tenyk_48.TabIndex = 11;
            // 
            // lwtb9
            // 
            this.lwtb9.Location = new System.Drawing.Point(6, 115);
            this.lwtb9.Name = "lwtb9";
            this.lwtb9.NumericBox = false;
            this.lwtb9.Size = new System.Drawing.Size(450, 32);
            this.lwtb9.TabIndex = 12;
            // 
            // tenyk_72
            // 
            this.tenyk_72.Location = new System.Drawing.Point(466, 115);
            this.tenyk_72.Name = "tenyk_72";
            this.tenyk_72.NumericBox = false;
            this.tenyk_72.Size = new System.Drawing.Size(450, 32);
            this.tenyk_72.TabIndex = 13;
            // 
            // lwtb10
            // 
            this.lwtb10.Location = new System.Drawing.Point(6, 147);
            this.lwtb10.Name = "lwtb10";
            this.lwtb10.NumericBox = false;
            this.lwtb10.Size = new System.Drawing.Size(450, 32);
            this.lwtb10.TabIndex = 14;
            // 
            // tenyk_96
            // 
            this.tenyk_96.Location = new System.Drawing.Point(466, 147);
            this.tenyk_96.Name = "tenyk_96";
            this.tenyk_96.NumericBox = false;
            this.tenyk_96.Size = new System.Drawing.Size(450, 32);
            this.tenyk_96.TabIndex = 15;
            // 
            // lwtb11
            // 
            this.lwtb11.Location = new System.Drawing.Point(6, 179);
            this.lwtb11.Name = "lwtb11";
            this.lwtb11.NumericBox = false;
            this.lwtb11.Size = new System.Drawing.Size(450, 32);
            this.lwtb11.TabIndex = 16;
            // 
            // tenyk_144
            // 
            this.tenyk_144.Location = new System.Drawing.Point(466, 179);
            this.tenyk_144.Name = "tenyk_144";
            this.tenyk_144.NumericBox = false;
            this.tenyk_144.Size = new System.Drawing.Size(450, 32);
            this.tenyk_144.TabIndex = 17;
            // 
            // lwtb12
            // 
            this.lwtb12.Location = new System.Drawing.Point(6, 211);
            this.lwtb12.Name = "lwtb12";
            this.lwtb12.NumericBox = false;
            this.lwtb12.Size = new System.Drawing.Size(450, 32);
            this.lwtb12.TabIndex = 18;
            // 
            // lwtb13
            // 
            this.lwtb13.Location = new System.Drawing.Point(6, 243);
            this.lwtb13.Name = "lwtb13";
            this.lwtb13.NumericBox = false;
            this.lwtb13.Size = new System.Drawing.Size(450, 32);
            this.lwtb13.TabIndex = 19;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lwtb1);
            this.groupBox1.Controls.Add(this.lwtb2);
            this.groupBox1.Controls.Add(this.lwtb3);
            this.groupBox1.Controls.Add(this.lwtb4);
            this.groupBox1.Controls.Add(this.lwtb5);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(928, 122);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Csövek";
            // 
            // lwtb1
            // 
            this.lwtb1.Location = new System.Drawing.Point(6, 19);
            this.lwtb1.Name = "lwtb1";
            this.lwtb1.NumericBox = false;
            this.lwtb1.Size = new System.Drawing.Size(450, 32);
            this.lwtb1.TabIndex = 1;
            // 
            // lwtb2
            // 
            this.lwtb2.Location = new System.Drawing.Point(6, 51);
            this.lwtb2.Name = "lwtb2";
            this.lwtb2.NumericBox = false;
            this.lwtb2.Size = new System.Drawing.Size(450, 32);
            this.lwtb2.TabIndex = 2;
            // 
            // lwtb3
            // 
            this.lwtb3.Location = new System.Drawing.Point(6, 83);
            this.lwtb3.Name = "lwtb3";
            this.lwtb3.NumericBox = false;
            this.lwtb3.Size = new System.Drawing.Size(450, 32);
            this.lwtb3.TabIndex = 3;
            // 
            // lwtb4
            // 
            this.lwtb4.Location = new System.Drawing.Point(466, 19);
            this.lwtb4.Name = "lwtb4";
            this.lwtb4.NumericBox = false;
            this.lwtb4.Size = new System.Drawing.Size(450, 32);
            this.lwtb4.TabIndex = 4;
            // 
            // lwtb5
            // 
            this.lwtb5.Location = new System.Drawing.Point(466, 51);
            this.lwtb5.Name = "lwtb5";
            this.lwtb5.NumericBox = false;
            this.lwtb5.Size = new System.Drawing.Size(450, 32);
            this.lwtb5.TabIndex = 5;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(386, 3);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 23;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(483, 3);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 24;
            this.button_cancel.Text = "Mégsem";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // FHSZForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 547);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FHSZForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Földalatti helyi szakasz";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private MellaVio.LWTB lwtb1;
        private MellaVio.LWTB lwtb2;
        private MellaVio.LWTB lwtb3;
        private MellaVio.LWTB lwtb4;
        private MellaVio.LWTB lwtb5;
        private MellaVio.LWTB lwtb6;
        private MellaVio.LWTB lwtb7;
        private MellaVio.LWTB lwtb8;
        private MellaVio.LWTB lwtb9;
        private MellaVio.LWTB lwtb10;
        private MellaVio.LWTB lwtb11;
        private MellaVio.LWTB lwtb12;
        private MellaVio.LWTB lwtb13;
        private MellaVio.LWTB lwtb14;
        private MellaVio.LWTB lwtb15;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private MellaVio.LWTB tenyk_12;
        private MellaVio.LWTB tenyk_144;
        private MellaVio.LWTB tenyk_96;
        private MellaVio.LWTB tenyk_72;
        private MellaVio.LWTB tenyk_48;
        private MellaVio.LWTB tenyk_24;
        private LWTB open_access;
        private LWTB kozint_ellato;
        private System.Windows.Forms.GroupBox groupBox3;
    }
}

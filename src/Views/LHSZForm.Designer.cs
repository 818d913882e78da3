namespace MellaVio.Views
{
    partial class LHSZForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LHSZForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lwtb1 = new MellaVio.LWTB();
            this.tenyk_6 = new MellaVio.LWTB();
            this.lwtb2 = new MellaVio.LWTB();
            this.tenyk_12 = new MellaVio.LWTB();
            this.lwtb3 = new MellaVio.LWTB();
            this.tenyk_24 = new MellaVio.LWTB();
            this.lwtb4 = new MellaVio.LWTB();
            this.tenyk_48 = new MellaVio.LWTB();
            this.lwtb5 = new MellaVio.LWTB();
            this.tenyk_72 = new MellaVio.LWTB();
            this.lwtb6 = new MellaVio.LWTB();
            this.tenyk_96 = new MellaVio.LWTB();
            this.lwtb7 = new MellaVio.LWTB();
            this.tenyk_144 = new MellaVio.LWTB();
            this.lwtb8 = new MellaVio.LWTB();
            this.lwtb9 = new MellaVio.LWTB();
            this.lwtb11 = new MellaVio.LWTB();
            this.lwtb12 = new MellaVio.LWTB();
            this.item1 = new MellaVio.LWCB();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.kozint_ellato = new MellaVio.LWTB();
            this.open_access = new MellaVio.LWTB();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.item1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button_ok);
            this.splitContainer1.Panel2.Controls.Add(this.button_cancel);
            this.splitContainer1.Size = new System.Drawing.Size(944, 486);
            this.splitContainer1.SplitterDistance = 450;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lwtb1);
            this.groupBox1.Controls.Add(this.tenyk_6);
            this.groupBox1.Controls.Add(this.lwtb2);
            this.groupBox1.Controls.Add(this.tenyk_12);
            this.groupBox1.Controls.Add(this.lwtb3);
            this.groupBox1.Controls.Add(this.tenyk_24);
            this.groupBox1.Controls.Add(this.lwtb4);
            this.groupBox1.Controls.Add(this.tenyk_48);
            this.groupBox1.Controls.Add(this.lwtb5);
            this.groupBox1.Controls.Add(this.tenyk_72);
            this.groupBox1.Controls.Add(this.lwtb6);
            this.groupBox1.Controls.Add(this.tenyk_96);
            this.groupBox1.Controls.Add(this.lwtb7);
            this.groupBox1.Controls.Add(this.tenyk_144);
            this.groupBox1.Controls.Add(this.lwtb8);
            this.groupBox1.Controls.Add(this.lwtb9);
            this.groupBox1.Location = new System.Drawing.Point(9, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(928, 314);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kábelek";
            // 
            // lwtb1
            // 
            this.lwtb1.Location = new System.Drawing.Point(3, 19);
            this.lwtb1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb1.Name = "lwtb1";
            this.lwtb1.NumericBox = false;
            this.lwtb1.Size = new System.Drawing.Size(450, 32);
            this.lwtb1.TabIndex = 99;
            // 
            // tenyk_6
            // 
            this.tenyk_6.Location = new System.Drawing.Point(470, 19);
            this.tenyk_6.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_6.Name = "tenyk_6";
            this.tenyk_6.NumericBox = false;
            this.tenyk_6.Size = new System.Drawing.Size(450, 32);
            this.tenyk_6.TabIndex = 99;
            // 
            // lwtb2
            // 
            this.lwtb2.Location = new System.Drawing.Point(3, 51);
            this.lwtb2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb2.Name = "lwtb2";
            this.lwtb2.NumericBox = false;
            this.lwtb2.Size = new System.Drawing.Size(450, 32);
            this.lwtb2.TabIndex = 99;
            // 
            // tenyk_12
            // 
            this.tenyk_12.Location = new System.Drawing.Point(470, 51);
            this.tenyk_12.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_12.Name = "tenyk_12";
            this.tenyk_12.NumericBox = false;
            this.tenyk_12.Size = new System.Drawing.Size(450, 32);
            this.tenyk_12.TabIndex = 99;
            // 
            // lwtb3
            // 
            this.lwtb3.Location = new System.Drawing.Point(3, 83);
            this.lwtb3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb3.Name = "lwtb3";
            this.lwtb3.NumericBox = false;
            this.lwtb3.Size = new System.Drawing.Size(450, 32);
            this.lwtb3.TabIndex = 99;
            // 
            // tenyk_24
            // 
            this.tenyk_24.Location = new System.Drawing.Point(470, 83);
            this.tenyk_24.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_24.Name = "tenyk_24";
            this.tenyk_24.NumericBox = false;
            this.tenyk_24.Size = new System.Drawing.Size(450, 32);
            this.tenyk_24.TabIndex = 99;
            // 
            // lwtb4
            // 
            this.lwtb4.Location = new System.Drawing.Point(3, 115);
            this.lwtb4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb4.Name = "lwtb4";
            this.lwtb4.NumericBox = false;
            this.lwtb4.Size = new System.Drawing.Size(450, 32);
            this.lwtb4.TabIndex = 99;
            // 
            // tenyk_48
            // 
            this.tenyk_48.Location = new System.Drawing.Point(470, 115);
            this.tenyk_48.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_48.Name = "tenyk_48";
            this.tenyk_48.NumericBox = false;
            this.tenyk_48.Size = new System.Drawing.Size(450, 32);
            this.tenyk_48.TabIndex = 99;
            // 
            // lwtb5
            // 
            this.lwtb5.Location = new System.Drawing.Point(3, 147);
            this.lwtb5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb5.Name = "lwtb5";
            this.lwtb5.NumericBox = false;
            this.lwtb5.Size = new System.Drawing.Size(450, 32);
            this.lwtb5.TabIndex = 99;
            // 
            // tenyk_72
            // 
            this.tenyk_72.Location = new System.Drawing.Point(470, 147);
            this.tenyk_72.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_72.Name = "tenyk_72";
            this.tenyk_72.NumericBox = false;
            this.tenyk_72.Size = new System.Drawing.Size(450, 32);
            this.tenyk_72.TabIndex = 99;
            // 
            // lwtb6
            // 
            this.lwtb6.Location = new System.Drawing.Point(3, 179);
            this.lwtb6.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb6.Name = "lwtb6";
            this.lwtb6.NumericBox = false;
            this.lwtb6.Size = new System.Drawing.Size(450, 32);
            this.lwtb6.TabIndex = 99;
            // 
            // tenyk_96
            // 
            this.tenyk_96.Location = new System.Drawing.Point(470, 179);
            this.tenyk_96.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_96.Name = "tenyk_96";
            this.tenyk_96.NumericBox = false;
            this.tenyk_96.Size = new System.Drawing.Size(450, 32);
            this.tenyk_96.TabIndex = 99;
            // 
            // lwtb7
            // 
            this.lwtb7.Location = new System.Drawing.Point(3, 211);
            this.lwtb7.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb7.Name = "lwtb7";
            this.lwtb7.NumericBox = false;
            this.lwtb7.Size = new System.Drawing.Size(450, 32);
            this.lwtb7.TabIndex = 99;
            // 
            // tenyk_144
            // 
            this.tenyk_144.Location = new System.Drawing.Point(470, 214);
            this.tenyk_144.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_144.Name = "tenyk_144";
            this.tenyk_144.NumericBox = false;
            this.tenyk_144.Size = new System.Drawing.Size(450, 32);
            this.tenyk_144.TabIndex = 1;
            // 
            // lwtb8
            // 
            this.lwtb8.Location = new System.Drawing.Point(3, 243);
            this.lwtb8.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb8.Name = "lwtb8";
            this.lwtb8.NumericBox = false;
            this.lwtb8.Size = new System.Drawing.Size(450, 32);
            this.lwtb8.TabIndex = 99;
            // 
            // lwtb9
            // 
            this.lwtb9.Location = new System.Drawing.Point(3, 275);
            this.lwtb9.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb9.Name = "lwtb9";
            this.lwtb9.NumericBox = false;
            this.lwtb9.Size = new System.Drawing.Size(450, 32);
            this.lwtb9.TabIndex = 99;
            // 
            // lwtb11
            // 
            this.lwtb11.Location = new System.Drawing.Point(3, 19);
            this.lwtb11.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb11.Name = "lwtb11";
            this.lwtb11.NumericBox = false;
            this.lwtb11.Size = new System.Drawing.Size(450, 32);
            this.lwtb11.TabIndex = 99;
            // 
            // lwtb12
            // 
            this.lwtb12.Location = new System.Drawing.Point(3, 51);
            this.lwtb12.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb12.Name = "lwtb12";
            this.lwtb12.NumericBox = false;
            this.lwtb12.Size = new System.Drawing.Size(450, 32);
            this.lwtb12.TabIndex = 99;
            // 
            // item1
            // 
            this.item1.Location = new System.Drawing.Point(12, 12);
            this.item1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.item1.Name = "item1";
            this.item1.Size = new System.Drawing.Size(450, 32);
            this.item1.TabIndex = 0;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(386, 0);
            this.button_ok.Margin = new System.Windows.Forms.Padding(0);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 99;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(483, 0);
            this.button_cancel.Margin = new System.Windows.Forms.Padding(0);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 99;
            this.button_cancel.Text = "Mégsem";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // kozint_ellato
            // 
            this.kozint_ellato.Location = new System.Drawing.Point(470, 19);
            this.kozint_ellato.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.kozint_ellato.Name = "kozint_ellato";
            this.kozint_ellato.NumericBox = false;
            this.kozint_ellato.Size = new System.Drawing.Size(450, 32);
            this.kozint_ellato.TabIndex = 99;
            // 
            // open_access
            // 
            this.open_access.Location = new System.Drawing.Point(470, 51);
            this.open_access.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.open_access.Name = "open_access";
            this.open_access.NumericBox = false;
            this.open_access.Size = new System.Drawing.Size(450, 32);
            this.open_access.TabIndex = 99;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.open_access);
            this.groupBox2.Controls.Add(this.kozint_ellato);
            this.groupBox2.Controls.Add(this.lwtb11);
            this.groupBox2.Controls.Add(this.lwtb12);
            this.groupBox2.Location = new System.Drawing.Point(9, 357);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(928, 90);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Szálak";
            // 
            // LHSZForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 486);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LHSZForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Léges helyi szakasz";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private LWCB item1;
        private LWTB lwtb1;
        private LWTB lwtb2;
        private LWTB lwtb3;
        private LWTB lwtb4;
        private LWTB lwtb5;
        private LWTB lwtb6;
        private LWTB lwtb7;
        private LWTB lwtb8;
        private LWTB lwtb9;
        private LWTB lwtb11;
        private LWTB lwtb12;
        private LWTB tenyk_144;
        private LWTB tenyk_96;
        private LWTB tenyk_72;
        private LWTB tenyk_48;
        private LWTB tenyk_24;
        private LWTB tenyk_12;
        private LWTB tenyk_6;
        private LWTB open_access;
        private LWTB kozint_ellato;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}

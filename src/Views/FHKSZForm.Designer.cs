namespace MellaVio.Views
{
    partial class FHKSZForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FHKSZForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.kozint_ellato_l2 = new LWTB();
            this.kozint_ellato_l3 = new LWTB();
            this.open_access = new LWTB();
            this.lwtb14 = new LWTB();
            this.kozint_ellato = new LWTB();
            this.lwtb15 = new LWTB();
            this.kot_all_tart = new LWTB();
            this.open_access_lam = new LWTB();
            this.lwtb16 = new LWTB();
            this.kozint_ellato_lam = new LWTB();
            this.lwtb17 = new LWTB();
            this.kot_all_tart_lam = new LWTB();
            this.lwtb6 = new LWTB();
            this.tenyk_12 = new LWTB();
            this.lwtb7 = new LWTB();
            this.tenyk_24 = new LWTB();
            this.lwtb8 = new LWTB();
            this.tenyk_48 = new LWTB();
            this.lwtb9 = new LWTB();
            this.tenyk_72 = new LWTB();
            this.lwtb10 = new LWTB();
            this.tenyk_96 = new LWTB();
            this.lwtb11 = new LWTB();
            this.tenyk_144 = new LWTB();
            this.lwtb12 = new LWTB();
            this.lwtb13 = new LWTB();
            this.lwtb1 = new LWTB();
            this.lwtb2 = new LWTB();
            this.lwtb3 = new LWTB();
            this.lwtb4 = new LWTB();
            this.lwtb5 = new LWTB();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.button_ok);
            this.splitContainer1.Panel2.Controls.Add(this.button_cancel);
            this.splitContainer1.Size = new System.Drawing.Size(944, 785);
            this.splitContainer1.SplitterDistance = 744;
            this.splitContainer1.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.open_access);
            this.groupBox4.Controls.Add(this.lwtb14);
            this.groupBox4.Controls.Add(this.kozint_ellato);
            this.groupBox4.Controls.Add(this.lwtb15);
            this.groupBox4.Controls.Add(this.kot_all_tart);
            this.groupBox4.Location = new System.Drawing.Point(6, 423);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(928, 121);
            this.groupBox4.TabIndex = 55;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Szálak";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.open_access_lam);
            this.groupBox3.Controls.Add(this.lwtb16);
            this.groupBox3.Controls.Add(this.kozint_ellato_lam);
            this.groupBox3.Controls.Add(this.lwtb17);
            this.groupBox3.Controls.Add(this.kot_all_tart_lam);
            this.groupBox3.Location = new System.Drawing.Point(6, 550);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(928, 123);
            this.groupBox3.TabIndex = 54;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hullámhosszak";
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
            this.groupBox2.Location = new System.Drawing.Point(6, 132);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(928, 285);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Kábelek";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lwtb1);
            this.groupBox1.Controls.Add(this.lwtb2);
            this.groupBox1.Controls.Add(this.lwtb3);
            this.groupBox1.Controls.Add(this.lwtb4);
            this.groupBox1.Controls.Add(this.lwtb5);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(928, 122);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Csövek";
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(386, 3);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 38;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(483, 3);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 39;
            this.button_cancel.Text = "Mégsem";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.kozint_ellato_l2);
            this.groupBox5.Controls.Add(this.kozint_ellato_l3);
            this.groupBox5.Location = new System.Drawing.Point(6, 679);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(928, 58);
            this.groupBox5.TabIndex = 41;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "IP alapú összeköttetések";
            // 
            // kozint_ellato_l2
            // 
            this.kozint_ellato_l2.Location = new System.Drawing.Point(6, 19);
            this.kozint_ellato_l2.Name = "kozint_ellato_l2";
            this.kozint_ellato_l2.NumericBox = false;
            this.kozint_ellato_l2.Size = new System.Drawing.Size(450, 32);
            this.kozint_ellato_l2.TabIndex = 5;
            // 
            // kozint_ellato_l3
            // 
            this.kozint_ellato_l3.Location = new System.Drawing.Point(473, 19);
            this.kozint_ellato_l3.Name = "kozint_ellato_l3";
            this.kozint_ellato_l3.NumericBox = false;
            this.kozint_ellato_l3.Size = new System.Drawing.Size(450, 32);
            this.kozint_ellato_l3.TabIndex = 5;
            // 
            // open_access
            // 
            this.open_access.Location = new System.Drawing.Point(470, 83);
            this.open_access.Name = "open_access";
            this.open_access.NumericBox = false;
            this.open_access.Size = new System.Drawing.Size(450, 32);
            this.open_access.TabIndex = 22;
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
            this.kozint_ellato.Location = new System.Drawing.Point(470, 51);
            this.kozint_ellato.Name = "kozint_ellato";
            this.kozint_ellato.NumericBox = false;
            this.kozint_ellato.Size = new System.Drawing.Size(450, 32);
            this.kozint_ellato.TabIndex = 22;
            // 
            // lwtb15
            // 
            this.lwtb15.Location = new System.Drawing.Point(6, 51);
            this.lwtb15.Name = "lwtb15";
            this.lwtb15.NumericBox = false;
            this.lwtb15.Size = new System.Drawing.Size(450, 32);
            this.lwtb15.TabIndex = 21;
            // 
            // kot_all_tart
            // 
            this.kot_all_tart.Location = new System.Drawing.Point(470, 19);
            this.kot_all_tart.Name = "kot_all_tart";
            this.kot_all_tart.NumericBox = false;
            this.kot_all_tart.Size = new System.Drawing.Size(450, 32);
            this.kot_all_tart.TabIndex = 22;
            // 
            // open_access_lam
            // 
            this.open_access_lam.Location = new System.Drawing.Point(470, 87);
            this.open_access_lam.Name = "open_access_lam";
            this.open_access_lam.NumericBox = false;
            this.open_access_lam.Size = new System.Drawing.Size(450, 32);
            this.open_access_lam.TabIndex = 22;
            // 
            // lwtb16
            // 
            this.lwtb16.Location = new System.Drawing.Point(6, 23);
            this.lwtb16.Name = "lwtb16";
            this.lwtb16.NumericBox = false;
            this.lwtb16.Size = new System.Drawing.Size(450, 32);
            this.lwtb16.TabIndex = 23;
            // 
            // kozint_ellato_lam
            // 
            this.kozint_ellato_lam.Location = new System.Drawing.Point(470, 55);
            this.kozint_ellato_lam.Name = "kozint_ellato_lam";
            this.kozint_ellato_lam.NumericBox = false;
            this.kozint_ellato_lam.Size = new System.Drawing.Size(450, 32);
            this.kozint_ellato_lam.TabIndex = 22;
            // 
            // lwtb17
            // 
            this.lwtb17.Location = new System.Drawing.Point(6, 55);
            this.lwtb17.Name = "lwtb17";
            this.lwtb17.NumericBox = false;
            this.lwtb17.Size = new System.Drawing.Size(450, 32);
            this.lwtb17.TabIndex = 24;
            // 
            // kot_all_tart_lam
            // 
            this.kot_all_tart_lam.Location = new System.Drawing.Point(470, 23);
            this.kot_all_tart_lam.Name = "kot_all_tart_lam";
            this.kot_all_tart_lam.NumericBox = false;
            this.kot_all_tart_lam.Size = new System.Drawing.Size(450, 32);
            this.kot_all_tart_lam.TabIndex = 22;
            // 
            // lwtb6
            // 
            this.lwtb6.Location = new System.Drawing.Point(6, 22);
            this.lwtb6.Name = "lwtb6";
            this.lwtb6.NumericBox = false;
            this.lwtb6.Size = new System.Drawing.Size(450, 32);
            this.lwtb6.TabIndex = 6;
            // 
            // tenyk_12
            // 
            this.tenyk_12.Location = new System.Drawing.Point(470, 22);
            this.tenyk_12.Name = "tenyk_12";
            this.tenyk_12.NumericBox = false;
            this.tenyk_12.Size = new System.Drawing.Size(450, 32);
            this.tenyk_12.TabIndex = 7;
            // 
            // lwtb7
            // 
            this.lwtb7.Location = new System.Drawing.Point(6, 54);
            this.lwtb7.Name = "lwtb7";
            this.lwtb7.NumericBox = false;
            this.lwtb7.Size = new System.Drawing.Size(450, 32);
            this.lwtb7.TabIndex = 8;
            // 
            // tenyk_24
            // 
            this.tenyk_24.Location = new System.Drawing.Point(470, 54);
            this.tenyk_24.Name = "tenyk_24";
            this.tenyk_24.NumericBox = false;
            this.tenyk_24.Size = new System.Drawing.Size(450, 32);
            this.tenyk_24.TabIndex = 9;
            // 
            // lwtb8
            // 
            this.lwtb8.Location = new System.Drawing.Point(6, 86);
            this.lwtb8.Name = "lwtb8";
            this.lwtb8.NumericBox = false;
            this.lwtb8.Size = new System.Drawing.Size(450, 32);
            this.lwtb8.TabIndex = 10;
            // 
            // tenyk_48
            // 
            this.tenyk_48.Location = new System.Drawing.Point(470, 86);
            this.tenyk_48.Name = "tenyk_48";
            this.tenyk_48.NumericBox = false;
            this.tenyk_48.Size = new System.Drawing.Size(450, 32);
            this.tenyk_48.TabIndex = 11;
            // 
            // lwtb9
            // 
            this.lwtb9.Location = new System.Drawing.Point(6, 118);
            this.lwtb9.Name = "lwtb9";
            this.lwtb9.NumericBox = false;
            this.lwtb9.Size = new System.Drawing.Size(450, 32);
            this.lwtb9.TabIndex = 12;
            // 
            // tenyk_72
            // 
            this.tenyk_72.Location = new System.Drawing.Point(470, 118);
            this.tenyk_72.Name = "tenyk_72";
            this.tenyk_72.NumericBox = false;
            this.tenyk_72.Size = new System.Drawing.Size(450, 32);
            this.tenyk_72.TabIndex = 13;
            // 
            // lwtb10
            // 
            this.lwtb10.Location = new System.Drawing.Point(6, 150);
            this.lwtb10.Name = "lwtb10";
            this.lwtb10.NumericBox = false;
            this.lwtb10.Size = new System.Drawing.Size(450, 32);
            this.lwtb10.TabIndex = 14;
            // 
            // tenyk_96
            // 
            this.tenyk_96.Location = new System.Drawing.Point(470, 150);
            this.tenyk_96.Name = "tenyk_96";
            this.tenyk_96.NumericBox = false;
            this.tenyk_96.Size = new System.Drawing.Size(450, 32);
            this.tenyk_96.TabIndex = 15;
            // 
            // lwtb11
            // 
            this.lwtb11.Location = new System.Drawing.Point(6, 182);
            this.lwtb11.Name = "lwtb11";
            this.lwtb11.NumericBox = false;
            this.lwtb11.Size = new System.Drawing.Size(450, 32);
            this.lwtb11.TabIndex = 16;
            // 
            // tenyk_144
            // 
            this.tenyk_144.Location = new System.Drawing.Point(470, 182);
            this.tenyk_144.Name = "tenyk_144";
            this.tenyk_144.NumericBox = false;
            this.tenyk_144.Size = new System.Drawing.Size(450, 32);
            this.tenyk_144.TabIndex = 17;
            // 
            // lwtb12
            // 
            this.lwtb12.Location = new System.Drawing.Point(6, 214);
            this.lwtb12.Name = "lwtb12";
            this.lwtb12.NumericBox = false;
            this.lwtb12.Size = new System.Drawing.Size(450, 32);
            this.lwtb12.TabIndex = 18;
            // 
            // lwtb13
            // 
            this.lwtb13.Location = new System.Drawing.Point(6, 246);
            this.lwtb13.Name = "lwtb13";
            this.lwtb13.NumericBox = false;
            this.lwtb13.Size = new System.Drawing.Size(450, 32);
            this.lwtb13.TabIndex = 19;
            // 
            // lwtb1
            // 
            this.lwtb1.Location = new System.Drawing.Point(6, 21);
            this.lwtb1.Name = "lwtb1";
            this.lwtb1.NumericBox = false;
            this.lwtb1.Size = new System.Drawing.Size(450, 32);
            this.lwtb1.TabIndex = 1;
            // 
            // lwtb2
            // 
            this.lwtb2.Location = new System.Drawing.Point(6, 53);
            this.lwtb2.Name = "lwtb2";
            this.lwtb2.NumericBox = false;
            this.lwtb2.Size = new System.Drawing.Size(450, 32);
            this.lwtb2.TabIndex = 2;
            // 
            // lwtb3
            // 
            this.lwtb3.Location = new System.Drawing.Point(6, 85);
            this.lwtb3.Name = "lwtb3";
            this.lwtb3.NumericBox = false;
            this.lwtb3.Size = new System.Drawing.Size(450, 32);
            this.lwtb3.TabIndex = 3;
            // 
            // lwtb4
            // 
            this.lwtb4.Location = new System.Drawing.Point(470, 21);
            this.lwtb4.Name = "lwtb4";
            this.lwtb4.NumericBox = false;
            this.lwtb4.Size = new System.Drawing.Size(450, 32);
            this.lwtb4.TabIndex = 4;
            // 
            // lwtb5
            // 
            this.lwtb5.Location = new System.Drawing.Point(470, 53);
            this.lwtb5.Name = "lwtb5";
            this.lwtb5.NumericBox = false;
            this.lwtb5.Size = new System.Drawing.Size(450, 32);
            this.lwtb5.TabIndex = 5;
            // 
            // FHKSZForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 785);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FHKSZForm";
            this.Text = "Földalatti helyközi szakasz";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private LWTB lwtb1;
        private LWTB lwtb2;
        private LWTB lwtb4;
        private LWTB lwtb5;
        private LWTB lwtb6;
        private LWTB lwtb7;
        private LWTB lwtb8;
        private LWTB lwtb9;
        private LWTB lwtb10;
        private LWTB lwtb11;
        private LWTB lwtb12;
        private LWTB lwtb13;
        private LWTB lwtb14;
        private LWTB lwtb15;
        private LWTB lwtb16;
        private LWTB lwtb17;
        private System.Windows.Forms.GroupBox groupBox2;
        private LWTB lwtb3;
        private System.Windows.Forms.GroupBox groupBox3;
        private LWTB tenyk_12;
        private LWTB tenyk_24;
        private LWTB tenyk_48;
        private LWTB tenyk_72;
        private LWTB tenyk_96;
        private LWTB tenyk_144;
        private LWTB open_access;
        private LWTB kozint_ellato;
        private LWTB kot_all_tart;
        private System.Windows.Forms.GroupBox groupBox4;
        private LWTB open_access_lam;
        private LWTB kozint_ellato_lam;
        private LWTB kot_all_tart_lam;
        private System.Windows.Forms.GroupBox groupBox5;
        private LWTB kozint_ellato_l2;
        private LWTB kozint_ellato_l3;
    }
}

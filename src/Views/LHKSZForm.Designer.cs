namespace MellaVio.Views
{
    partial class LHKSZForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LHKSZForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.item1 = new MellaVio.LWCB();
            this.ures_tartalek = new MellaVio.LWTB();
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
            this.kot_all_tart = new MellaVio.LWTB();
            this.lwtb12 = new MellaVio.LWTB();
            this.kozint_ellato = new MellaVio.LWTB();
            this.open_access = new MellaVio.LWTB();
            this.lwtb13 = new MellaVio.LWTB();
            this.kot_all_tart_lam = new MellaVio.LWTB();
            this.lwtb14 = new MellaVio.LWTB();
            this.kozint_ellato_lam = new MellaVio.LWTB();
            this.open_access_lam = new MellaVio.LWTB();
            this.kozint_ellato_l2 = new MellaVio.LWTB();
            this.kozint_ellato_l3 = new MellaVio.LWTB();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button_ok);
            this.splitContainer1.Panel2.Controls.Add(this.button_cancel);
            this.splitContainer1.Size = new System.Drawing.Size(964, 820);
            this.splitContainer1.SplitterDistance = 772;
            this.splitContainer1.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.groupBox3);
            this.flowLayoutPanel1.Controls.Add(this.groupBox4);
            this.flowLayoutPanel1.Controls.Add(this.groupBox5);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(964, 772);
            this.flowLayoutPanel1.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.item1);
            this.groupBox1.Controls.Add(this.ures_tartalek);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(952, 62);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Oszlopsor";
            // 
            // item1
            // 
            this.item1.Location = new System.Drawing.Point(15, 25);
            this.item1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.item1.Name = "item1";
            this.item1.Size = new System.Drawing.Size(450, 32);
            this.item1.TabIndex = 1;
            // 
            // ures_tartalek
            // 
            this.ures_tartalek.Location = new System.Drawing.Point(485, 25);
            this.ures_tartalek.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ures_tartalek.Name = "ures_tartalek";
            this.ures_tartalek.NumericBox = false;
            this.ures_tartalek.Size = new System.Drawing.Size(450, 32);
            this.ures_tartalek.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lwtb1);
            this.groupBox2.Controls.Add(this.tenyk_6);
            this.groupBox2.Controls.Add(this.lwtb2);
            this.groupBox2.Controls.Add(this.tenyk_12);
            this.groupBox2.Controls.Add(this.lwtb3);
            this.groupBox2.Controls.Add(this.tenyk_24);
            this.groupBox2.Controls.Add(this.lwtb4);
            this.groupBox2.Controls.Add(this.tenyk_48);
            this.groupBox2.Controls.Add(this.lwtb5);
            this.groupBox2.Controls.Add(this.tenyk_72);
            this.groupBox2.Controls.Add(this.lwtb6);
            this.groupBox2.Controls.Add(this.tenyk_96);
            this.groupBox2.Controls.Add(this.lwtb7);
            this.groupBox2.Controls.Add(this.tenyk_144);
            this.groupBox2.Controls.Add(this.lwtb8);
            this.groupBox2.Controls.Add(this.lwtb9);
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(952, 321);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fényvezető kábel";
            // 
            // lwtb1
            // 
            this.lwtb1.Location = new System.Drawing.Point(15, 25);
            this.lwtb1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb1.Name = "lwtb1";
            this.lwtb1.NumericBox = false;
            this.lwtb1.Size = new System.Drawing.Size(450, 32);
            this.lwtb1.TabIndex = 3;
            // 
            // tenyk_6
            // 
            this.tenyk_6.Location = new System.Drawing.Point(485, 25);
            this.tenyk_6.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_6.Name = "tenyk_6";
            this.tenyk_6.NumericBox = false;
            this.tenyk_6.Size = new System.Drawing.Size(450, 32);
            this.tenyk_6.TabIndex = 4;
            // 
            // lwtb2
            // 
            this.lwtb2.Location = new System.Drawing.Point(15, 62);
            this.lwtb2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb2.Name = "lwtb2";
            this.lwtb2.NumericBox = false;
            this.lwtb2.Size = new System.Drawing.Size(450, 32);
            this.lwtb2.TabIndex = 5;
            // 
            // tenyk_12
            // 
            this.tenyk_12.Location = new System.Drawing.Point(485, 62);
            this.tenyk_12.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_12.Name = "tenyk_12";
            this.tenyk_12.NumericBox = false;
            this.tenyk_12.Size = new System.Drawing.Size(450, 32);
            this.tenyk_12.TabIndex = 6;
            // 
            // lwtb3
            // 
            this.lwtb3.Location = new System.Drawing.Point(15, 99);
            this.lwtb3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb3.Name = "lwtb3";
            this.lwtb3.NumericBox = false;
            this.lwtb3.Size = new System.Drawing.Size(450, 32);
            this.lwtb3.TabIndex = 7;
            // 
            // tenyk_24
            // 
            this.tenyk_24.Location = new System.Drawing.Point(485, 99);
            this.tenyk_24.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_24.Name = "tenyk_24";
            this.tenyk_24.NumericBox = false;
            this.tenyk_24.Size = new System.Drawing.Size(450, 32);
            this.tenyk_24.TabIndex = 8;
            // 
            // lwtb4
            // 
            this.lwtb4.Location = new System.Drawing.Point(15, 136);
            this.lwtb4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb4.Name = "lwtb4";
            this.lwtb4.NumericBox = false;
            this.lwtb4.Size = new System.Drawing.Size(450, 32);
            this.lwtb4.TabIndex = 9;
            // 
            // tenyk_48
            // 
            this.tenyk_48.Location = new System.Drawing.Point(485, 136);
            this.tenyk_48.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_48.Name = "tenyk_48";
            this.tenyk_48.NumericBox = false;
            this.tenyk_48.Size = new System.Drawing.Size(450, 32);
            this.tenyk_48.TabIndex = 10;
            // 
            // lwtb5
            // 
            this.lwtb5.Location = new System.Drawing.Point(15, 173);
            this.lwtb5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb5.Name = "lwtb5";
            this.lwtb5.NumericBox = false;
            this.lwtb5.Size = new System.Drawing.Size(450, 32);
            this.lwtb5.TabIndex = 11;
            // 
            // tenyk_72
            // 
            this.tenyk_72.Location = new System.Drawing.Point(485, 173);
            this.tenyk_72.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_72.Name = "tenyk_72";
            this.tenyk_72.NumericBox = false;
            this.tenyk_72.Size = new System.Drawing.Size(450, 32);
            this.tenyk_72.TabIndex = 12;
            // 
            // lwtb6
            // 
            this.lwtb6.Location = new System.Drawing.Point(15, 210);
            this.lwtb6.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb6.Name = "lwtb6";
            this.lwtb6.NumericBox = false;
            this.lwtb6.Size = new System.Drawing.Size(450, 32);
            this.lwtb6.TabIndex = 13;
            // 
            // tenyk_96
            // 
            this.tenyk_96.Location = new System.Drawing.Point(485, 210);
            this.tenyk_96.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_96.Name = "tenyk_96";
            this.tenyk_96.NumericBox = false;
            this.tenyk_96.Size = new System.Drawing.Size(450, 32);
            this.tenyk_96.TabIndex = 14;
            // 
            // lwtb7
            // 
            this.lwtb7.Location = new System.Drawing.Point(15, 247);
            this.lwtb7.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb7.Name = "lwtb7";
            this.lwtb7.NumericBox = false;
            this.lwtb7.Size = new System.Drawing.Size(450, 32);
            this.lwtb7.TabIndex = 15;
            // 
            // tenyk_144
            // 
            this.tenyk_144.Location = new System.Drawing.Point(485, 247);
            this.tenyk_144.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tenyk_144.Name = "tenyk_144";
            this.tenyk_144.NumericBox = false;
            this.tenyk_144.Size = new System.Drawing.Size(450, 32);
            this.tenyk_144.TabIndex = 16;
            // 
            // lwtb8
            // 
            this.lwtb8.Location = new System.Drawing.Point(15, 284);
            this.lwtb8.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb8.Name = "lwtb8";
            this.lwtb8.NumericBox = false;
            this.lwtb8.Size = new System.Drawing.Size(450, 32);
            this.lwtb8.TabIndex = 17;
            // 
            // lwtb9
            // 
            this.lwtb9.Location = new System.Drawing.Point(485, 284);
            this.lwtb9.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb9.Name = "lwtb9";
            this.lwtb9.NumericBox = false;
            this.lwtb9.Size = new System.Drawing.Size(450, 32);
            this.lwtb9.TabIndex = 18;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lwtb11);
            this.groupBox3.Controls.Add(this.kot_all_tart);
            this.groupBox3.Controls.Add(this.lwtb12);
            this.groupBox3.Controls.Add(this.kozint_ellato);
            this.groupBox3.Controls.Add(this.open_access);
            this.groupBox3.Location = new System.Drawing.Point(5, 5);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(952, 136);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Fényvezető szál";
            // 
            // lwtb11
            // 
            this.lwtb11.Location = new System.Drawing.Point(15, 25);
            this.lwtb11.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb11.Name = "lwtb11";
            this.lwtb11.NumericBox = false;
            this.lwtb11.Size = new System.Drawing.Size(450, 32);
            this.lwtb11.TabIndex = 19;
            // 
            // kot_all_tart
            // 
            this.kot_all_tart.Location = new System.Drawing.Point(485, 25);
            this.kot_all_tart.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.kot_all_tart.Name = "kot_all_tart";
            this.kot_all_tart.NumericBox = false;
            this.kot_all_tart.Size = new System.Drawing.Size(450, 32);
            this.kot_all_tart.TabIndex = 20;
            // 
            // lwtb12
            // 
            this.lwtb12.Location = new System.Drawing.Point(15, 62);
            this.lwtb12.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb12.Name = "lwtb12";
            this.lwtb12.NumericBox = false;
            this.lwtb12.Size = new System.Drawing.Size(450, 32);
            this.lwtb12.TabIndex = 21;
            // 
            // kozint_ellato
            // 
            this.kozint_ellato.Location = new System.Drawing.Point(485, 62);
            this.kozint_ellato.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.kozint_ellato.Name = "kozint_ellato";
            this.kozint_ellato.NumericBox = false;
            this.kozint_ellato.Size = new System.Drawing.Size(450, 32);
            this.kozint_ellato.TabIndex = 22;
            // 
            // open_access
            // 
            this.open_access.Location = new System.Drawing.Point(15, 99);
            this.open_access.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.open_access.Name = "open_access";
            this.open_access.NumericBox = false;
            this.open_access.Size = new System.Drawing.Size(450, 32);
            this.open_access.TabIndex = 23;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lwtb13);
            this.groupBox4.Controls.Add(this.kot_all_tart_lam);
            this.groupBox4.Controls.Add(this.lwtb14);
            this.groupBox4.Controls.Add(this.kozint_ellato_lam);
            this.groupBox4.Controls.Add(this.open_access_lam);
            this.groupBox4.Location = new System.Drawing.Point(5, 5);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(952, 136);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Lambda";
            // 
            // lwtb13
            // 
            this.lwtb13.Location = new System.Drawing.Point(15, 25);
            this.lwtb13.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb13.Name = "lwtb13";
            this.lwtb13.NumericBox = false;
            this.lwtb13.Size = new System.Drawing.Size(450, 32);
            this.lwtb13.TabIndex = 24;
            // 
            // kot_all_tart_lam
            // 
            this.kot_all_tart_lam.Location = new System.Drawing.Point(485, 25);
            this.kot_all_tart_lam.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.kot_all_tart_lam.Name = "kot_all_tart_lam";
            this.kot_all_tart_lam.NumericBox = false;
            this.kot_all_tart_lam.Size = new System.Drawing.Size(450, 32);
            this.kot_all_tart_lam.TabIndex = 25;
            // 
            // lwtb14
            // 
            this.lwtb14.Location = new System.Drawing.Point(15, 62);
            this.lwtb14.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lwtb14.Name = "lwtb14";
            this.lwtb14.NumericBox = false;
            this.lwtb14.Size = new System.Drawing.Size(450, 32);
            this.lwtb14.TabIndex = 26;
            // 
            // kozint_ellato_lam
            // 
            this.kozint_ellato_lam.Location = new System.Drawing.Point(485, 62);
            this.kozint_ellato_lam.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.kozint_ellato_lam.Name = "kozint_ellato_lam";
            this.kozint_ellato_lam.NumericBox = false;
            this.kozint_ellato_lam.Size = new System.Drawing.Size(450, 32);
            this.kozint_ellato_lam.TabIndex = 27;
            // 
            // open_access_lam
            // 
            this.open_access_lam.Location = new System.Drawing.Point(15, 99);
            this.open_access_lam.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.open_access_lam.Name = "open_access_lam";
            this.open_access_lam.NumericBox = false;
            this.open_access_lam.Size = new System.Drawing.Size(450, 32);
            this.open_access_lam.TabIndex = 28;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.kozint_ellato_l2);
            this.groupBox5.Controls.Add(this.kozint_ellato_l3);
            this.groupBox5.Location = new System.Drawing.Point(5, 5);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(952, 62);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Közintézményeket ellátó összeköttetések";
            // 
            // kozint_ellato_l2
            // 
            this.kozint_ellato_l2.Location = new System.Drawing.Point(15, 25);
            this.kozint_ellato_l2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.kozint_ellato_l2.Name = "kozint_ellato_l2";
            this.kozint_ellato_l2.NumericBox = false;
            this.kozint_ellato_l2.Size = new System.Drawing.Size(450, 32);
            this.kozint_ellato_l2.TabIndex = 29;
            // 
            // kozint_ellato_l3
            // 
            this.kozint_ellato_l3.Location = new System.Drawing.Point(485, 25);
            this.kozint_ellato_l3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.kozint_ellato_l3.Name = "kozint_ellato_l3";
            this.kozint_ellato_l3.NumericBox = false;
            this.kozint_ellato_l3.Size = new System.Drawing.Size(450, 32);
            this.kozint_ellato_l3.TabIndex = 30;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(397, 6);
            this.button_ok.Margin = new System.Windows.Forms.Padding(0);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 31;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(494, 6);
            this.button_cancel.Margin = new System.Windows.Forms.Padding(0);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 32;
            this.button_cancel.Text = "Mégsem";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // LHKSZForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 820);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LHKSZForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Léges helyközi szakasz";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private LWCB item1;
        private LWTB ures_tartalek;
        private LWTB lwtb1;
        private LWTB tenyk_6;
        private LWTB lwtb2;
        private LWTB tenyk_12;
        private LWTB lwtb3;
        private LWTB tenyk_24;
        private LWTB lwtb4;
        private LWTB tenyk_48;
        private LWTB lwtb5;
        private LWTB tenyk_72;
        private LWTB lwtb6;
        private LWTB tenyk_96;
        private LWTB lwtb7;
        private LWTB tenyk_144;
        private LWTB lwtb8;
        private LWTB lwtb9;
        private LWTB lwtb11;
        private LWTB kot_all_tart;
        private LWTB lwtb12;
        private LWTB kozint_ellato;
        private LWTB open_access;
        private LWTB lwtb13;
        private LWTB kot_all_tart_lam;
        private LWTB lwtb14;
        private LWTB kozint_ellato_lam;
        private LWTB open_access_lam;
        private LWTB kozint_ellato_l2;
        private LWTB kozint_ellato_l3;
    }
}

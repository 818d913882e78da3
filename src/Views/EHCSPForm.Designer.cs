namespace MellaVio.Views
{
    partial class EHCSPForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EHCSPForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.item2 = new MellaVio.LWCB();
            this.item6 = new MellaVio.LWCB();
            this.item5 = new MellaVio.LWTB();
            this.item4 = new MellaVio.LWCB();
            this.item3 = new MellaVio.LWTB();
            this.item7 = new MellaVio.LWTB();
            this.item8 = new MellaVio.LWTB();
            this.item14 = new MellaVio.LWTB();
            this.item13 = new MellaVio.LWTB();
            this.item12 = new MellaVio.LWTB();
            this.item11 = new MellaVio.LWTB();
            this.item10 = new MellaVio.LWTB();
            this.item9 = new MellaVio.LWTB();
            this.item16 = new MellaVio.LWTB();
            this.item15 = new MellaVio.LWTB();
            this.item17 = new MellaVio.LWTB();
            this.item21 = new MellaVio.LWTB();
            this.item20 = new MellaVio.LWTB();
            this.item19 = new MellaVio.LWTB();
            this.item18 = new MellaVio.LWTB();
            this.item27 = new MellaVio.LWTB();
            this.item26 = new MellaVio.LWTB();
            this.item25 = new MellaVio.LWTB();
            this.item24 = new MellaVio.LWTB();
            this.item23 = new MellaVio.LWTB();
            this.item22 = new MellaVio.LWTB();
            this.item28 = new MellaVio.LWTB();
            this.item34 = new MellaVio.LWTB();
            this.item33 = new MellaVio.LWTB();
            this.item32 = new MellaVio.LWTB();
            this.item31 = new MellaVio.LWTB();
            this.item30 = new MellaVio.LWTB();
            this.item29 = new MellaVio.LWTB();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button_ok);
            this.splitContainer1.Panel2.Controls.Add(this.button_cancel);
            this.splitContainer1.Size = new System.Drawing.Size(495, 487);
            this.splitContainer1.SplitterDistance = 449;
            this.splitContainer1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.item2);
            this.flowLayoutPanel1.Controls.Add(this.item6);
            this.flowLayoutPanel1.Controls.Add(this.item5);
            this.flowLayoutPanel1.Controls.Add(this.item4);
            this.flowLayoutPanel1.Controls.Add(this.item3);
            this.flowLayoutPanel1.Controls.Add(this.item7);
            this.flowLayoutPanel1.Controls.Add(this.item8);
            this.flowLayoutPanel1.Controls.Add(this.item14);
            this.flowLayoutPanel1.Controls.Add(this.item13);
            this.flowLayoutPanel1.Controls.Add(this.item12);
            this.flowLayoutPanel1.Controls.Add(this.item11);
            this.flowLayoutPanel1.Controls.Add(this.item10);
            this.flowLayoutPanel1.Controls.Add(this.item9);
            this.flowLayoutPanel1.Controls.Add(this.item16);
            this.flowLayoutPanel1.Controls.Add(this.item15);
            this.flowLayoutPanel1.Controls.Add(this.item17);
            this.flowLayoutPanel1.Controls.Add(this.item21);
            this.flowLayoutPanel1.Controls.Add(this.item20);
            this.flowLayoutPanel1.Controls.Add(this.item19);
            this.flowLayoutPanel1.Controls.Add(this.item18);
            this.flowLayoutPanel1.Controls.Add(this.item27);
            this.flowLayoutPanel1.Controls.Add(this.item26);
            this.flowLayoutPanel1.Controls.Add(this.item25);
            this.flowLayoutPanel1.Controls.Add(this.item24);
            this.flowLayoutPanel1.Controls.Add(this.item23);
            this.flowLayoutPanel1.Controls.Add(this.item22);
            this.flowLayoutPanel1.Controls.Add(this.item28);
            this.flowLayoutPanel1.Controls.Add(this.item34);
            this.flowLayoutPanel1.Controls.Add(this.item33);
            this.flowLayoutPanel1.Controls.Add(this.item32);
            this.flowLayoutPanel1.Controls.Add(this.item31);
            this.flowLayoutPanel1.Controls.Add(this.item30);
            this.flowLayoutPanel1.Controls.Add(this.item29);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(495, 449);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Location = new System.Drawing.Point(5, 8);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(476, 67);
            this.groupBox1.TabIndex = 93;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Alapadatok";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(263, 43);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 19);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label2.Size = new System.Drawing.Size(142, 20);
            this.label2.TabIndex = 62;
            this.label2.Text = "Vezeték nélküli backhaul";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(146, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Padding = new System.Windows.Forms.Padding(130, 0, 0, 0);
            this.radioButton1.Size = new System.Drawing.Size(182, 19);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Igen";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(393, 19);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(55, 19);
            this.radioButton2.TabIndex = 33;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Nem";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // item2
            // 
            this.item2.Location = new System.Drawing.Point(18, 83);
            this.item2.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item2.Name = "item2";
            this.item2.Size = new System.Drawing.Size(450, 21);
            this.item2.TabIndex = 2;
            this.item2.SelectedIndexChanged += new System.EventHandler(this.tipuso_SelectedIndexChanged);
            // 
            // item6
            // 
            this.item6.Location = new System.Drawing.Point(18, 115);
            this.item6.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item6.Name = "item6";
            this.item6.Size = new System.Drawing.Size(450, 21);
            this.item6.TabIndex = 6;
            // 
            // item5
            // 
            this.item5.Location = new System.Drawing.Point(18, 147);
            this.item5.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item5.Name = "item5";
            this.item5.NumericBox = false;
            this.item5.Size = new System.Drawing.Size(450, 21);
            this.item5.TabIndex = 5;
            // 
            // item4
            // 
            this.item4.Location = new System.Drawing.Point(18, 179);
            this.item4.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item4.Name = "item4";
            this.item4.Size = new System.Drawing.Size(450, 21);
            this.item4.TabIndex = 4;
            this.item4.SelectedIndexChanged += new System.EventHandler(this.item4_SelectedIndexChanged);
            // 
            // item3
            // 
            this.item3.Location = new System.Drawing.Point(18, 211);
            this.item3.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item3.Name = "item3";
            this.item3.NumericBox = false;
            this.item3.Size = new System.Drawing.Size(450, 21);
            this.item3.TabIndex = 3;
            // 
            // item7
            // 
            this.item7.Location = new System.Drawing.Point(18, 243);
            this.item7.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item7.Name = "item7";
            this.item7.NumericBox = false;
            this.item7.Size = new System.Drawing.Size(450, 21);
            this.item7.TabIndex = 7;
            // 
            // item8
            // 
            this.item8.Location = new System.Drawing.Point(18, 275);
            this.item8.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item8.Name = "item8";
            this.item8.NumericBox = false;
            this.item8.Size = new System.Drawing.Size(450, 21);
            this.item8.TabIndex = 8;
            // 
            // item14
            // 
            this.item14.Location = new System.Drawing.Point(18, 307);
            this.item14.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item14.Name = "item14";
            this.item14.NumericBox = false;
            this.item14.Size = new System.Drawing.Size(450, 21);
            this.item14.TabIndex = 14;
            // 
            // item13
            // 
            this.item13.Location = new System.Drawing.Point(18, 339);
            this.item13.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item13.Name = "item13";
            this.item13.NumericBox = false;
            this.item13.Size = new System.Drawing.Size(450, 21);
            this.item13.TabIndex = 13;
            // 
            // item12
            // 
            this.item12.Location = new System.Drawing.Point(18, 371);
            this.item12.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item12.Name = "item12";
            this.item12.NumericBox = false;
            this.item12.Size = new System.Drawing.Size(450, 21);
            this.item12.TabIndex = 12;
            // 
            // item11
            // 
            this.item11.Location = new System.Drawing.Point(18, 403);
            this.item11.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item11.Name = "item11";
            this.item11.NumericBox = false;
            this.item11.Size = new System.Drawing.Size(450, 21);
            this.item11.TabIndex = 11;
            // 
            // item10
            // 
            this.item10.Location = new System.Drawing.Point(18, 435);
            this.item10.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item10.Name = "item10";
            this.item10.NumericBox = false;
            this.item10.Size = new System.Drawing.Size(450, 21);
            this.item10.TabIndex = 10;
            // 
            // item9
            // 
            this.item9.Location = new System.Drawing.Point(18, 467);
            this.item9.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item9.Name = "item9";
            this.item9.NumericBox = false;
            this.item9.Size = new System.Drawing.Size(450, 21);
            this.item9.TabIndex = 9;
            // 
            // item16
            // 
            this.item16.Location = new System.Drawing.Point(18, 499);
            this.item16.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item16.Name = "item16";
            this.item16.NumericBox = false;
            this.item16.Size = new System.Drawing.Size(450, 21);
            this.item16.TabIndex = 0;
            // 
            // item15
            // 
            this.item15.Location = new System.Drawing.Point(18, 531);
            this.item15.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item15.Name = "item15";
            this.item15.NumericBox = false;
            this.item15.Size = new System.Drawing.Size(450, 21);
            this.item15.TabIndex = 0;
            // 
            // item17
            // 
            this.item17.Location = new System.Drawing.Point(18, 563);
            this.item17.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item17.Name = "item17";
            this.item17.NumericBox = false;
            this.item17.Size = new System.Drawing.Size(450, 21);
            this.item17.TabIndex = 0;
            // 
            // item21
            // 
            this.item21.Location = new System.Drawing.Point(18, 595);
            this.item21.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item21.Name = "item21";
            this.item21.NumericBox = false;
            this.item21.Size = new System.Drawing.Size(450, 21);
            this.item21.TabIndex = 0;
            // 
            // item20
            // 
            this.item20.Location = new System.Drawing.Point(18, 627);
            this.item20.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item20.Name = "item20";
            this.item20.NumericBox = false;
            this.item20.Size = new System.Drawing.Size(450, 21);
            this.item20.TabIndex = 0;
            // 
            // item19
            // 
            this.item19.Location = new System.Drawing.Point(18, 659);
            this.item19.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item19.Name = "item19";
            this.item19.NumericBox = false;
            this.item19.Size = new System.Drawing.Size(450, 21);
            this.item19.TabIndex = 0;
            // 
            // item18
            // 
            this.item18.Location = new System.Drawing.Point(18, 691);
            this.item18.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item18.Name = "item18";
            this.item18.NumericBox = false;
            this.item18.Size = new System.Drawing.Size(450, 21);
            this.item18.TabIndex = 0;
            // 
            // item27
            // 
            this.item27.Location = new System.Drawing.Point(18, 723);
            this.item27.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item27.Name = "item27";
            this.item27.NumericBox = false;
            this.item27.Size = new System.Drawing.Size(450, 21);
            this.item27.TabIndex = 0;
            // 
            // item26
            // 
            this.item26.Location = new System.Drawing.Point(18, 755);
            this.item26.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item26.Name = "item26";
            this.item26.NumericBox = false;
            this.item26.Size = new System.Drawing.Size(450, 28);
            this.item26.TabIndex = 0;
            // 
            // item25
            // 
            this.item25.Location = new System.Drawing.Point(18, 794);
            this.item25.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item25.Name = "item25";
            this.item25.NumericBox = false;
            this.item25.Size = new System.Drawing.Size(450, 28);
            this.item25.TabIndex = 0;
            // 
            // item24
            // 
            this.item24.Location = new System.Drawing.Point(18, 833);
            this.item24.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item24.Name = "item24";
            this.item24.NumericBox = false;
            this.item24.Size = new System.Drawing.Size(450, 21);
            this.item24.TabIndex = 0;
            // 
            // item23
            // 
            this.item23.Location = new System.Drawing.Point(18, 865);
            this.item23.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item23.Name = "item23";
            this.item23.NumericBox = false;
            this.item23.Size = new System.Drawing.Size(450, 21);
            this.item23.TabIndex = 0;
            // 
            // item22
            // 
            this.item22.Location = new System.Drawing.Point(18, 897);
            this.item22.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item22.Name = "item22";
            this.item22.NumericBox = false;
            this.item22.Size = new System.Drawing.Size(450, 21);
            this.item22.TabIndex = 0;
            // 
            // item28
            // 
            this.item28.Location = new System.Drawing.Point(18, 929);
            this.item28.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item28.Name = "item28";
            this.item28.NumericBox = false;
            this.item28.Size = new System.Drawing.Size(450, 21);
            this.item28.TabIndex = 0;
            // 
            // item34
            // 
            this.item34.Location = new System.Drawing.Point(18, 961);
            this.item34.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item34.Name = "item34";
            this.item34.NumericBox = false;
            this.item34.Size = new System.Drawing.Size(450, 28);
            this.item34.TabIndex = 7;
            // 
            // item33
            // 
            this.item33.Location = new System.Drawing.Point(18, 1000);
            this.item33.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item33.Name = "item33";
            this.item33.NumericBox = false;
            this.item33.Size = new System.Drawing.Size(450, 28);
            this.item33.TabIndex = 7;
            // 
            // item32
            // 
            this.item32.Location = new System.Drawing.Point(18, 1039);
            this.item32.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item32.Name = "item32";
            this.item32.NumericBox = false;
            this.item32.Size = new System.Drawing.Size(450, 28);
            this.item32.TabIndex = 0;
            // 
            // item31
            // 
            this.item31.Location = new System.Drawing.Point(18, 1078);
            this.item31.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item31.Name = "item31";
            this.item31.NumericBox = false;
            this.item31.Size = new System.Drawing.Size(450, 21);
            this.item31.TabIndex = 0;
            // 
            // item30
            // 
            this.item30.Location = new System.Drawing.Point(18, 1110);
            this.item30.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item30.Name = "item30";
            this.item30.NumericBox = false;
            this.item30.Size = new System.Drawing.Size(450, 21);
            this.item30.TabIndex = 0;
            // 
            // item29
            // 
            this.item29.Location = new System.Drawing.Point(18, 1142);
            this.item29.Margin = new System.Windows.Forms.Padding(18, 3, 3, 8);
            this.item29.Name = "item29";
            this.item29.NumericBox = false;
            this.item29.Size = new System.Drawing.Size(450, 21);
            this.item29.TabIndex = 0;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(161, 3);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 15;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(258, 3);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 16;
            this.button_cancel.Text = "Mégsem";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // EHCSPForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(495, 487);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EHCSPForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hozzáférési (elérési) hálózati csomópont (PoP)";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private MellaVio.LWCB item2;
        private MellaVio.LWTB item3;
        private MellaVio.LWCB item4;
        private MellaVio.LWTB item5;
        private MellaVio.LWCB item6;
        private MellaVio.LWTB item7;
        private MellaVio.LWTB item8;
        private MellaVio.LWTB item9;
        private MellaVio.LWTB item10;
        private MellaVio.LWTB item11;
        private MellaVio.LWTB item12;
        private MellaVio.LWTB item13;
        private MellaVio.LWTB item14;
        private MellaVio.LWTB item15;
        private MellaVio.LWTB item16;
        private MellaVio.LWTB item17;
        private MellaVio.LWTB item18;
        private MellaVio.LWTB item19;
        private MellaVio.LWTB item20;
        private MellaVio.LWTB item21;
        private MellaVio.LWTB item22;
        private MellaVio.LWTB item23;
        private MellaVio.LWTB item24;
        private MellaVio.LWTB item25;
        private MellaVio.LWTB item26;
        private MellaVio.LWTB item27;
        private MellaVio.LWTB item28;
        private MellaVio.LWTB item29;
        private MellaVio.LWTB item30;
        private MellaVio.LWTB item31;
        private MellaVio.LWTB item32;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label2;
        private LWTB item33;
        private LWTB item34;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}

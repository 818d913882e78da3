namespace MellaVio.Views
{
    partial class TFHCSForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TFHCSForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.item1 = new MellaVio.LWCB();
            this.item2 = new MellaVio.LWTB();
            this.item3 = new MellaVio.LWCB();
            this.item4 = new MellaVio.LWTB();
            this.item5 = new MellaVio.LWTB();
            this.item6 = new MellaVio.LWTB();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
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
            this.splitContainer1.Size = new System.Drawing.Size(444, 347);
            this.splitContainer1.SplitterDistance = 299;
            this.splitContainer1.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(444, 299);
            this.flowLayoutPanel1.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.item1);
            this.groupBox1.Controls.Add(this.item2);
            this.groupBox1.Controls.Add(this.item3);
            this.groupBox1.Controls.Add(this.item4);
            this.groupBox1.Controls.Add(this.item5);
            this.groupBox1.Controls.Add(this.item6);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 284);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Adatok";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 28);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Vezeték nélküli backhaul";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(215, 25);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(60, 19);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Igen";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(305, 25);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(60, 19);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Nem";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // item1
            // 
            this.item1.Location = new System.Drawing.Point(15, 62);
            this.item1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.item1.Name = "item1";
            this.item1.Size = new System.Drawing.Size(400, 21);
            this.item1.TabIndex = 1;
            this.item1.SelectedIndexChanged += new System.EventHandler(this.item1_SelectedIndexChanged);
            // 
            // item2
            // 
            this.item2.Location = new System.Drawing.Point(15, 99);
            this.item2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.item2.Name = "item2";
            this.item2.NumericBox = false;
            this.item2.Size = new System.Drawing.Size(400, 21);
            this.item2.TabIndex = 2;
            // 
            // item3
            // 
            this.item3.Location = new System.Drawing.Point(15, 136);
            this.item3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.item3.Name = "item3";
            this.item3.Size = new System.Drawing.Size(400, 21);
            this.item3.TabIndex = 3;
            // 
            // item4
            // 
            this.item4.Location = new System.Drawing.Point(15, 173);
            this.item4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.item4.Name = "item4";
            this.item4.NumericBox = false;
            this.item4.Size = new System.Drawing.Size(400, 21);
            this.item4.TabIndex = 4;
            // 
            // item5
            // 
            this.item5.Location = new System.Drawing.Point(15, 210);
            this.item5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.item5.Name = "item5";
            this.item5.NumericBox = false;
            this.item5.Size = new System.Drawing.Size(400, 21);
            this.item5.TabIndex = 5;
            // 
            // item6
            // 
            this.item6.Location = new System.Drawing.Point(15, 247);
            this.item6.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.item6.Name = "item6";
            this.item6.NumericBox = false;
            this.item6.Size = new System.Drawing.Size(400, 21);
            this.item6.TabIndex = 6;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(137, 6);
            this.button_ok.Margin = new System.Windows.Forms.Padding(0);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 7;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(234, 6);
            this.button_cancel.Margin = new System.Windows.Forms.Padding(0);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 8;
            this.button_cancel.Text = "Mégsem";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // TFHCSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 347);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFHCSForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Településhálózati főelosztó pont (PoP)";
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
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private LWCB item1;
        private LWTB item2;
        private LWCB item3;
        private LWTB item4;
        private LWTB item5;
        private LWTB item6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
    }
}

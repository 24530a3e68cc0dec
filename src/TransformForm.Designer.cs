namespace gkglPresenter
{
    partial class TransformForm
    {
        System.ComponentModel.IContainer components;

        private System.Windows.Forms.ListBox operStack;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button buttonTransl;
        private System.Windows.Forms.Button buttonScale;
        private System.Windows.Forms.Button buttonRotate;
        private System.Windows.Forms.Button buttonFR;
        private System.Windows.Forms.Button buttonFG;
        private System.Windows.Forms.Button buttonFB;
        private System.Windows.Forms.Button buttonFM;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.CheckBox cbShow;
        private System.Windows.Forms.Button buttonDelAll;
        private System.Windows.Forms.Button buttonRGB;
        private System.Windows.Forms.GroupBox histoGroup;
        private System.Windows.Forms.ComboBox histogramType;
        private System.Windows.Forms.Panel img;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.operStack = new System.Windows.Forms.ListBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonTransl = new System.Windows.Forms.Button();
            this.buttonScale = new System.Windows.Forms.Button();
            this.buttonRotate = new System.Windows.Forms.Button();
            this.buttonFR = new System.Windows.Forms.Button();
            this.buttonFG = new System.Windows.Forms.Button();
            this.buttonFB = new System.Windows.Forms.Button();
            this.buttonRGB = new System.Windows.Forms.Button();
            this.buttonFM = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonDelAll = new System.Windows.Forms.Button();
            this.cbShow = new System.Windows.Forms.CheckBox();
            this.histoGroup = new System.Windows.Forms.GroupBox();
            this.histogramType = new System.Windows.Forms.ComboBox();
            this.img = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1.SuspendLayout();
            this.histoGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // operStack
            // 
            this.operStack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.operStack.FormattingEnabled = true;
            this.operStack.Location = new System.Drawing.Point(180, 12);
            this.operStack.Name = "operStack";
            this.operStack.Size = new System.Drawing.Size(176, 277);
            this.operStack.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.buttonTransl);
            this.flowLayoutPanel1.Controls.Add(this.buttonScale);
            this.flowLayoutPanel1.Controls.Add(this.buttonRotate);
            this.flowLayoutPanel1.Controls.Add(this.buttonFR);
            this.flowLayoutPanel1.Controls.Add(this.buttonFG);
            this.flowLayoutPanel1.Controls.Add(this.buttonFB);
            this.flowLayoutPanel1.Controls.Add(this.buttonRGB);
            this.flowLayoutPanel1.Controls.Add(this.buttonFM);
            this.flowLayoutPanel1.Controls.Add(this.buttonDel);
            this.flowLayoutPanel1.Controls.Add(this.buttonDelAll);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(162, 294);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // buttonTransl
            // 
            this.buttonTransl.Location = new System.Drawing.Point(3, 3);
            this.buttonTransl.Name = "buttonTransl";
            this.buttonTransl.Size = new System.Drawing.Size(153, 23);
            this.buttonTransl.TabIndex = 0;
            this.buttonTransl.Text = "Translacja";
            this.buttonTransl.UseVisualStyleBackColor = true;
            this.buttonTransl.Click += new System.EventHandler(this.buttonTransl_Click);
            // 
            // buttonScale
            // 
            this.buttonScale.Location = new System.Drawing.Point(3, 32);
            this.buttonScale.Name = "buttonScale";
            this.buttonScale.Size = new System.Drawing.Size(153, 23);
            this.buttonScale.TabIndex = 1;
            this.buttonScale.Text = "Skalowanie";
            this.buttonScale.UseVisualStyleBackColor = true;
            this.buttonScale.Click += new System.EventHandler(this.buttonScale_Click);
            // 
            // buttonRotate
            // 
            this.buttonRotate.Location = new System.Drawing.Point(3, 61);
            this.buttonRotate.Name = "buttonRotate";
            this.buttonRotate.Size = new System.Drawing.Size(153, 23);
            this.buttonRotate.TabIndex = 2;
            this.buttonRotate.Text = "Obrót";
            this.buttonRotate.UseVisualStyleBackColor = true;
            this.buttonRotate.Click += new System.EventHandler(this.buttonRotate_Click);
            // 
            // buttonFR
            // 
            this.buttonFR.Location = new System.Drawing.Point(3, 90);
            this.buttonFR.Name = "buttonFR";
            this.buttonFR.Size = new System.Drawing.Size(153, 23);
            this.buttonFR.TabIndex = 3;
            this.buttonFR.Text = "Filtr R";
            this.buttonFR.UseVisualStyleBackColor = true;
            this.buttonFR.Click += new System.EventHandler(this.buttonFR_Click);
            // 
            // buttonFG
            // 
            this.buttonFG.Location = new System.Drawing.Point(3, 119);
            this.buttonFG.Name = "buttonFG";
            this.buttonFG.Size = new System.Drawing.Size(153, 23);
            this.buttonFG.TabIndex = 4;
            this.buttonFG.Text = "Filtr G";
            this.buttonFG.UseVisualStyleBackColor = true;
            this.buttonFG.Click += new System.EventHandler(this.buttonFG_Click);
            // 
            // buttonFB
            // 
            this.buttonFB.Location = new System.Drawing.Point(3, 148);
            this.buttonFB.Name = "buttonFB";
            this.buttonFB.Size = new System.Drawing.Size(153, 23);
            this.buttonFB.TabIndex = 5;
            this.buttonFB.Text = "Filtr B";
            this.buttonFB.UseVisualStyleBackColor = true;
            this.buttonFB.Click += new System.EventHandler(this.buttonFB_Click);
            // 
            // buttonRGB
            // 
            this.buttonRGB.Location = new System.Drawing.Point(3, 177);
            this.buttonRGB.Name = "buttonRGB";
            this.buttonRGB.Size = new System.Drawing.Size(153, 23);
            this.buttonRGB.TabIndex = 6;
            this.buttonRGB.Text = "Filtr R+G+B";
            this.buttonRGB.UseVisualStyleBackColor = true;
            this.buttonRGB.Click += new System.EventHandler(this.buttonRGB_Click);
            // 
            // buttonFM
            // 
            this.buttonFM.Location = new System.Drawing.Point(3, 206);
            this.buttonFM.Name = "buttonFM";
            this.buttonFM.Size = new System.Drawing.Size(153, 23);
            this.buttonFM.TabIndex = 2;
            this.buttonFM.Text = "Filtr macierzowy";
            this.buttonFM.UseVisualStyleBackColor = true;
            this.buttonFM.Click += new System.EventHandler(this.buttonFM_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Location = new System.Drawing.Point(3, 235);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(153, 23);
            this.buttonDel.TabIndex = 6;
            this.buttonDel.Text = "Usuń zaznaczone";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonDelAll
            // 
            this.buttonDelAll.Location = new System.Drawing.Point(3, 264);
            this.buttonDelAll.Name = "buttonDelAll";
            this.buttonDelAll.Size = new System.Drawing.Size(153, 23);
            this.buttonDelAll.TabIndex = 7;
            this.buttonDelAll.Text = "Usuń wszystkie";
            this.buttonDelAll.UseVisualStyleBackColor = true;
            this.buttonDelAll.Click += new System.EventHandler(this.buttonDelAll_Click);
            // 
            // cbShow
            // 
            this.cbShow.AutoSize = true;
            this.cbShow.Checked = true;
            this.cbShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShow.Location = new System.Drawing.Point(274, 295);
            this.cbShow.Name = "cbShow";
            this.cbShow.Size = new System.Drawing.Size(76, 17);
            this.cbShow.TabIndex = 2;
            this.cbShow.Text = "Wyświetlaj";
            this.cbShow.UseVisualStyleBackColor = true;
            this.cbShow.CheckedChanged += new System.EventHandler(this.cbShow_CheckedChanged);
            // 
            // histoGroup
            // 
            this.histoGroup.Controls.Add(this.histogramType);
            this.histoGroup.Controls.Add(this.img);
            this.histoGroup.Location = new System.Drawing.Point(12, 312);
            this.histoGroup.Name = "histoGroup";
            this.histoGroup.Size = new System.Drawing.Size(344, 151);
            this.histoGroup.TabIndex = 3;
            this.histoGroup.TabStop = false;
            this.histoGroup.Text = "Histogram";
            // 
            // histogramType
            // 
            this.histogramType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.histogramType.FormattingEnabled = true;
            this.histogramType.Items.AddRange(new object[] {
            "R",
            "G",
            "B",
            "Gray"});
            this.histogramType.Location = new System.Drawing.Point(6, 19);
            this.histogramType.Name = "histogramType";
            this.histogramType.Size = new System.Drawing.Size(73, 21);
            this.histogramType.TabIndex = 1;
            this.histogramType.SelectedIndexChanged += new System.EventHandler(this.histogramType_SelectedIndexChanged);
            // 
            // img
            // 
            this.img.Dock = System.Windows.Forms.DockStyle.Right;
            this.img.Location = new System.Drawing.Point(85, 16);
            this.img.Name = "img";
            this.img.Size = new System.Drawing.Size(256, 132);
            this.img.TabIndex = 0;
            // 
            // TransformForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 468);
            this.Controls.Add(this.histoGroup);
            this.Controls.Add(this.cbShow);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.operStack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TransformForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Przekształcenia obrazu";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TransformForm_FormClosed);
            this.Load += new System.EventHandler(this.TransformForm_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.histoGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

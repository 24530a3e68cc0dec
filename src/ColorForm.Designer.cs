namespace gkglPresenter
{
    partial class ColorForm
    {
        System.ComponentModel.IContainer components;

        private System.Windows.Forms.NumericUpDown nR;
        private System.Windows.Forms.NumericUpDown nG;
        private System.Windows.Forms.NumericUpDown nB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button OK;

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
            this.nR = new System.Windows.Forms.NumericUpDown();
            this.nG = new System.Windows.Forms.NumericUpDown();
            this.nB = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Cancel = new System.Windows.Forms.Button();
            this.OK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nB)).BeginInit();
            this.SuspendLayout();
            // 
            // nR
            // 
            this.nR.Location = new System.Drawing.Point(40, 12);
            this.nR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nR.Name = "nR";
            this.nR.Size = new System.Drawing.Size(75, 20);
            this.nR.TabIndex = 0;
            // 
            // nG
            // 
            this.nG.Location = new System.Drawing.Point(40, 38);
            this.nG.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nG.Name = "nG";
            this.nG.Size = new System.Drawing.Size(75, 20);
            this.nG.TabIndex = 1;
            // 
            // nB
            // 
            this.nB.Location = new System.Drawing.Point(40, 64);
            this.nB.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nB.Name = "nB";
            this.nB.Size = new System.Drawing.Size(75, 20);
            this.nB.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "R";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "G";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "B";
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(12, 96);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 3;
            this.Cancel.Text = "Anuluj";
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(93, 96);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 4;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            // 
            // ColorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(180, 131);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nB);
            this.Controls.Add(this.nG);
            this.Controls.Add(this.nR);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ColorForm";
            this.Text = "Kolor";
            ((System.ComponentModel.ISupportInitialize)(this.nR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace gkglPresenter
{
    partial class MatrixDialog
    {
        System.ComponentModel.IContainer components;

        private System.Windows.Forms.NumericUpDown mSize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button genBlur;
        private System.Windows.Forms.NumericUpDown nDiv;
        private System.Windows.Forms.NumericUpDown nI0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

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
            this.mSize = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Cancel = new System.Windows.Forms.Button();
            this.OK = new System.Windows.Forms.Button();
            this.genBlur = new System.Windows.Forms.Button();
            this.nDiv = new System.Windows.Forms.NumericUpDown();
            this.nI0 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nI0)).BeginInit();
            this.SuspendLayout();
            // 
            // mSize
            // 
            this.mSize.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.mSize.Location = new System.Drawing.Point(252, 230);
            this.mSize.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.mSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mSize.Name = "mSize";
            this.mSize.Size = new System.Drawing.Size(120, 20);
            this.mSize.TabIndex = 5;
            this.mSize.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.mSize.ValueChanged += new System.EventHandler(this.mSize_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(190, 232);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Rozmiar N";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Location = new System.Drawing.Point(132, 12);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(240, 212);
            this.dgv.TabIndex = 0;
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(12, 201);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 3;
            this.Cancel.Text = "Anuluj";
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(12, 230);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 4;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            // 
            // genBlur
            // 
            this.genBlur.Location = new System.Drawing.Point(12, 12);
            this.genBlur.Name = "genBlur";
            this.genBlur.Size = new System.Drawing.Size(75, 36);
            this.genBlur.TabIndex = 6;
            this.genBlur.Text = "Generuf filtr Blur";
            this.genBlur.UseVisualStyleBackColor = true;
            this.genBlur.Click += new System.EventHandler(this.genBlur_Click);
            // 
            // nDiv
            // 
            this.nDiv.DecimalPlaces = 2;
            this.nDiv.Location = new System.Drawing.Point(12, 100);
            this.nDiv.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nDiv.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nDiv.Name = "nDiv";
            this.nDiv.Size = new System.Drawing.Size(104, 20);
            this.nDiv.TabIndex = 1;
            // 
            // nI0
            // 
            this.nI0.Location = new System.Drawing.Point(12, 152);
            this.nI0.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nI0.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.nI0.Name = "nI0";
            this.nI0.Size = new System.Drawing.Size(75, 20);
            this.nI0.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Dzielnik (0-suma pól)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "I0";
            // 
            // MatrixDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nI0);
            this.Controls.Add(this.nDiv);
            this.Controls.Add(this.genBlur);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mSize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MatrixDialog";
            this.Text = "Filtr macierzowy";
            this.Load += new System.EventHandler(this.MatrixDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nI0)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace gkglPresenter
{
    partial class Form1
    {
        System.ComponentModel.IContainer components;

        private Filling filling;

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
            this.filling = new gkglPresenter.Filling();
            this.SuspendLayout();
            // 
            // filling
            // 
            this.filling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filling.Location = new System.Drawing.Point(0, 0);
            this.filling.Name = "filling";
            this.filling.Size = new System.Drawing.Size(800, 480);
            this.filling.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.filling);
            this.Name = "Form1";
            this.Text = "gkglPresenter";
            this.ResumeLayout(false);

        }

        #endregion
    }
}

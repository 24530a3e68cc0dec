using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace gkglPresenter {
    partial class Filling {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel img;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
			this.img = new System.Windows.Forms.Panel();
			this.pixpanel = new System.Windows.Forms.Panel();
			this.sitepix = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cbsite = new System.Windows.Forms.CheckBox();
			this.bcolor = new System.Windows.Forms.Button();
			this.bcut = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.objlist = new System.Windows.Forms.ListBox();
			this.delall = new System.Windows.Forms.Button();
			this.del = new System.Windows.Forms.Button();
			this.status = new System.Windows.Forms.StatusStrip();
			this.mousepos = new System.Windows.Forms.ToolStripStatusLabel();
			this.rbff4 = new System.Windows.Forms.RadioButton();
			this.rbff8 = new System.Windows.Forms.RadioButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.cbfillpoly = new System.Windows.Forms.CheckBox();
			this.cbtexpoly = new System.Windows.Forms.CheckBox();
			this.bmplabel = new System.Windows.Forms.Label();
			this.bmpsource = new System.Windows.Forms.TextBox();
			this.selectbmp = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.cbMark = new System.Windows.Forms.CheckBox();
			this.transformB = new System.Windows.Forms.Button();
			this.pixpanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sitepix)).BeginInit();
			this.panel1.SuspendLayout();
			this.status.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// img
			// 
			this.img.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.img.Cursor = System.Windows.Forms.Cursors.Default;
			this.img.Location = new System.Drawing.Point(0, 0);
			this.img.Name = "img";
			this.img.Size = new System.Drawing.Size(640, 454);
			this.img.TabIndex = 0;
			// 
			// pixpanel
			// 
			this.pixpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pixpanel.Controls.Add(this.sitepix);
			this.pixpanel.Controls.Add(this.label2);
			this.pixpanel.Controls.Add(this.label1);
			this.pixpanel.Enabled = false;
			this.pixpanel.Location = new System.Drawing.Point(655, 120);
			this.pixpanel.Name = "pixpanel";
			this.pixpanel.Size = new System.Drawing.Size(121, 35);
			this.pixpanel.TabIndex = 12;
			// 
			// sitepix
			// 
			this.sitepix.Location = new System.Drawing.Point(28, 7);
			this.sitepix.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.sitepix.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.sitepix.Name = "sitepix";
			this.sitepix.Size = new System.Drawing.Size(51, 20);
			this.sitepix.TabIndex = 8;
			this.sitepix.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.sitepix.ValueChanged += new System.EventHandler(this.sitepix_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(85, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "pixeli";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(19, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "co";
			// 
			// cbsite
			// 
			this.cbsite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbsite.AutoSize = true;
			this.cbsite.Location = new System.Drawing.Point(646, 97);
			this.cbsite.Name = "cbsite";
			this.cbsite.Size = new System.Drawing.Size(56, 17);
			this.cbsite.TabIndex = 11;
			this.cbsite.Text = "Siatka";
			this.cbsite.UseVisualStyleBackColor = true;
			this.cbsite.CheckedChanged += new System.EventHandler(this.cbsite_CheckedChanged);
			// 
			// bcolor
			// 
			this.bcolor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bcolor.Location = new System.Drawing.Point(655, 223);
			this.bcolor.Name = "bcolor";
			this.bcolor.Size = new System.Drawing.Size(125, 28);
			this.bcolor.TabIndex = 13;
			this.bcolor.Text = "Kolor";
			this.bcolor.UseVisualStyleBackColor = true;
			this.bcolor.Click += new System.EventHandler(this.bcolor_Click);
			// 
			// bcut
			// 
			this.bcut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bcut.AutoSize = true;
			this.bcut.Location = new System.Drawing.Point(646, 191);
			this.bcut.Name = "bcut";
			this.bcut.Size = new System.Drawing.Size(80, 17);
			this.bcut.TabIndex = 14;
			this.bcut.Text = "Przycinanie";
			this.bcut.UseVisualStyleBackColor = true;
			this.bcut.CheckedChanged += new System.EventHandler(this.bcut_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.Add(this.objlist);
			this.panel1.Controls.Add(this.delall);
			this.panel1.Controls.Add(this.del);
			this.panel1.Location = new System.Drawing.Point(646, 268);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(151, 209);
			this.panel1.TabIndex = 15;
			// 
			// objlist
			// 
			this.objlist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.objlist.FormattingEnabled = true;
			this.objlist.Location = new System.Drawing.Point(6, 8);
			this.objlist.Name = "objlist";
			this.objlist.Size = new System.Drawing.Size(142, 160);
			this.objlist.TabIndex = 11;
			this.objlist.SelectedIndexChanged += new System.EventHandler(this.objlist_SelectedIndexChanged);
			// 
			// delall
			// 
			this.delall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.delall.Location = new System.Drawing.Point(80, 167);
			this.delall.Name = "delall";
			this.delall.Size = new System.Drawing.Size(68, 19);
			this.delall.TabIndex = 13;
			this.delall.Text = "C All";
			this.delall.UseVisualStyleBackColor = true;
			this.delall.Click += new System.EventHandler(this.delall_Click);
			// 
			// del
			// 
			this.del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.del.Location = new System.Drawing.Point(6, 167);
			this.del.Name = "del";
			this.del.Size = new System.Drawing.Size(68, 19);
			this.del.TabIndex = 12;
			this.del.Text = "C";
			this.del.UseVisualStyleBackColor = true;
			this.del.Click += new System.EventHandler(this.del_Click);
			// 
			// status
			// 
			this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mousepos});
			this.status.Location = new System.Drawing.Point(0, 458);
			this.status.Name = "status";
			this.status.Size = new System.Drawing.Size(800, 22);
			this.status.TabIndex = 16;
			// 
			// mousepos
			// 
			this.mousepos.Name = "mousepos";
			this.mousepos.Size = new System.Drawing.Size(0, 17);
			// 
			// rbff4
			// 
			this.rbff4.AutoSize = true;
			this.rbff4.Checked = true;
			this.rbff4.Location = new System.Drawing.Point(7, 0);
			this.rbff4.Name = "rbff4";
			this.rbff4.Size = new System.Drawing.Size(69, 17);
			this.rbff4.TabIndex = 17;
			this.rbff4.TabStop = true;
			this.rbff4.Text = "FloodFill4";
			this.rbff4.UseVisualStyleBackColor = true;
			// 
			// rbff8
			// 
			this.rbff8.AutoSize = true;
			this.rbff8.Location = new System.Drawing.Point(75, 0);
			this.rbff8.Name = "rbff8";
			this.rbff8.Size = new System.Drawing.Size(69, 17);
			this.rbff8.TabIndex = 18;
			this.rbff8.Text = "FloodFill8";
			this.rbff8.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.rbff8);
			this.panel2.Controls.Add(this.rbff4);
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.Location = new System.Drawing.Point(648, 163);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(145, 21);
			this.panel2.TabIndex = 17;
			// 
			// cbfillpoly
			// 
			this.cbfillpoly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbfillpoly.AutoSize = true;
			this.cbfillpoly.Checked = true;
			this.cbfillpoly.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbfillpoly.Location = new System.Drawing.Point(650, 3);
			this.cbfillpoly.Name = "cbfillpoly";
			this.cbfillpoly.Size = new System.Drawing.Size(74, 17);
			this.cbfillpoly.TabIndex = 2;
			this.cbfillpoly.Text = "Wypełniaj";
			this.cbfillpoly.UseVisualStyleBackColor = true;
			this.cbfillpoly.CheckedChanged += new System.EventHandler(this.cbfillpoly_CheckedChanged);
			// 
			// cbtexpoly
			// 
			this.cbtexpoly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbtexpoly.AutoSize = true;
			this.cbtexpoly.Checked = true;
			this.cbtexpoly.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbtexpoly.Location = new System.Drawing.Point(727, 3);
			this.cbtexpoly.Name = "cbtexpoly";
			this.cbtexpoly.Size = new System.Drawing.Size(70, 17);
			this.cbtexpoly.TabIndex = 3;
			this.cbtexpoly.Text = "Teksturuj";
			this.cbtexpoly.UseVisualStyleBackColor = true;
			this.cbtexpoly.CheckedChanged += new System.EventHandler(this.cbtexpoly_CheckedChanged);
			// 
			// bmplabel
			// 
			this.bmplabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.bmplabel.AutoSize = true;
			this.bmplabel.Location = new System.Drawing.Point(647, 23);
			this.bmplabel.Name = "bmplabel";
			this.bmplabel.Size = new System.Drawing.Size(48, 13);
			this.bmplabel.TabIndex = 18;
			this.bmplabel.Text = "Bitmapa:";
			// 
			// bmpsource
			// 
			this.bmpsource.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.bmpsource.Location = new System.Drawing.Point(650, 39);
			this.bmpsource.Name = "bmpsource";
			this.bmpsource.Size = new System.Drawing.Size(115, 20);
			this.bmpsource.TabIndex = 19;
			this.bmpsource.Text = "a.jpg";
			this.bmpsource.TextChanged += new System.EventHandler(this.bmpsource_TextChanged);
			// 
			// selectbmp
			// 
			this.selectbmp.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.selectbmp.Location = new System.Drawing.Point(772, 39);
			this.selectbmp.Name = "selectbmp";
			this.selectbmp.Size = new System.Drawing.Size(27, 20);
			this.selectbmp.TabIndex = 20;
			this.selectbmp.Text = "...";
			this.selectbmp.UseVisualStyleBackColor = true;
			this.selectbmp.Click += new System.EventHandler(this.selectbmp_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "Images|*.bmp;*.jpg;*.png|All files|*.*";
			this.openFileDialog.InitialDirectory = ".";
			// 
			// cbMark
			// 
			this.cbMark.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.cbMark.AutoSize = true;
			this.cbMark.Location = new System.Drawing.Point(650, 69);
			this.cbMark.Name = "cbMark";
			this.cbMark.Size = new System.Drawing.Size(67, 17);
			this.cbMark.TabIndex = 21;
			this.cbMark.Text = "Zaznacz";
			this.cbMark.UseVisualStyleBackColor = true;
			this.cbMark.CheckedChanged += new System.EventHandler(this.cbMark_CheckedChanged);
			// 
			// transformB
			// 
			this.transformB.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.transformB.Location = new System.Drawing.Point(714, 65);
			this.transformB.Name = "transformB";
			this.transformB.Size = new System.Drawing.Size(83, 21);
			this.transformB.TabIndex = 22;
			this.transformB.Text = "Przekształcaj";
			this.transformB.UseVisualStyleBackColor = true;
			this.transformB.Click += new System.EventHandler(this.transformB_Click);
			// 
			// Filling
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.transformB);
			this.Controls.Add(this.cbMark);
			this.Controls.Add(this.selectbmp);
			this.Controls.Add(this.bmpsource);
			this.Controls.Add(this.bmplabel);
			this.Controls.Add(this.cbtexpoly);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.cbfillpoly);
			this.Controls.Add(this.status);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.bcut);
			this.Controls.Add(this.bcolor);
			this.Controls.Add(this.pixpanel);
			this.Controls.Add(this.cbsite);
			this.Controls.Add(this.img);
			this.Name = "Filling";
			this.Size = new System.Drawing.Size(800, 480);
			this.Load += new System.EventHandler(this.Filling_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Filling_Paint);
			this.pixpanel.ResumeLayout(false);
			this.pixpanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sitepix)).EndInit();
			this.panel1.ResumeLayout(false);
			this.status.ResumeLayout(false);
			this.status.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
        private Panel pixpanel;
        private NumericUpDown sitepix;
        private Label label2;
        private Label label1;
        private CheckBox cbsite;
        private Button bcolor;
        private CheckBox bcut;
        private Panel panel1;
        private ListBox objlist;
        private Button delall;
        private Button del;
        private StatusStrip status;
        private ToolStripStatusLabel mousepos;
        private RadioButton rbff4;
        private RadioButton rbff8;
        private Panel panel2;
        private CheckBox cbtexpoly;
        private CheckBox cbfillpoly;
		private Label bmplabel;
        private TextBox bmpsource;
        private Button selectbmp;
        private OpenFileDialog openFileDialog;
        private CheckBox cbMark;
        private Button transformB;

	}
}

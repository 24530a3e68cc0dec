/*
 * Builds an ordered list of image operations for a Filling and draws a histogram of a bitmap it is
 * given. Each operation button opens a modal dialog. On OK it creates a filter, passes the
 * dialog's values to SetPar as an object array, and appends the filter to operStack. Every list
 * change, checkbox toggle or histogram channel change invalidates the Filling so it repaints, and
 * Operations and IsShow expose the current state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace gkglPresenter
{
    public partial class TransformForm : Form
    {
        /// <summary>
        /// Target of every Invalidate and CloseTransformWin call here, and only the Filling
        /// constructor sets it, so the handlers depend on that constructor.
        /// </summary>
        private Filling filling;

        /// <summary>
        /// Builds a fresh array on each call, casting each list entry in displayed order, so
        /// operations come out in the order they were added.
        /// </summary>
        public IOperation[] Operations {
            get{
                List<IOperation> list = new List<IOperation>();
                foreach (var item in operStack.Items) {
                    list.Add((IOperation)item);
                }

                return list.ToArray();
            }
        }
        public bool IsShow {
            get { return cbShow.Checked; }
        }

        public TransformForm() {
            InitializeComponent();
        }

        public TransformForm(Filling f)
            : this()
        {
            filling = f;

            // Puts the window just right of the Filling's bounds at y = 100. This only takes
            // effect because StartPosition is Manual.
            this.Location = new System.Drawing.Point(f.Bounds.Right, 100);
        }

        private void buttonTransl_Click(object sender, EventArgs e)
        {
            TranslateDialog td = new TranslateDialog();
            // On Cancel the list stays unchanged, but the dialog is still disposed and the Filling
            // still repainted. A dialog shown with ShowDialog is not disposed on close.
            if (td.ShowDialog() == DialogResult.OK)
            {
                TranslateFilter f = new TranslateFilter();
                f.SetPar(new object[] { td.XTranslate, td.YTranslate });
                operStack.Items.Add(f);
            }
            td.Dispose();
            filling.Invalidate();
        }

        private void buttonScale_Click(object sender, EventArgs e)
        {
            ScaleDialog sd = new ScaleDialog();
            if (sd.ShowDialog() == DialogResult.OK)
            {
                ScaleFilter f = new ScaleFilter();
                f.SetPar(new object[] { sd.XScale, sd.YScale, sd.IsWeiman });
                operStack.Items.Add(f);
            }
            sd.Dispose();
            filling.Invalidate();
        }

        private void buttonRotate_Click(object sender, EventArgs e)
        {
            RotateDialog rd = new RotateDialog();
            if (rd.ShowDialog() == DialogResult.OK)
            {
                RotateFilter f = new RotateFilter();
                f.SetPar(new object[] { rd.Angle });
                operStack.Items.Add(f);
            }
            rd.Dispose();
            filling.Invalidate();
        }

        private void buttonFR_Click(object sender, EventArgs e)
        {
            FilterXDialog fd = new FilterXDialog("R");
            if (fd.ShowDialog() == DialogResult.OK)
            {
                FilterR f = new FilterR();
                f.SetPar(new object[] { fd.Points });
                operStack.Items.Add(f);
            }
            fd.Dispose();
            filling.Invalidate();
        }

        private void buttonFG_Click(object sender, EventArgs e)
        {
            FilterXDialog fd = new FilterXDialog("G");
            if (fd.ShowDialog() == DialogResult.OK)
            {
                FilterG f = new FilterG();
                f.SetPar(new object[] { fd.Points });
                operStack.Items.Add(f);
            }
            fd.Dispose();
            filling.Invalidate();
        }

        private void buttonFB_Click(object sender, EventArgs e)
        {
            FilterXDialog fd = new FilterXDialog("B");
            if (fd.ShowDialog() == DialogResult.OK)
            {
                FilterB f = new FilterB();
                f.SetPar(new object[] { fd.Points });
                operStack.Items.Add(f);
            }
            fd.Dispose();
            filling.Invalidate();
        }

        private void buttonRGB_Click(object sender, EventArgs e)
        {
            FilterXDialog fd = new FilterXDialog("RGB");
            if (fd.ShowDialog() == DialogResult.OK)
            {
                FilterRGB f = new FilterRGB();
                f.SetPar(new object[] { fd.Points });
                operStack.Items.Add(f);
            }
            fd.Dispose();
            filling.Invalidate();
        }

        private void buttonFM_Click(object sender, EventArgs e)
        {
            MatrixDialog md = new MatrixDialog();
            if (md.ShowDialog() == DialogResult.OK)
            {
                MatrixFilter f = new MatrixFilter();
                // GetMatrix reads the grid after the dialog has closed, which works because md is
                // disposed only after this block.
                f.SetPar(new object[] { md.GetMatrix(), md.D, md.I0 });
                operStack.Items.Add(f);
            }
            md.Dispose();
            filling.Invalidate();
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so nothing is removed but the Filling
            // still repaints.
            int i = operStack.SelectedIndex;
            if (i != -1) {
                operStack.Items.RemoveAt(i);
            }
            filling.Invalidate();
        }

        private void buttonDelAll_Click(object sender, EventArgs e)
        {
            operStack.Items.Clear();
            filling.Invalidate();
        }

        private void cbShow_CheckedChanged(object sender, EventArgs e)
        {
            filling.Invalidate();
        }

        private void TransformForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Notifies the Filling whenever this window closes, however it is closed.
            filling.CloseTransformWin();
        }

        private void TransformForm_Load(object sender, EventArgs e)
        {
            // Selecting R at load fires SelectedIndexChanged, so the first repaint already has a
            // channel chosen.
            histogramType.SelectedIndex = 0;
        }

        public void DrawHistogram(System.Drawing.Bitmap bmp) {
            // Init points GKGL at the img panel's handle before drawing, and Swap comes last.
            GKGL.Init(img.Handle, 0, 0);

            double r = 0;
            double g = 0;
            double b = 0;

            // The selected index sets the channel weights: 0 gives (1,0,0), 1 and 2 select G and
            // B, and 3 (Gray) gives (1,1,1). With no selection all three stay 0.
            if (histogramType.SelectedIndex == 0)
            {
                r = 1;
            }
            else if (histogramType.SelectedIndex == 1) {
                g = 1;
            } else if (histogramType.SelectedIndex == 2) {
                b = 1;
            } else if (histogramType.SelectedIndex == 3)
            {
                r = g = b = 1;
            }

            GKGL.DrawHistogram(bmp, r, g, b, img.Height);
            GKGL.Swap();
        }

        private void histogramType_SelectedIndexChanged(object sender, EventArgs e)
        {
            filling.Invalidate();
        }
    }
}

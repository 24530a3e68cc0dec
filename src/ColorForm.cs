using System.Drawing;
using System.Windows.Forms;

namespace gkglPresenter
{
    public partial class ColorForm : Form
    {
        public ColorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts with the R, G and B values of the colour passed in.
        /// </summary>
        public ColorForm(Color c)
            : this()
        {
            nR.Value = c.R;
            nG.Value = c.G;
            nB.Value = c.B;
        }

        public Color Color {
            get { return Color.FromArgb((int)nR.Value, (int)nG.Value, (int)nB.Value); }
        }
    }
}

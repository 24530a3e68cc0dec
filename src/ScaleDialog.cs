using System.Windows.Forms;

namespace gkglPresenter
{
    public partial class ScaleDialog : Form
    {
        public ScaleDialog()
        {
            InitializeComponent();
        }

        public double XScale {
            get { return (double)nX.Value; }
        }

        public double YScale {
            get { return (double)nY.Value; }
        }

        /// <summary>
        /// Scaling with the filter (bilinear interpolation) instead of the nearest pixel.
        /// </summary>
        public bool IsWeiman {
            get { return cbFilter.Checked; }
        }
    }
}

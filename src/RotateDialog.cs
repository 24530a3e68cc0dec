/*
 * Dialog whose Angle returns the spin box value in degrees, from -360 to 360 with one decimal.
 */
using System.Windows.Forms;

namespace gkglPresenter
{
    public partial class RotateDialog : Form
    {
        public RotateDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The angle in degrees.
        /// </summary>
        public double Angle {
            get { return (double)nAngle.Value; }
        }
    }
}

/*
 * Form whose XTranslate and YTranslate read the nX and nY spinners, truncating their decimal
 * values to int.
 */
using System.Windows.Forms;

namespace gkglPresenter
{
    public partial class TranslateDialog : Form
    {
        public TranslateDialog()
        {
            InitializeComponent();
        }

        public int XTranslate {
            get { return (int)nX.Value; }
        }

        public int YTranslate {
            get { return (int)nY.Value; }
        }
    }
}

using System.Windows.Forms;

namespace gkglPresenter
{
    /// <summary>
    /// The main window: it hosts one Filling control over its whole client area.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}

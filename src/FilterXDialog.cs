using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace gkglPresenter
{
    public partial class FilterXDialog : Form
    {
        /// <summary>
        /// channel names the channel the curve is for (R, G, B or RGB). The curve starts as the
        /// identity: (0,0), (255,255).
        /// </summary>
        public FilterXDialog(string channel)
        {
            InitializeComponent();
            this.Text = "Filtr " + channel;
            dgv.Rows.Add("0", "0");
            dgv.Rows.Add("255", "255");
        }

        /// <summary>
        /// The curve's points, in row order; a row with an empty or non-numeric cell is left out.
        /// </summary>
        public Point[] Points {
            get {
                List<Point> list = new List<Point>();
                foreach (DataGridViewRow row in dgv.Rows) {
                    int x, y;
                    if (int.TryParse(row.Cells[0].Value as string, out x) &&
                        int.TryParse(row.Cells[1].Value as string, out y))
                        list.Add(new Point(x, y));
                }
                return list.ToArray();
            }
        }
    }
}

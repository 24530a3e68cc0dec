/*
 * Edits an N×N grid of numbers, a divisor and an I0 value for a matrix filter. On load, and
 * whenever N changes, generateCels rebuilds the grid and fills every cell with 1, and the blur
 * button refills the current grid with 1. After the dialog closes, the caller reads the values
 * through GetMatrix, D and I0.
 */
using System;
using System.Windows.Forms;

namespace gkglPresenter
{
    public partial class MatrixDialog : Form
    {
        public MatrixDialog()
        {
            InitializeComponent();
        }


        public double[] GetMatrix() {
            // Cells are read as column i, row j, because the DataGridView indexer is [column,
            // row], and stored at i*N + j. For example, with N = 3, column 1, row 2 lands at index
            // 5. An empty or unparsable cell becomes 0 because the parse exception is swallowed.
            double[] arr = new double[(int)(mSize.Value * mSize.Value)];

            for (int i = 0; i < mSize.Value; i++) {
                for (int j = 0; j < mSize.Value; j++) {
                    string s = dgv[i, j].Value as string;
                    double d = 0;
                    try
                    {
                        d = double.Parse(s);
                    }
                    catch (Exception) { }
                    
                    arr[(int)(i * mSize.Value + j)] = d;
                }
            }

            return arr;
        }

        private void generateCels(){
            dgv.Columns.Clear();
            for (int i = 1; i <= mSize.Value; i++) {
                dgv.Columns.Add(i.ToString(), i.ToString());
                dgv.Columns[i - 1].Width = 32;
            }

            dgv.Rows.Add((int)mSize.Value);

            genBlur_Click(genBlur, EventArgs.Empty);
        }

        private void MatrixDialog_Load(object sender, EventArgs e)
        {
            generateCels();
        }

        private void genBlur_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mSize.Value; i++)
            {
                for (int j = 0; j < mSize.Value; j++)
                {
                    dgv[i, j].Value = "1";
                }
            }
        }


        private void mSize_ValueChanged(object sender, EventArgs e)
        {
            generateCels();
        }

        public double D {
            get {
                return (double)nDiv.Value;
            }
        }

        public int I0 {
            get
            {
                return (int)nI0.Value;
            }
        }
    }
}

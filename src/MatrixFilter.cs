/*
 * Matrix filtering step: SetPar stores the matrix, divisor and I0, and Do runs GKGL.MatrixFilter
 * on a clone passed by ref, so the caller's bitmap is not changed.
 */
using System.Drawing;

namespace gkglPresenter
{
    public class MatrixFilter : IOperation
    {
        private double[] matrix;
        private double d;
        private int i0;

        public void SetPar(params object[] par)
        {
            // The parameters come in the order matrix (double[]), divisor (double), I0 (int).
            matrix = (double[])par[0];
            d = (double)par[1];
            i0 = (int)par[2];
        }

        public Bitmap Do(Bitmap bmp)
        {
            Bitmap b = (Bitmap)bmp.Clone();
            // Keeps the clone, since the ref call can reassign b.
            var clone = b;
            GKGL.MatrixFilter(ref b, matrix, d, i0);
            clone.Dispose();
            return b;
        }

        public override string ToString()
        {
            // The side length comes from the entry count, so 9 entries give 3x3.
            int n = (int)System.Math.Sqrt(matrix.Length);
            return "Filtr macierzowy " + n + "x" + n + " D=" + d + " I0=" + i0;
        }
    }
}

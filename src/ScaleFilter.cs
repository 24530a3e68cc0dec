/*
 * Wraps GKGL's scaling as an IOperation. SetPar stores the factors and a flag that chooses
 * filtered or plain scaling, and Do applies them to a copy of the input.
 */
using System.Drawing;

namespace gkglPresenter
{
    class ScaleFilter : IOperation
    {
        private double sx, sy;
        private bool iswei;
        /// <summary>
        /// Unboxing casts need a boxed double, double and bool in that order. A boxed int for sx
        /// throws InvalidCastException.
        /// </summary>
        public void SetPar(params object[] par)
        {
            sx = (double)par[0];
            sy = (double)par[1];
            iswei = (bool)par[2];
        }
        public Bitmap Do(Bitmap bmp)
        {
            // Works on a clone so the input bitmap is left untouched. The clone is disposed after
            // GKGL has replaced b with the scaled result.
            Bitmap b = (Bitmap)bmp.Clone();
            var clone = b;
            if (iswei) GKGL.ScaleFilterImg(ref b, sx, sy);
            else GKGL.ScaleImg(ref b, sx, sy);
            clone.Dispose();
            return b;
        }
        public override string ToString()
        {
            return "Skalowanie obrazu" + (iswei?" (z filrem)":"") +
                " sx=" + sx + " sy=" + sy;
        }
    }
}

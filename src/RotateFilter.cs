/*
 * Rotation step: SetPar stores the degrees, and Do hands GKGL.RotateImg a clone by ref, then
 * disposes that clone.
 */
using System.Drawing;

namespace gkglPresenter
{
    public class RotateFilter : IOperation
    {
        private double angle;

        public void SetPar(params object[] par)
        {
            // The parameter must be a boxed double: the angle in degrees.
            angle = (double)par[0];
        }

        public Bitmap Do(Bitmap bmp)
        {
            Bitmap b = (Bitmap)bmp.Clone();
            // Held so the clone can still be disposed if RotateImg reassigns b.
            var clone = b;
            GKGL.RotateImg(ref b, angle);
            clone.Dispose();
            return b;
        }

        public override string ToString()
        {
            return "Obrót o " + angle + "°";
        }
    }
}

/*
 * Wraps GKGL.TranslateImg as an IOperation. It keeps a shift set by SetPar and applies it to a
 * clone of the input bitmap.
 */
using System.Drawing;

namespace gkglPresenter
{
    public class TranslateFilter : IOperation
    {
        private int dx, dy;

        public void SetPar(params object[] par)
        {
            // Both parameters must be boxed ints, or unboxing throws InvalidCastException.
            dx = (int)par[0];
            dy = (int)par[1];
        }

        public Bitmap Do(Bitmap bmp)
        {
            Bitmap b = (Bitmap)bmp.Clone();
            // Keeps a reference to the clone, because the ref call replaces b with the translated
            // result and the clone must still be disposed.
            var clone = b;
            GKGL.TranslateImg(ref b, dx, dy);
            clone.Dispose();
            return b;
        }

        public override string ToString()
        {
            return "Translacja [" + dx + "; " + dy + "]";
        }
    }
}

using System.Drawing;

namespace gkglPresenter
{
    /// <summary>
    /// Maps the colour channels through the curve given as points (input 0-255, output 0-255);
    /// this one maps R, G and B alike, FilterR, FilterG and FilterB one channel each.
    /// </summary>
    public class FilterRGB : IOperation
    {
        protected Point[] points;

        public void SetPar(params object[] par)
        {
            // The parameter must be the curve as a Point[].
            points = (Point[])par[0];
        }

        public Bitmap Do(Bitmap bmp)
        {
            // The filter works in place, so it is given a clone.
            Bitmap b = (Bitmap)bmp.Clone();
            Filter(b);
            return b;
        }

        protected virtual void Filter(Bitmap b)
        {
            GKGL.FuncFilter(b, points, points, points);
        }

        protected virtual string Channel
        {
            get { return "R+G+B"; }
        }

        public override string ToString()
        {
            var s = "Filtr " + Channel + " [";
            foreach (var p in points)
                s += "(" + p.X + ", " + p.Y + ")";
            return s + "]";
        }
    }
}

/*
 * Passes the inherited curve as FuncFilter's first (R) argument only; G and B get null.
 */
using System.Drawing;

namespace gkglPresenter
{
    public class FilterR : FilterRGB
    {
        protected override void Filter(Bitmap b)
        {
            GKGL.FuncFilter(b, points, null, null);
        }

        protected override string Channel
        {
            get { return "R"; }
        }
    }
}

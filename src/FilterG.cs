/*
 * Passes the inherited curve as FuncFilter's second (G) argument only; R and B get null.
 */
using System.Drawing;

namespace gkglPresenter
{
    public class FilterG : FilterRGB
    {
        protected override void Filter(Bitmap b)
        {
            GKGL.FuncFilter(b, null, points, null);
        }

        protected override string Channel
        {
            get { return "G"; }
        }
    }
}

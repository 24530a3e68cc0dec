/*
 * Passes the inherited curve as FuncFilter's third (B) argument only; R and G get null.
 */
using System.Drawing;

namespace gkglPresenter
{
    public class FilterB : FilterRGB
    {
        protected override void Filter(Bitmap b)
        {
            GKGL.FuncFilter(b, null, null, points);
        }

        protected override string Channel
        {
            get { return "B"; }
        }
    }
}

using System.Drawing;

namespace gkglPresenter
{
    /// <summary>
    /// One step of the transform stack: SetPar takes the step's parameters, Do returns the
    /// transformed image.
    /// </summary>
    public interface IOperation
    {
        void SetPar(params object[] par);
        Bitmap Do(Bitmap bmp);
    }
}

/*
 * Exposes the native gkgl.dll library to C#: 2D drawing, OpenGL colour-space scenes, colour
 * conversion, image filters and a software 3D pipeline (the s-prefixed calls). Most members are
 * direct P/Invoke declarations. The Bitmap overloads lock the bitmap's pixels into an Image struct
 * through BitmapToImage and hand it to the native call. UnlockBitmap then releases the lock
 * through the one static bmpData field, so only one bitmap can be locked at a time. Transforming
 * wrappers replace the caller's Bitmap with a new one built over pixel memory that the native side
 * fills in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;

namespace gkglPresenter
{
    public static class GKGL
    {
        /// <summary>
        /// Passed by value to native functions, so the field order width, height, bits is the
        /// memory layout the library reads (C# structs default to sequential layout).
        /// </summary>
        public struct Image
        {
            public int width;
            public int height;
            /// <summary>
            /// Points at the first pixel row, 4 bytes per pixel in 32bpp premultiplied ARGB, with
            /// rows packed at width*4 bytes.
            /// </summary>
            public IntPtr bits;
        }

        [DllImport("gkgl.dll")]
        public static extern void Init(IntPtr hwnd, int w, int h);

        [DllImport("gkgl.dll")]
        public static extern void InitFromDC(IntPtr hdc, int w, int h);

        [DllImport("gkgl.dll")]
        public static extern void Release();

        [DllImport("gkgl.dll")]
        public static extern void ReleaseFromDC();

        [DllImport("gkgl.dll")]
        public static extern void Swap();

        [DllImport("gkgl.dll")]
        public static extern void Line(int x1, int y1, int x2, int y2, int c);

        [DllImport("gkgl.dll")]
        public static extern void AALine(int x1, int y1, int x2, int y2, double w, int c);

        /// <summary>
        /// Overload that fixes the line width argument at 0.5.
        /// </summary>
        public static void AALine(int x1, int y1, int x2, int y2, int c)
        {
            AALine(x1, y1, x2, y2, 0.5, c);
        }

        [DllImport("gkgl.dll")]
        public static extern void Circle(int x, int y, int r, int c);

        /// <summary>
        /// Draws a marker as a circle of radius 3 centred on the point.
        /// </summary>
        public static void Mark(int x1, int y1, int c)
        {
            Circle(x1, y1, 3, c);
        }

        [DllImport("gkgl.dll")]
        public static extern void FloodFill4(int x, int y, int c);

        [DllImport("gkgl.dll")]
        public static extern void FloodFill8(int x, int y, int c);

        [DllImport("gkgl.dll")]
        public static extern void SetClippingRect(int x1, int y1, int x2, int y2);

        [DllImport("gkgl.dll")]
        public static extern void FillPoly(Point[] p, int n, int c);

        /// <summary>
        /// Uses the whole array as the polygon, so the native call sees p.Length vertices.
        /// </summary>
        public static void FillPoly(Point[] p, int c)
        {
            FillPoly(p, p.Length, c);
        }

        //
        //Interfesjki OpenGL
        //
        [DllImport("gkgl.dll")]
        public static extern int InitOpenGL(int hwnd, int w, int h, double vangle, double minz);

        [DllImport("gkgl.dll")]
        public static extern int DisableOpenGL();

        [DllImport("gkgl.dll")]
        public static extern void DrawCubeRGB(int r, int g, int b);

        [DllImport("gkgl.dll")]
        public static extern void DrawCubeCMY(int c, int m, int y);

        [DllImport("gkgl.dll")]
        public static extern void DrawConeHSV(double H, double S, double V);

        [DllImport("gkgl.dll")]
        public static extern void DrawConeHSL(double H, double S, double L);

        [DllImport("gkgl.dll")]
        public static extern void ChangeState(double tx, double ty, double tz, double tax, double tay, double taz);

        [DllImport("gkgl.dll")]
        public static extern void RotateObj(double tax, double tay, double taz);

        //
        //Zamiana koloru RGB na HSV
        //
        [DllImport("gkgl.dll")]
        public static extern void RGBToHSV(int R, int G, int B, out double H, out double S, out double V);

        [DllImport("gkgl.dll")]
        public static extern int HSVToRGB(double H, double S, double V);

        public static void ColorToHSV(Color c, out double H, out double S, out double V)
        {
            RGBToHSV(c.R, c.G, c.B, out H, out S, out V);
        }

        /// <summary>
        /// The packed int from the native call is read as ARGB by Color.FromArgb, so its top byte
        /// becomes the alpha.
        /// </summary>
        public static Color HSVToColor(double H, double S, double V)
        {
            return Color.FromArgb(HSVToRGB(H, S, V));
        }

        //
        //Zamiana koloru RGB na HSL
        //
        [DllImport("gkgl.dll")]
        public static extern void RGBToHSL(int R, int G, int B, out double H, out double S, out double L);

        [DllImport("gkgl.dll")]
        public static extern int HSLToRGB(double H, double S, double L);

        public static void ColorToHSL(Color c, out double H, out double S, out double L)
        {
            RGBToHSL(c.R, c.G, c.B, out H, out S, out L);
        }

        public static Color HSLToColor(double H, double S, double L)
        {
            return Color.FromArgb(HSLToRGB(H, S, L));
        }

        [DllImport("gkgl.dll")]
        public static extern void SetBackColor3D(int color);

        [DllImport("gkgl.dll")]
        public static extern void SetWireFrame(bool iswire);
        //
        //Filtrowanie obrazu
        //
        private static Image BitmapToImage(Bitmap bmp)
        {
            // A default Image has zero size and a zero pointer, which is what a null bitmap gets
            // back.
            Image img = new Image();
            if (bmp == null) return img;
            img.width = bmp.Width;
            img.height = bmp.Height;
            Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            // Locks in 32bpp premultiplied ARGB whatever the bitmap's own format is, so the native
            // code always sees 4 bytes per pixel. The BitmapData goes into the shared static field
            // because UnlockBitmap needs it later.
            bmpData = bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppPArgb);
            img.bits = bmpData.Scan0;
            return img;
        }

        /// <summary>
        /// Holds the BitmapData from the most recent LockBits call. A second lock before
        /// UnlockBitmap overwrites it.
        /// </summary>
        private static BitmapData bmpData;
        /// <summary>
        /// Must follow the BitmapToImage call for the same bitmap, since it unlocks using whatever
        /// bmpData holds at that moment.
        /// </summary>
        public static void UnlockBitmap(Bitmap bmp)
        {
            bmp.UnlockBits(bmpData);
        }

        [DllImport("gkgl.dll")]
        public static extern void FillPolyImg(Point[] p, int n, Image img);

        /// <summary>
        /// The native call fills ip with the captured size and pixel pointer for the rectangle
        /// given by its edges.
        /// </summary>
        public static Bitmap GetFromScreen(Rectangle r)
        {
            Image ip = new Image();
            GetFromScreen(r.Left, r.Top, r.Right, r.Bottom, ref ip);
            // This Bitmap constructor uses the pixel memory at ip.bits in place, so that memory
            // must stay valid while the Bitmap lives. The stride is width*4; a width of 100 gives
            // 400 bytes per row.
            return new Bitmap(ip.width, ip.height, ip.width * 4,
                PixelFormat.Format32bppPArgb, ip.bits);
        }

        [DllImport("gkgl.dll")]
        public static extern void GetFromScreen(int x1, int y1, int x2, int y2, ref Image img);

        /// <summary>
        /// Fills the polygon using the bitmap's pixels, then unlocks the bitmap.
        /// </summary>
        public static void FillPolyImg(Point[] p, Bitmap bmp)
        {
            FillPolyImg(p, p.Length, BitmapToImage(bmp));
            UnlockBitmap(bmp);
        }

        [DllImport("gkgl.dll")]
        public static extern void ReleaseImgs();

        [DllImport("gkgl.dll")]
        public static extern void FuncFilter(Image img, Point[] rf, Point[] gf, Point[] bf,
            int nr, int ng, int nb);
        /// <summary>
        /// Any of the three point arrays may be null. Its count is then passed as 0, so the native
        /// side gets a zero-length curve for that channel.
        /// </summary>
        public static void FuncFilter(Bitmap bmp, Point[] rf, Point[] gf, Point[] bf)
        {
            FuncFilter(BitmapToImage(bmp), rf, gf, bf,
                rf != null ? rf.Length : 0,
                gf != null ? gf.Length : 0,
                bf != null ? bf.Length : 0);
            UnlockBitmap(bmp);
        }

        [DllImport("gkgl.dll")]
        public static extern void MatrixFilter(Image img, ref Image dimg,
            double[] matrix, double div, int I0, int size);
        public static void MatrixFilter(ref Bitmap bmp, double[] matrix, double div, int I0)
        {
            Image dimg = new Image();
            // The kernel's side length comes from the element count: 9 elements give 3 and 25 give
            // 5. A non-square count such as 10 is truncated to 3.
            MatrixFilter(BitmapToImage(bmp), ref dimg, matrix, div, I0, (int)Math.Sqrt(matrix.Length));
            // Unlocks the source before replacing the reference. Once bmp points to the new
            // bitmap, the locked original can no longer be reached from here.
            UnlockBitmap(bmp);
            // The caller's variable now refers to a bitmap over the native result memory. The old
            // object is not disposed here, so the caller still owns it.
            bmp = new Bitmap(dimg.width, dimg.height, dimg.width*4,
                    PixelFormat.Format32bppPArgb, dimg.bits);
        }

        [DllImport("gkgl.dll")]
        public static extern void TranslateImg(Image img, ref Image dimg, int dx, int dy);
        /// <summary>
        /// Same lock, native call, unlock and replace sequence as MatrixFilter, with the shift dx,
        /// dy as the only parameters.
        /// </summary>
        public static void TranslateImg(ref Bitmap bmp, int dx, int dy)
        {
            Image dimg = new Image();
            TranslateImg(BitmapToImage(bmp), ref dimg, dx, dy);
            UnlockBitmap(bmp);
            bmp = new Bitmap(dimg.width, dimg.height, dimg.width * 4,
                    PixelFormat.Format32bppPArgb, dimg.bits);
        }

        [DllImport("gkgl.dll")]
        public static extern void ScaleImg(Image img, ref Image dimg, double sx, double sy);
        /// <summary>
        /// Plain scaling by sx and sy. The result's size comes from the native call through dimg,
        /// not from the source size.
        /// </summary>
        public static void ScaleImg(ref Bitmap bmp, double sx, double sy)
        {
            Image dimg = new Image();
            ScaleImg(BitmapToImage(bmp), ref dimg, sx, sy);
            UnlockBitmap(bmp);
            bmp = new Bitmap(dimg.width, dimg.height, dimg.width * 4,
                    PixelFormat.Format32bppPArgb, dimg.bits);
        }

        [DllImport("gkgl.dll")]
        public static extern void ScaleFilterImg(Image img, ref Image dimg, double sx, double sy);
        /// <summary>
        /// Same flow as ScaleImg but calls the native filtered variant of scaling.
        /// </summary>
        public static void ScaleFilterImg(ref Bitmap bmp, double sx, double sy)
        {
            Image dimg = new Image();
            ScaleFilterImg(BitmapToImage(bmp), ref dimg, sx, sy);
            UnlockBitmap(bmp);
            bmp = new Bitmap(dimg.width, dimg.height, dimg.width * 4,
                    PixelFormat.Format32bppPArgb, dimg.bits);
        }

        [DllImport("gkgl.dll")]
        public static extern void RotateImg(Image img, ref Image dimg, double angle);
        /// <summary>
        /// Rotates through the native call, and the new bitmap takes whatever width and height the
        /// native side reports in dimg.
        /// </summary>
        public static void RotateImg(ref Bitmap bmp, double angle)
        {
            Image dimg = new Image();
            RotateImg(BitmapToImage(bmp), ref dimg, angle);
            UnlockBitmap(bmp);
            bmp = new Bitmap(dimg.width, dimg.height, dimg.width * 4,
                    PixelFormat.Format32bppPArgb, dimg.bits);
        }

        [DllImport("gkgl.dll")]
        public static extern void DrawHistogram(Image img, double rsat, double gsat, double bsat, int height);
        /// <summary>
        /// Locks the bitmap and passes it with the three channel factors and a height, without
        /// calling UnlockBitmap afterwards.
        /// </summary>
        public static void DrawHistogram(Bitmap bmp, double rsat, double gsat, double bsat, int height)
        {
            DrawHistogram(BitmapToImage(bmp), rsat, gsat, bsat, height);
        }

        [DllImport("gkgl.dll")]
        public static extern void sLoadIdentity();

        [DllImport("gkgl.dll")]
        public static extern void sTranslate(double dx, double dy, double dz);

        [DllImport("gkgl.dll")]
        public static extern void sRotateX(double angle);

        [DllImport("gkgl.dll")]
        public static extern void sRotateY(double angle);

        [DllImport("gkgl.dll")]
        public static extern void sRotateZ(double angle);

        [DllImport("gkgl.dll")]
        public static extern void sScale(double sx, double sy, double sz);

        [DllImport("gkgl.dll")]
        public static extern void sPerspective(double fovy, double zNear, double zFar);

        [DllImport("gkgl.dll")]
        public static extern void sDrawElements(int[] indices, int count);

        [DllImport("gkgl.dll")]
        public static extern void sVetexPtr(double[] ptr);

        [DllImport("gkgl.dll")]
        public static extern void sTexCoordPtr(float[] ptr);

        [DllImport("gkgl.dll")]
        public static extern void sColor(int color);

        [DllImport("gkgl.dll")]
        public static extern void sLightPos(double x, double y, double z);

        [DllImport("gkgl.dll")]
        public static extern void sLightAmbient(int color);

        [DllImport("gkgl.dll")]
        public static extern void sLightDiffuse(int color);

        [DllImport("gkgl.dll")]
        public static extern void sLightSpecular(int color);

        [DllImport("gkgl.dll")]
        public static extern void sLightShininess(double shininess);

        [DllImport("gkgl.dll")]
        public static extern void sEnableLight(bool state);

        [DllImport("gkgl.dll")]
        public static extern void sEnableFastDrawing(bool state);

        [DllImport("gkgl.dll")]
        public static extern void sSetTexture(int size, IntPtr bits);

        /// <summary>
        /// A null bitmap passes size 0 and a zero pointer. Otherwise the bitmap is locked as 32bpp
        /// premultiplied ARGB and its width is passed as the size argument.
        /// </summary>
        public static void sSetTexture(Bitmap bmp)
        {
            if (bmp == null)
            {
                sSetTexture(0, IntPtr.Zero);
                return;
            }
            Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            // Reuses the shared bmpData field, so this lock replaces any earlier BitmapData that
            // UnlockBitmap would have used.
            bmpData = bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppPArgb);
            sSetTexture(bmp.Width, bmpData.Scan0);
        }

        [DllImport("gkgl.dll")]
        public static extern void sSetFactors(double a, double d, double s);
    }
}

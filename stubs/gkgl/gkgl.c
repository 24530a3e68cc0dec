/*
 * Stand-in for gkgl.dll, the 2D graphics library that gkglPresenter reaches through the
 * P/Invoke class GKGL. The real library can't be had, so this is a small replacement in C on
 * Xlib, built as libgkgl.so (Mono resolves DllImport("gkgl.dll") to it). It holds only the
 * entry points that the program calls. Drawing goes into a frame of opaque 0xAARRGGBB pixels,
 * which Swap puts into the target window. Images are 32-bit premultiplied ARGB, rows width*4
 * bytes apart; every image handed out is owned here until ReleaseImgs.
 */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>

typedef struct { int width, height; uint32_t *bits; } Image;
typedef struct { int x, y; } Pt;

static Display *dpy;
static Window win;
static uint32_t *frame;
static int fw, fh;
static int cx1, cy1, cx2, cy2;	/* clipping rectangle, inclusive, inside the frame */
static void **owned;
static int nowned, capowned;

void SetClippingRect(int x1, int y1, int x2, int y2)
{
	int t;
	if (x1 == 0 && y1 == 0 && x2 == 0 && y2 == 0) {
		cx1 = 0; cy1 = 0; cx2 = fw - 1; cy2 = fh - 1;
		return;
	}
	if (x1 > x2) { t = x1; x1 = x2; x2 = t; }
	if (y1 > y2) { t = y1; y1 = y2; y2 = t; }
	cx1 = x1 < 0 ? 0 : x1;
	cy1 = y1 < 0 ? 0 : y1;
	cx2 = x2 >= fw ? fw - 1 : x2;
	cy2 = y2 >= fh ? fh - 1 : y2;
}

void Init(void *hwnd, int w, int h)
{
	XWindowAttributes a;
	int i;
	if (!dpy) dpy = XOpenDisplay(NULL);
	win = (Window)(uintptr_t)hwnd;
	if ((w <= 0 || h <= 0) && dpy && XGetWindowAttributes(dpy, win, &a)) {
		if (w <= 0) w = a.width;
		if (h <= 0) h = a.height;
	}
	fw = w > 0 ? w : 0;
	fh = h > 0 ? h : 0;
	free(frame);
	frame = malloc((size_t)fw * fh * 4 + 4);
	for (i = 0; i < fw * fh; i++) frame[i] = 0xff000000u;
	SetClippingRect(0, 0, 0, 0);
}

void Swap(void)
{
	XImage *xi;
	GC gc;
	int s;
	if (!dpy || fw == 0 || fh == 0) return;
	s = DefaultScreen(dpy);
	xi = XCreateImage(dpy, DefaultVisual(dpy, s), DefaultDepth(dpy, s), ZPixmap, 0,
		(char *)frame, fw, fh, 32, fw * 4);
	gc = XCreateGC(dpy, win, 0, NULL);
	XPutImage(dpy, win, gc, xi, 0, 0, 0, 0, fw, fh);
	XFreeGC(dpy, gc);
	xi->data = NULL;
	XDestroyImage(xi);
	XSync(dpy, False);
}

static int inclip(int x, int y)
{
	return x >= cx1 && x <= cx2 && y >= cy1 && y <= cy2;
}

static void plot(int x, int y, int c)
{
	if (inclip(x, y)) frame[y * fw + x] = (uint32_t)c | 0xff000000u;
}

void Line(int x1, int y1, int x2, int y2, int c)
{
	int dx = abs(x2 - x1), dy = -abs(y2 - y1);
	int sx = x1 < x2 ? 1 : -1, sy = y1 < y2 ? 1 : -1, err = dx + dy, e2;
	for (;;) {
		plot(x1, y1, c);
		if (x1 == x2 && y1 == y2) break;
		e2 = 2 * err;
		if (e2 >= dy) { err += dy; x1 += sx; }
		if (e2 <= dx) { err += dx; y1 += sy; }
	}
}

void Circle(int x, int y, int r, int c)
{
	int dx = r, dy = 0, err = 1 - r;
	while (dx >= dy) {
		plot(x + dx, y + dy, c); plot(x - dx, y + dy, c);
		plot(x + dx, y - dy, c); plot(x - dx, y - dy, c);
		plot(x + dy, y + dx, c); plot(x - dy, y + dx, c);
		plot(x + dy, y - dx, c); plot(x - dy, y - dx, c);
		dy++;
		if (err < 0) err += 2 * dy + 1;
		else { dx--; err += 2 * (dy - dx) + 1; }
	}
}

/* Source-over of a premultiplied pixel onto an opaque one. */
static uint32_t over(uint32_t s, uint32_t d)
{
	uint32_t a = s >> 24, r = 0xff000000u;
	int sh;
	for (sh = 0; sh < 24; sh += 8)
		r |= ((((s >> sh) & 255) + ((d >> sh) & 255) * (255 - a) / 255) & 255) << sh;
	return r;
}

/* Scanline fill, even-odd rule, sampled at whole pixel rows. With tex, the pixels come from
 * the image tiled from the polygon's bounding-box corner; otherwise they are colour c. */
static void scanfill(const Pt *p, int n, int c, const Image *tex)
{
	int i, j, k, x, y, minx, miny, maxy, y0, y1, xa, xb;
	double *xs, t;
	if (n < 1 || (tex && (!tex->bits || tex->width <= 0 || tex->height <= 0))) return;
	minx = p[0].x; miny = maxy = p[0].y;
	for (i = 1; i < n; i++) {
		if (p[i].x < minx) minx = p[i].x;
		if (p[i].y < miny) miny = p[i].y;
		if (p[i].y > maxy) maxy = p[i].y;
	}
	xs = malloc(sizeof(double) * n);
	for (y = miny > cy1 ? miny : cy1; y <= maxy && y <= cy2; y++) {
		for (i = 0, k = 0; i < n; i++) {
			j = (i + 1) % n;
			y0 = p[i].y; y1 = p[j].y;
			if ((y0 <= y && y < y1) || (y1 <= y && y < y0))
				xs[k++] = p[i].x + (double)(y - y0) * (p[j].x - p[i].x) / (y1 - y0);
		}
		for (i = 1; i < k; i++)
			for (j = i; j > 0 && xs[j - 1] > xs[j]; j--) { t = xs[j]; xs[j] = xs[j - 1]; xs[j - 1] = t; }
		for (i = 0; i + 1 < k; i += 2) {
			xa = (int)ceil(xs[i]); xb = (int)floor(xs[i + 1]);
			if (xa < cx1) xa = cx1;
			if (xb > cx2) xb = cx2;
			for (x = xa; x <= xb; x++) {
				if (!tex) { plot(x, y, c); continue; }
				int tx = (x - minx) % tex->width, ty = (y - miny) % tex->height;
				frame[y * fw + x] = over(tex->bits[ty * tex->width + tx], frame[y * fw + x]);
			}
		}
	}
	free(xs);
}

void FillPoly(const Pt *p, int n, int c)
{
	scanfill(p, n, c, NULL);
}

void FillPolyImg(const Pt *p, int n, Image img)
{
	scanfill(p, n, 0, &img);
}

/* Fills the connected region of the start pixel's colour with an explicit stack; a pixel is
 * recoloured when pushed, so each is pushed once at most. */
static void flood(int x, int y, int c, int eight)
{
	static const int nx[8] = { 1, -1, 0, 0, 1, 1, -1, -1 }, ny[8] = { 0, 0, 1, -1, 1, -1, 1, -1 };
	uint32_t old, col = (uint32_t)c | 0xff000000u;
	size_t n = 0;
	int *st, i, px, py, idx;
	if (!inclip(x, y) || (old = frame[y * fw + x]) == col) return;
	st = malloc(sizeof(int) * (size_t)fw * fh);
	frame[y * fw + x] = col;
	st[n++] = y * fw + x;
	while (n) {
		idx = st[--n];
		for (i = 0; i < (eight ? 8 : 4); i++) {
			px = idx % fw + nx[i]; py = idx / fw + ny[i];
			if (inclip(px, py) && frame[py * fw + px] == old) {
				frame[py * fw + px] = col;
				st[n++] = py * fw + px;
			}
		}
	}
	free(st);
}

void FloodFill4(int x, int y, int c) { flood(x, y, c, 0); }
void FloodFill8(int x, int y, int c) { flood(x, y, c, 1); }

/* A new image of w x h transparent pixels, owned here until ReleaseImgs. */
static void newimg(Image *d, int w, int h)
{
	if (nowned == capowned) {
		capowned = capowned ? capowned * 2 : 16;
		owned = realloc(owned, sizeof(void *) * capowned);
	}
	d->width = w; d->height = h;
	d->bits = calloc((size_t)w * h + 1, 4);
	owned[nowned++] = d->bits;
}

void GetFromScreen(int x1, int y1, int x2, int y2, Image *img)
{
	int y;
	if (x1 < 0) x1 = 0;
	if (y1 < 0) y1 = 0;
	if (x2 > fw) x2 = fw;
	if (y2 > fh) y2 = fh;
	newimg(img, x2 > x1 ? x2 - x1 : 0, y2 > y1 ? y2 - y1 : 0);
	for (y = 0; y < img->height; y++)
		memcpy(img->bits + y * img->width, frame + (y1 + y) * fw + x1, img->width * 4);
}

void ReleaseImgs(void)
{
	while (nowned) free(owned[--nowned]);
}

/* Transparent where (x, y) falls outside the image. */
static uint32_t pix(const Image *s, int x, int y)
{
	return x >= 0 && y >= 0 && x < s->width && y < s->height ? s->bits[y * s->width + x] : 0;
}

void TranslateImg(Image img, Image *dimg, int dx, int dy)
{
	int x, y;
	newimg(dimg, img.width, img.height);
	for (y = 0; y < img.height; y++)
		for (x = 0; x < img.width; x++)
			dimg->bits[y * img.width + x] = pix(&img, x - dx, y - dy);
}

/* The size of the image scaled by s: rounded, at least 1. */
static int scaled(int n, double s)
{
	long r = lround(n * s);
	return r < 1 ? 1 : (int)r;
}

void ScaleImg(Image img, Image *dimg, double sx, double sy)
{
	int x, y, w = scaled(img.width, sx), h = scaled(img.height, sy);
	newimg(dimg, w, h);
	for (y = 0; y < h; y++)
		for (x = 0; x < w; x++)
			dimg->bits[y * w + x] = pix(&img, (int)((x + 0.5) * img.width / w),
				(int)((y + 0.5) * img.height / h));
}

void ScaleFilterImg(Image img, Image *dimg, double sx, double sy)
{
	int x, y, x0, y0, x1, y1, sh, w = scaled(img.width, sx), h = scaled(img.height, sy);
	double fx, fy, ax, ay, v;
	uint32_t p00, p01, p10, p11, r;
	newimg(dimg, w, h);
	if (img.width == 0 || img.height == 0) return;
	for (y = 0; y < h; y++)
		for (x = 0; x < w; x++) {
			fx = (x + 0.5) * img.width / w - 0.5;
			fy = (y + 0.5) * img.height / h - 0.5;
			x0 = (int)floor(fx); y0 = (int)floor(fy);
			ax = fx - x0; ay = fy - y0;
			x1 = x0 + 1 < img.width ? x0 + 1 : img.width - 1;
			y1 = y0 + 1 < img.height ? y0 + 1 : img.height - 1;
			if (x0 < 0) x0 = 0;
			if (y0 < 0) y0 = 0;
			p00 = pix(&img, x0, y0); p10 = pix(&img, x1, y0);
			p01 = pix(&img, x0, y1); p11 = pix(&img, x1, y1);
			for (sh = 0, r = 0; sh < 32; sh += 8) {
				v = ((p00 >> sh & 255) * (1 - ax) + (p10 >> sh & 255) * ax) * (1 - ay) +
					((p01 >> sh & 255) * (1 - ax) + (p11 >> sh & 255) * ax) * ay;
				r |= (uint32_t)(v + 0.5) << sh;
			}
			dimg->bits[y * w + x] = r;
		}
}

void RotateImg(Image img, Image *dimg, double angle)
{
	double a = angle * M_PI / 180, c = cos(a), s = sin(a), u, v;
	int x, y, w = (int)ceil(fabs(img.width * c) + fabs(img.height * s) - 1e-9);
	int h = (int)ceil(fabs(img.width * s) + fabs(img.height * c) - 1e-9);
	if (w < 1) w = 1;
	if (h < 1) h = 1;
	newimg(dimg, w, h);
	for (y = 0; y < h; y++)
		for (x = 0; x < w; x++) {
			u = x + 0.5 - w / 2.0;
			v = y + 0.5 - h / 2.0;
			dimg->bits[y * w + x] = pix(&img, (int)floor(c * u + s * v + img.width / 2.0),
				(int)floor(-s * u + c * v + img.height / 2.0));
		}
}

/* The lookup table of the piecewise-linear curve through the n points, sorted by x; flat
 * beyond the end points. */
static void curve(const Pt *p, int n, unsigned char *lut)
{
	Pt *q = malloc(sizeof(Pt) * n), t;
	int i, j, v;
	double y;
	memcpy(q, p, sizeof(Pt) * n);
	for (i = 1; i < n; i++)
		for (j = i; j > 0 && q[j - 1].x > q[j].x; j--) { t = q[j]; q[j] = q[j - 1]; q[j - 1] = t; }
	for (v = 0; v < 256; v++) {
		for (i = 0; i < n && q[i].x < v; i++);
		if (i == 0) y = q[0].y;
		else if (i == n) y = q[n - 1].y;
		else y = q[i - 1].y + (double)(v - q[i - 1].x) * (q[i].y - q[i - 1].y) / (q[i].x - q[i - 1].x);
		lut[v] = y < 0 ? 0 : y > 255 ? 255 : (unsigned char)(y + 0.5);
	}
	free(q);
}

void FuncFilter(Image img, const Pt *rf, const Pt *gf, const Pt *bf, int nr, int ng, int nb)
{
	unsigned char lut[3][256];
	int n[3] = { nb, ng, nr }, k, i;
	uint32_t p, a, v, r;
	if (nb) curve(bf, nb, lut[0]);
	if (ng) curve(gf, ng, lut[1]);
	if (nr) curve(rf, nr, lut[2]);
	for (i = 0; i < img.width * img.height; i++) {
		p = img.bits[i];
		if ((a = p >> 24) == 0) continue;
		for (k = 0, r = p & 0xff000000u; k < 3; k++) {
			v = p >> (8 * k) & 255;
			/* The curve works on straight colour; the pixel is premultiplied. */
			if (n[k]) v = lut[k][a == 255 ? v : v * 255 / a] * a / 255;
			r |= v << (8 * k);
		}
		img.bits[i] = r;
	}
}

void MatrixFilter(Image img, Image *dimg, const double *matrix, double div, int I0, int size)
{
	int x, y, i, j, k, sx, sy, w = img.width, h = img.height;
	double sum[3], v;
	uint32_t p, a, r;
	if (div == 0) {
		for (i = 0; i < size * size; i++) div += matrix[i];
		if (div == 0) div = 1;
	}
	newimg(dimg, w, h);
	for (y = 0; y < h; y++)
		for (x = 0; x < w; x++) {
			sum[0] = sum[1] = sum[2] = 0;
			for (i = 0; i < size; i++)
				for (j = 0; j < size; j++) {
					sx = x + i - size / 2; sy = y + j - size / 2;
					sx = sx < 0 ? 0 : sx >= w ? w - 1 : sx;
					sy = sy < 0 ? 0 : sy >= h ? h - 1 : sy;
					p = img.bits[sy * w + sx];
					for (k = 0; k < 3; k++) sum[k] += matrix[i * size + j] * (p >> (8 * k) & 255);
				}
			a = img.bits[y * w + x] >> 24;
			for (k = 0, r = a << 24; k < 3; k++) {
				v = sum[k] / div + I0;
				/* Premultiplied: no channel above alpha. */
				r |= (uint32_t)(v < 0 ? 0 : v > a ? a : v + 0.5) << (8 * k);
			}
			dimg->bits[y * w + x] = r;
		}
}

void DrawHistogram(Image img, double rsat, double gsat, double bsat, int height)
{
	long count[256] = { 0 }, max = 0;
	double wsum = rsat + gsat + bsat;
	uint32_t p, a;
	int i, level, c = (int)(255 * rsat) << 16 | (int)(255 * gsat) << 8 | (int)(255 * bsat);
	if (wsum == 0 || img.width * img.height == 0) return;
	for (i = 0; i < img.width * img.height; i++) {
		p = img.bits[i];
		if ((a = p >> 24) == 0) continue;
		/* The level of the straight colour; the pixel is premultiplied. */
		level = (int)(((p >> 16 & 255) * rsat + (p >> 8 & 255) * gsat + (p & 255) * bsat) * 255 / a / wsum + 0.5);
		count[level > 255 ? 255 : level]++;
	}
	for (i = 0; i < 256; i++) if (count[i] > max) max = count[i];
	for (i = 0; i < 256 && max; i++)
		if (count[i])
			Line(i, fh - 1, i, fh - (int)((double)count[i] * height / max + 0.5), c);
}

using System;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Text;


namespace gkglPresenter {
	public partial class Filling : UserControl {
		class Polygon {
			List<Point> points = new List<Point>();
			int color = Color.White.ToArgb();
			Bitmap bmp;
			bool fill = false;
			bool textured = false;
			bool marked = false;

			public Bitmap Bmp { set { if (bmp != null) bmp.Dispose(); bmp = value; } }
			public bool Mark { set { marked = value; } }
			public Color Color { 
				get { return Color.FromArgb(color); }
				set { color = value.ToArgb(); } 
			}
			public bool Fill {
				get { return fill; }
				set { fill = value; }
			}
			public bool Textured {
				// Texture only shows when fill is on too, so turning fill off hides the texture
				// without losing the flag.
				get { return textured && fill; }
				// Turning texture on also forces fill and supplies a 32x32 blank bitmap if none is
				// set, so drawtextured always has an image.
				set { if (value == true) { fill = true; textured = true; if (bmp == null) bmp = new Bitmap(32, 32); } else textured = false; }
			}

			public static Polygon New(Color c) {
				var p = new Polygon();
				p.color = c.ToArgb();
				return p;
			}
			public static Polygon NewFilled(Color c) {
				var p = new Polygon();
				p.color = c.ToArgb();
				p.fill = true;
				return p;
			}
			public static Polygon NewTextured(Color c, Bitmap b) {
				var p = new Polygon();
				p.color = c.ToArgb();
				p.bmp = b;
				p.Textured = true;
				return p;
			}

			public void Add(Point p) { points.Add(p); }

			#region Draw
			void drawpoints() {
				foreach (var p in points)
					GKGL.Mark(p.X, p.Y, Color.LightGreen.ToArgb());
			}
			void drawnormal() {
				var prev = points[0];
				for (int i = 1; i < points.Count; i++) {
					var p = points[i];
					GKGL.Line(prev.X, prev.Y, p.X, p.Y, color);
					prev = p;
				}
				GKGL.Line(prev.X, prev.Y, points[0].X, points[0].Y, color);
			}
			void drawfill() {
				GKGL.FillPoly(points.ToArray(), color);
			}
			void drawtextured() {
				GKGL.FillPolyImg(points.ToArray(), bmp);
			}
			public void Draw() {
				// An empty polygon draws nothing; drawnormal and the one- and two-point cases read
				// points[0] and would fail on an empty list.
				if (points.Count == 0) return;
				if (fill == true && textured == false) drawfill();
				else if (fill == true && textured == true) drawtextured();
				else if (points.Count == 1) { var p = points[0]; GKGL.Line(p.X, p.Y, p.X, p.Y, color); }
				else if (points.Count == 2) { var p = points[0]; GKGL.Line(p.X, p.Y, points[1].X, points[1].Y, color); }
				else drawnormal();
				if (marked == true) drawpoints();
			}
			#endregion

			public void Move(int dx, int dy) {
				for (int i = 0; i < points.Count; i++)
					points[i] = new Point(points[i].X + dx, points[i].Y + dy);
			}

			public override string ToString() {
				var s = new StringBuilder("[");
				foreach (var p in points)
					s.Append(p.X + ", " + p.Y + "; ");
				// This removes the trailing "; "; with no points it would throw, but a polygon gets its
				// first point before the list shows it.
				s.Remove(s.Length - 2, 2);
				s.Append("]");
				return s.ToString();
			}
		}
		Polygon currpoly;
		List<Polygon> polygons = new List<Polygon>();
		Rectangle clippingrect;
		Rectangle markRect;
		TransformForm tform;

		int mode;
		Point cursorpos;
		int mousekey;
		int markstartx;
		int markstarty;
		int markend;
		void setclippingrect(Size si) { 
			// The clipping rectangle is two thirds of the canvas, centred; for 640x454 that is
			// 426x302 at (107,76).
			var s = new Size(si.Width*2/3, si.Height*2/3); 
			clippingrect = new Rectangle(new Point((si.Width - s.Width) / 2, (si.Height - s.Height) / 2), s); 
		}
		public Filling() {
			InitializeComponent();
			img.MouseClick += img_MouseClick;
			img.MouseDown += img_MouseDown;
			img.MouseUp += img_MouseUp;
			img.MouseMove += img_MouseMove;
			img.Paint += img_Paint;
			img.Resize += img_Resize;

			setclippingrect(img.Size);
			objlist.DataSource = polygons;
			redraw();
		}
		void img_Resize(object sender, EventArgs e) { setclippingrect(((Control)sender).Size); }
		void img_Paint(object sender, PaintEventArgs e) { redraw(); } //odsiwerzenie przy zasłanianiu


		void addpolygon(Polygon p) {
			polygons.Add(p);
		}
		void drawobjects() {
			foreach (var p in polygons)
				p.Draw();
		}

		void setbcolor(Color c) {
			bcolor.BackColor = c;
			// The text colour is switched to stay readable on the picked background.
			if (c.GetBrightness() < 0.5)
				bcolor.ForeColor = Color.White;
			else
				bcolor.ForeColor = Color.Black;
			var p = objlist.SelectedItem as Polygon;
			if (p != null) { p.Color = c; redraw(); }
		}
		void Filling_Load(object sender, EventArgs e) {
			setbcolor(Color.White);
		}

		void Filling_Paint(object sender, PaintEventArgs e) {
			redraw();
		}

		void stopsettingpts() {
			mode = 0;
			redraw();
		}

		void addpolypoint(Point p) {
			currpoly.Add(p);
			refreshlistbox();
		}

		void img_MouseUp(object _sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left && cbMark.Checked) { 
				markRect.Width = e.X - markRect.X;
				markRect.Height = e.Y - markRect.Y;
				markend = 1;
				mousekey = 0;
				redraw();
			} else { 
				mousekey = 0; refreshlistbox(); 
			}
		}

		void img_MouseDown(object sender, MouseEventArgs e) {
			// A right press sets mousekey to exactly 1 and clears the other bits, so the checks
			// for mousekey == 1 mean only the right button is down.
			// Under Mono e.Button carries every button that is down, not only the one just pressed,
			// so a right button already held (bit 1) is taken out to see the new press as on .NET.
			var button = (mousekey & 1) == 1 ? e.Button & ~MouseButtons.Right : e.Button;
			if (button == MouseButtons.Right)
				mousekey = 1;
			if (button == MouseButtons.Left)
				mousekey |= 2;
			if (button == MouseButtons.Middle)
				mousekey |= 4;
			markstartx = e.X;
			markstarty = e.Y;
			
			if (button == MouseButtons.Left && cbMark.Checked) {
				markRect.X = e.X;
				markRect.Y = e.Y;
				markRect.Width = 0;
				markend = 0;
			}
		}
		Bitmap getBitmap(string s) {
			// Any failure to load the file falls back to a blank 32x32 bitmap, so a wrong path in
			// the text box never throws.
			// The picture is copied into a 32-bit bitmap: under Mono, libgdiplus cannot lock a palette
			// image (8-bit BMP, palette PNG) as 32bpp PArgb for the texture fill and throws while
			// drawing. The copy also lets the file go.
			try { using (var i = Image.FromFile(s)) return new Bitmap(i); }
			catch (Exception) { return new Bitmap(32, 32); }
		}
		void img_MouseClick(object _sender, MouseEventArgs e) {
			// A right-button click ends a drag, so it must not add points; while marking, clicks
			// only define the region.
			if (mousekey == 1 || cbMark.Checked) return;
			if (e.Button == MouseButtons.Middle && mode == 0) {
				if (rbff4.Checked)
					GKGL.FloodFill4(e.X, e.Y, bcolor.BackColor.ToArgb());
				else
					GKGL.FloodFill8(e.X, e.Y, bcolor.BackColor.ToArgb());
				GKGL.Swap();
				return;
			}
			else if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Middle) {
				if (mode == 0) {
					setselection(-1);
					mode = 1; 
					// Fill without texture gives a flat fill, fill with texture gives a bitmap
					// fill, and anything else gives an outline polygon in the chosen colour.
					if (cbfillpoly.Checked && !cbtexpoly.Checked) currpoly = Polygon.NewFilled(bcolor.BackColor);
					else if (cbfillpoly.Checked && cbtexpoly.Checked) currpoly = Polygon.NewTextured(bcolor.BackColor, getBitmap(bmpsource.Text));
					else currpoly = Polygon.New(bcolor.BackColor);
					// The polygon is listed as soon as it is started, so its later points show up
					// at once in drawing and in the list.
					polygons.Add(currpoly);
					addpolypoint(e.Location);
					cursorpos = e.Location;
					return;
				}
			}
			if (mode == 1) {
				if (e.Button == MouseButtons.Left) { addpolypoint(e.Location); }
				if (e.Button == MouseButtons.Middle) { stopsettingpts(); }
			}
		}

		void img_MouseMove(object _sender, MouseEventArgs e) {
			// markRect.Width of -1 is the sentinel set when marking is switched on; it stops the
			// drag-resize until the first left press resets Width to 0.
			if (cbMark.Checked && markend == 0 && markRect.Width != -1) {
				markRect.Width = e.X - markRect.X;
				markRect.Height = e.Y - markRect.Y;
				redraw();
			} else {
				if (mode != 0 && mousekey == 0) { redraw(); cursorpos = e.Location; }
				// dx and dy are measured from the previous move event, since markstartx/markstarty
				// are reset at the end; each move applies only the step, e.g. from (10,10) to
				// (13,8) gives dx 3, dy -2.
				int dx = e.X - markstartx, dy = e.Y - markstarty;
				if (objlist.SelectedItem != null && mousekey == 1 && mode == 0) {
					var p = objlist.SelectedItem as Polygon;
					p.Move(dx, dy);
					redraw();
				}
				else if (bcut.Checked || (cbMark.Checked && mousekey>0)) {
					// With the right button alone, the clipping rectangle moves; with bit 1 set
					// together with other buttons, it or the mark region is inflated instead.
					if (mousekey == 1 && bcut.Checked)
						clippingrect.Offset(dx, dy);
					else if ((mousekey&1) == 1)
						if(cbMark.Checked)
							markRect.Inflate(dx, dy);
						else
							clippingrect.Inflate(dx, dy);
					else if ((mousekey&4) == 4 && cbMark.Checked)
						markRect.Offset(dx, dy);
					redraw();
				}
				else if (mousekey == 1 && mode == 1) {
					addpolypoint(e.Location);
					redraw();
				}
				// Updating the anchor after every move keeps Offset and Inflate incremental;
				// skipping it would make each event add the whole distance from the press again.
				markstartx = e.X;
				markstarty = e.Y;
				mousepos.Text = e.Location.ToString();
			}
		}

		void bcolor_Click(object sender, EventArgs e) {
			var d = new ColorForm(bcolor.BackColor);
			if (d.ShowDialog() == DialogResult.OK)
				setbcolor(d.Color);
			d.Dispose();
		}
		void drawsite() {
			int step = (int)sitepix.Value;
			int i = step;
			while (i < img.Height) {
				GKGL.Line(0, i, img.Width - 1, i, 3355443); i += step;
			}
			i = step;
			while (i < img.Width) {
				GKGL.Line(i, 0, i, img.Height - 1, 3355443); i += step;
			}

		}
		void cbsite_CheckedChanged(object sender, EventArgs e) {
			pixpanel.Enabled = cbsite.Checked;
			redraw();
		}
		void refreshlistbox() {
			// Setting DataSource to null first makes the list box rebind, because the same List
			// instance would not refresh it.
			// Rebinding selects the list's remembered position, so the handler is off until the
			// polygon that was selected is selected again.
			var sel = objlist.SelectedItem as Polygon;
			objlist.SelectedIndexChanged -= objlist_SelectedIndexChanged;
			objlist.DataSource = null;
			// Mono selects the list's remembered position again on rebinding, and throws when the
			// list has shrunk below it, so that position is brought back into the list first.
			var cm = (CurrencyManager)objlist.BindingContext[polygons];
			if (cm.Position >= polygons.Count) cm.Refresh();
			objlist.DataSource = polygons;
			setselection(polygons.IndexOf(sel));
		}
		/// <summary>
		/// Selects row i (-1 for none) without the handler, which would put the current settings on
		/// the polygon of a row that the user did not pick.
		/// </summary>
		void setselection(int i) {
			objlist.SelectedIndexChanged -= objlist_SelectedIndexChanged;
			objlist.SelectedIndex = i;
			// Under Mono -1 moves the list's currency position to row 0, which selects that row;
			// from there a second -1 is kept.
			objlist.SelectedIndex = i;
			objlist.SelectedIndexChanged += objlist_SelectedIndexChanged;
		}

		Bitmap getMarkRectBmp() {
			if (markRect.Width > 0 && markRect.Height > 0)
				return GKGL.GetFromScreen(markRect);
			else
				return null;
		}
		
		/// <summary>
		/// Each operation gets the output of the one before, so the order in Operations decides the
		/// result; the final image is centred on the mark region.
		/// </summary>
		void drawTransforms(Graphics g, ref Bitmap bmp) { 
			var ops = tform.Operations;
			foreach (var op in ops) {
				var prev = bmp;
				bmp = op.Do(bmp);
				prev.Dispose();
			}
			var rw = markRect.Right - markRect.Left;
			var rh = markRect.Bottom - markRect.Top;
			g.DrawImage(bmp, new Point((rw - bmp.Width)/2 + markRect.Left, (rh - bmp.Height)/2 + markRect.Top));
		}

		void redraw() {
			// Each redraw starts a new frame, and the order matters: clipping is set before
			// anything is drawn, objects go on top of the grid, and Swap shows the frame.
			GKGL.Init(img.Handle, 0, 0);
			if (bcut.Checked) {
				GKGL.SetClippingRect(clippingrect.Left, clippingrect.Top, clippingrect.Right, clippingrect.Bottom);
				GKGL.Line(clippingrect.Left, clippingrect.Top, clippingrect.Right, clippingrect.Top, Color.Red.ToArgb());
				GKGL.Line(clippingrect.Right, clippingrect.Top, clippingrect.Right, clippingrect.Bottom, Color.Red.ToArgb());
				GKGL.Line(clippingrect.Left, clippingrect.Bottom, clippingrect.Right, clippingrect.Bottom, Color.Red.ToArgb());
				GKGL.Line(clippingrect.Left, clippingrect.Top, clippingrect.Left, clippingrect.Bottom, Color.Red.ToArgb());
			}
			else GKGL.SetClippingRect(0, 0, 0, 0);
			if (cbsite.Checked) drawsite();
			if (mode != 0) GKGL.Mark(cursorpos.X, cursorpos.Y, Color.Red.ToArgb());
			drawobjects();
			Graphics g = Graphics.FromHwnd(img.Handle);
			if (tform != null && tform.IsShow) {
				var bmp = getMarkRectBmp();
				// Swap must come before drawTransforms, otherwise the buffered frame would cover
				// the transformed image drawn through Graphics.
				GKGL.Swap();
				if(bmp != null) drawTransforms(g, ref bmp);
				tform.DrawHistogram(bmp);
				// DrawHistogram leaves the bitmap locked.
				if (bmp != null) { GKGL.UnlockBitmap(bmp); bmp.Dispose(); }
			} else {
				GKGL.Swap();
			}

			var pen = new Pen(Color.Cyan);
			pen.DashStyle = DashStyle.Dash;
			g.DrawRectangle(pen, markRect);
			pen.Dispose();
			g.Dispose();

			GKGL.ReleaseImgs();
			
		}
		void bcut_CheckedChanged(object sender, EventArgs e) {
			redraw();
		}

		void sitepix_ValueChanged(object sender, EventArgs e) {
			redraw();
		}

		void del_Click(object sender, EventArgs e) {
			if (objlist.SelectedIndex != -1) {
				polygons.RemoveAt(objlist.SelectedIndex);
				redraw();
				refreshlistbox();
			}
		}

		void delall_Click(object sender, EventArgs e) {
			stopsettingpts();
			polygons.Clear();
			redraw();
			refreshlistbox();
		}

		void objlist_SelectedIndexChanged(object sender, EventArgs e) {
			var p = objlist.SelectedItem as Polygon;
			if (p != null) {
				foreach (var pg in polygons)
					pg.Mark = false;
				p.Mark = true;
				// Selecting a polygon applies the current fill, texture and bitmap settings to it.
				p.Fill = cbfillpoly.Checked;
				p.Textured = cbfillpoly.Checked && cbtexpoly.Checked;
				p.Bmp = getBitmap(bmpsource.Text);
				redraw();
			}
		}

		void cbfillpoly_CheckedChanged(object sender, EventArgs e) {
			var p = objlist.SelectedItem as Polygon;
			if (p != null) { p.Fill = cbfillpoly.Checked; }
			stopsettingpts();
			if (cbfillpoly.Checked == false) cbtexpoly.Enabled = false;
			else { 
				cbtexpoly.Enabled = true; }
		}

		void cbtexpoly_CheckedChanged(object sender, EventArgs e) {
			var p = objlist.SelectedItem as Polygon;
			if (p != null) { p.Textured = cbtexpoly.Checked; }
			stopsettingpts();
		}

		void selectbmp_Click(object sender, EventArgs e) {
			if(openFileDialog.ShowDialog() == DialogResult.OK) {
				bmpsource.Text = openFileDialog.FileName;
			}
		}

		void bmpsource_TextChanged(object sender, EventArgs e) {
			var p = objlist.SelectedItem as Polygon;
			if (p != null && p.Textured) p.Bmp = getBitmap(bmpsource.Text);
			redraw();
		}

		void cbMark_CheckedChanged(object sender, EventArgs e) {
			// Width -1 marks "no region yet": getMarkRectBmp returns null for it, and MouseMove
			// skips rubber-band resizing until a press starts a new region.
			if(cbMark.Checked) markRect = new Rectangle(0,0,-1,0);
		}

		void transformB_Click(object sender, EventArgs e) {
			tform = new TransformForm(this);
			tform.Show();
			transformB.Enabled = false;
		}
		public void CloseTransformWin() {
			tform = null;
			transformB.Enabled = true;
		}
	}
}

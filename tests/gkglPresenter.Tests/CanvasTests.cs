/*
 * Drives a fresh main window per test through the Window helper, drawing polygons by clicks and
 * toggling controls as a user would, then checks the object list text and single pixels of the
 * rendered frame. xUnit makes a new instance per test and disposes it afterwards, so drawings
 * never carry over between tests.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;
using gkglPresenter;

public class CanvasTests : System.IDisposable
{
    /// <summary>
    /// RGB values without alpha, as Window.Frame returns them.
    /// </summary>
    const int White = 0xffffff, Black = 0, Red = 0xff0000, Grid = 0x333333;
    readonly Window w = new Window();

    public void Dispose() { w.Dispose(); }

    ListBox List { get { return w.C<ListBox>("objlist"); } }

    /// <summary>
    /// Pump lets the repaint caused by the selection change finish before pixels are read; -1
    /// clears the selection.
    /// </summary>
    void Select(int i)
    {
        List.SelectedIndex = i;
        Window.Pump();
    }

    [Fact]
    public void OutlinePolygonStaysAnOutlineWhenSelected()
    {
        w.Check("cbfillpoly", false);
        w.Polygon(50, 50, 150, 50, 150, 150, 50, 150);
        // Vertices appear in click order; the closing middle click at the first point adds none.
        Assert.Equal("[50, 50; 150, 50; 150, 150; 50, 150]", List.Items[0].ToString());
        Select(0);
        Assert.Equal(White, Window.Frame(100, 50));
        Assert.Equal(White, Window.Frame(50, 100));
        Assert.Equal(Black, Window.Frame(100, 100));
    }

    [Fact]
    public void StartingAPolygonLeavesTheOthersAsTheyWere()
    {
        w.Check("cbfillpoly", false);
        w.Polygon(50, 50, 150, 50, 150, 150, 50, 150);
        w.Check("cbfillpoly", true);
        w.Check("cbtexpoly", false);
        w.Polygon(200, 200, 300, 200, 300, 300);
        Select(1);
        // Clicking while the filled triangle is selected starts a new polygon; the outline square
        // must still stay unfilled.
        w.Click(MouseButtons.Left, 400, 50);
        Assert.Equal(Black, Window.Frame(100, 100));
    }

    [Fact]
    public void FilledPolygonCoversItsInside()
    {
        w.Check("cbtexpoly", false);
        w.Polygon(50, 50, 150, 50, 100, 150);
        Assert.Equal(White, Window.Frame(100, 100));
        // The left edge runs from (50,50) to (100,150), so at y = 140 it is at x = 95 and (60,140)
        // lies outside.
        Assert.Equal(Black, Window.Frame(60, 140));
    }

    [Fact]
    public void TexturedPolygonTilesThePictureFromItsCorner()
    {
        var file = Path.Combine(Path.GetTempPath(), "gkgl-texture.png");
        using (var b = new Bitmap(2, 2)) {
            b.SetPixel(0, 0, Color.Red);
            b.SetPixel(1, 0, Color.Lime);
            b.SetPixel(0, 1, Color.Blue);
            b.SetPixel(1, 1, Color.Yellow);
            b.Save(file);
        }
        w.C<TextBox>("bmpsource").Text = file;
        w.Polygon(41, 41, 121, 41, 121, 121, 41, 121);
        // (61,61) is 20 pixels, an even count, from the corner (41,41) on both axes, so it takes
        // texel (0,0), red; one more on x gives texel (1,0).
        Assert.Equal(Red, Window.Frame(61, 61));
        Assert.Equal(0x00ff00, Window.Frame(62, 61));
        Assert.Equal(0x0000ff, Window.Frame(61, 62));
        Assert.Equal(0xffff00, Window.Frame(62, 62));
        // A palette picture (an 8-bit BMP) textures too.
        var indexed = Path.Combine(Path.GetTempPath(), "gkgl-indexed.bmp");
        // Relies on the new bitmap's pixels using palette entry 0.
        using (var b = new Bitmap(2, 2, PixelFormat.Format8bppIndexed)) {
            var palette = b.Palette;
            palette.Entries[0] = Color.Red;
            b.Palette = palette;
            b.Save(indexed, ImageFormat.Bmp);
        }
        w.C<TextBox>("bmpsource").Text = indexed;
        w.Polygon(200, 41, 280, 41, 280, 121);
        Assert.Equal(Red, Window.Frame(270, 60));
    }

    [Fact]
    public void DefaultSettingsTextureWithTheWhitePlaceholder()
    {
        w.Polygon(50, 50, 150, 50, 150, 150, 50, 150);
        Assert.Equal(White, Window.Frame(100, 100));
    }

    [Fact]
    public void RightDragWhileDrawingAddsPoints()
    {
        w.Click(MouseButtons.Left, 50, 50);
        // Drag raises moves at (100,75) and (100,100); each move adds a point, while the press at
        // (100,50) adds none.
        w.Drag(MouseButtons.Right, 100, 50, 100, 100);
        w.Click(MouseButtons.Middle, 50, 50);
        Assert.Equal("[50, 50; 100, 75; 100, 100]", List.Items[0].ToString());
    }

    [Fact]
    public void SelectedPolygonIsMarkedAndRightDragMovesIt()
    {
        w.Check("cbtexpoly", false);
        w.Polygon(50, 50, 150, 50, 150, 150, 50, 150);
        Select(0);
        Assert.Equal(Color.LightGreen.ToArgb() & 0xffffff, Window.Frame(53, 50));
        w.Drag(MouseButtons.Right, 100, 100, 130, 100);
        // The 30-pixel drag shifts the square to 80..180, so (170,100) is inside and (60,100)
        // outside.
        Assert.Equal(White, Window.Frame(170, 100));
        Assert.Equal(Black, Window.Frame(60, 100));
    }

    [Fact]
    public void DeleteRemovesTheSelectedAndDeleteAllTheRest()
    {
        w.Check("cbtexpoly", false);
        w.Polygon(10, 10, 60, 10, 60, 60);
        w.Polygon(100, 100, 160, 100, 160, 160);
        Select(0);
        w.C<Button>("del").PerformClick();
        Assert.Single(List.Items);
        Assert.Equal(Black, Window.Frame(50, 20));
        Assert.Equal(White, Window.Frame(150, 110));
        w.C<Button>("delall").PerformClick();
        Assert.Empty(List.Items);
        Assert.Equal(Black, Window.Frame(150, 110));
    }

    [Fact]
    public void ColourSetsTheSelectedAndTheNextPolygons()
    {
        w.Check("cbtexpoly", false);
        w.Polygon(10, 10, 60, 10, 60, 60);
        Select(0);
        Window.Answer<ColorForm>(d => {
            Window.Get<NumericUpDown>(d, "nG").Value = 0;
            Window.Get<NumericUpDown>(d, "nB").Value = 0;
        }, w.C<Button>("bcolor").PerformClick);
        // Only G and B are zeroed, so red here needs the dialog's red to be at 255.
        Assert.Equal(Red, Window.Frame(50, 20));
        w.Polygon(100, 100, 160, 100, 160, 160);
        // The chosen colour also applies to polygons drawn later.
        Assert.Equal(Red, Window.Frame(150, 110));
    }

    [Fact]
    public void MiddleClickFloodFillsWithFourOrEightNeighbours()
    {
        w.Check("cbfillpoly", false);
        w.Polygon(100, 20, 180, 100, 100, 180, 20, 100);
        // With no polygon in progress a middle click flood-fills; 4 neighbours stay inside the
        // outline diamond.
        w.Click(MouseButtons.Middle, 100, 100);
        Assert.Equal(White, Window.Frame(100, 60));
        Assert.Equal(Black, Window.Frame(30, 30));
        w.Filling.Invalidate();
        Window.Pump();
        // The fill does not survive a repaint.
        Assert.Equal(Black, Window.Frame(100, 60));
        w.C<RadioButton>("rbff8").Checked = true;
        w.Click(MouseButtons.Middle, 100, 100);
        // 8 neighbours can step diagonally across the one-pixel diagonal edges and leak out to
        // (30,30).
        Assert.Equal(White, Window.Frame(30, 30));
    }

    [Fact]
    public void GridIsDrawnAtTheChosenStep()
    {
        w.Check("cbsite", true);
        w.C<NumericUpDown>("sitepix").Value = 50;
        Window.Pump();
        // A step of 50 puts lines at x = 50, 100 and y = 50; (51,7) is just off them.
        Assert.Equal(Grid, Window.Frame(50, 7));
        Assert.Equal(Grid, Window.Frame(100, 7));
        Assert.Equal(Grid, Window.Frame(7, 50));
        Assert.Equal(Black, Window.Frame(51, 7));
    }

    [Fact]
    public void ClippingKeepsDrawingInsideTheRedRectangleThatRightDragMoves()
    {
        w.Check("cbtexpoly", false);
        w.Check("bcut", true);
        // Rectangle is a struct, so r keeps the starting position after the drag below.
        var r = Window.Get<Rectangle>(w.Filling, "clippingrect");
        w.Polygon(0, r.Top + 20, r.Left + 40, r.Top + 20, r.Left + 40, r.Top + 60, 0, r.Top + 60);
        Select(-1);
        // The square crosses the clip's left side: the part outside is cut, the inside filled, the
        // border red.
        Assert.Equal(Black, Window.Frame(r.Left - 2, r.Top + 30));
        Assert.Equal(White, Window.Frame(r.Left + 5, r.Top + 30));
        Assert.Equal(Red, Window.Frame(r.Left, r.Top + 5));
        // Moves the rectangle by (20,10): its left border goes to r.Left + 20, leaving (r.Left +
        // 5, r.Top + 30) outside.
        w.Drag(MouseButtons.Right, 300, 300, 320, 310);
        Assert.Equal(Red, Window.Frame(r.Left + 20, r.Top + 15));
        Assert.Equal(Black, Window.Frame(r.Left + 5, r.Top + 30));
    }

    [Fact]
    public void RightHeldWithASecondPressInflatesTheClippingRectangle()
    {
        w.Check("bcut", true);
        var r = Window.Get<Rectangle>(w.Filling, "clippingrect");
        // As Mono raises them: the second press carries both buttons.
        var both = MouseButtons.Right | MouseButtons.Left;
        // Raised by hand because Drag cannot make a second press before the release.
        w.Raise("MouseDown", MouseButtons.Right, 300, 300);
        w.Raise("MouseDown", both, 300, 300);
        w.Raise("MouseMove", both, 330, 320);
        w.Raise("MouseUp", both, 330, 320);
        Window.Pump();
        // The (30,20) move inflates by 30 on the left and right and 20 on the top and bottom,
        // putting the left border at r.Left - 30.
        Assert.Equal(Rectangle.Inflate(r, 30, 20), Window.Get<Rectangle>(w.Filling, "clippingrect"));
        Assert.Equal(Red, Window.Frame(r.Left - 30, r.Top + 5));
    }

    [Fact]
    public void MarkingTakesTheLeftDragAndNoClicks()
    {
        w.Check("cbMark", true);
        w.Drag(MouseButtons.Left, 30, 40, 130, 90);
        // 130 - 30 = 100 wide and 90 - 40 = 50 high.
        Assert.Equal(new Rectangle(30, 40, 100, 50), Window.Get<Rectangle>(w.Filling, "markRect"));
        Assert.Empty(List.Items);
    }
}

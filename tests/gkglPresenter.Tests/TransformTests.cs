/*
 * Each test rebuilds the scene in the constructor, opens TransformForm through transformB and
 * fetches it from the Filling by reflection. Operations are added by answering their dialogs with
 * Window.Answer and are listed in t.Operations; most checks read the real screen, while the
 * histogram check reads the gkgl frame.
 */
using System;
using System.Windows.Forms;
using Xunit;
using gkglPresenter;

/// <summary>
/// A white bar, canvas (60,60)-(140,89), under the marked region (40,40)-(160,160), with the
/// transform window open; the result is read off the screen over the region.
/// </summary>
public class TransformTests : IDisposable
{
    const int White = 0xffffff, Black = 0;
    readonly Window w = new Window();
    /// <summary>
    /// Set once the constructor has opened the window; Dispose closes it before the main window.
    /// </summary>
    readonly TransformForm t;

    public TransformTests()
    {
        // Texture off makes the bar plain white, so pixel checks see no texture pattern.
        w.Check("cbtexpoly", false);
        w.Polygon(60, 60, 140, 60, 140, 90, 60, 90);
        w.Check("cbMark", true);
        w.Drag(MouseButtons.Left, 40, 40, 160, 160);
        w.C<Button>("transformB").PerformClick();
        t = Window.Get<TransformForm>(w.Filling, "tform");
        // Lets the transform window show and draw the region before any test reads the screen.
        Window.Pump();
    }

    public void Dispose()
    {
        t.Close();
        w.Dispose();
    }

    Button B(string name) { return Window.Get<Button>(t, name); }

    /// <summary>
    /// button lets a test answer with Cancel instead of OK.
    /// </summary>
    void Translate(int dx, int dy, string button = "OK")
    {
        Window.Answer<TranslateDialog>(d => {
            Window.Get<NumericUpDown>(d, "nX").Value = dx;
            Window.Get<NumericUpDown>(d, "nY").Value = dy;
        }, B("buttonTransl").PerformClick, button);
    }

    void Scale(decimal s, bool filter)
    {
        Window.Answer<ScaleDialog>(d => {
            Window.Get<NumericUpDown>(d, "nX").Value = s;
            Window.Get<NumericUpDown>(d, "nY").Value = s;
            Window.Get<CheckBox>(d, "cbFilter").Checked = filter;
        }, B("buttonScale").PerformClick);
    }

    /// <summary>
    /// Sets only the outputs of the first two rows, to 255 then 0; the inputs keep the dialog's
    /// values, and the expected results show this inverts the channel.
    /// </summary>
    void Curve(string button)
    {
        Window.Answer<FilterXDialog>(d => {
            var g = Window.Get<DataGridView>(d, "dgv");
            g[1, 0].Value = "255";
            g[1, 1].Value = "0";
        }, B(button).PerformClick);
    }

    [Fact]
    public void TranslationMovesTheRegion()
    {
        Assert.Equal(Black, w.Screen(150, 70));
        Translate(30, 0);
        Assert.Equal("Translacja [30; 0]", t.Operations[0].ToString());
        // The bar ends at x = 140; shifted by 30 it covers (150,70).
        Assert.Equal(White, w.Screen(150, 70));
    }

    [Fact]
    public void DialogClosedWithCancelAddsNothing()
    {
        Translate(30, 0, "Cancel");
        Assert.Empty(t.Operations);
    }

    [Fact]
    public void ScalingTakesTheNearestPixelOrFiltersWithZFiltrem()
    {
        Scale(1.5m, false);
        // Nearest-pixel scaling leaves a hard edge at x = 39; the filtered run below must give a
        // partial red there.
        Assert.Equal(White, w.Screen(50, 70));
        Assert.Equal(Black, w.Screen(39, 70));
        // Clears the first scaling so the second starts from the unscaled region.
        B("buttonDelAll").PerformClick();
        Scale(1.5m, true);
        Assert.InRange(w.Screen(39, 70) >> 16, 20, 80);
    }

    [Fact]
    public void RotationTurnsTheRegionAboutItsCentre()
    {
        Window.Answer<RotateDialog>(d => Window.Get<NumericUpDown>(d, "nAngle").Value = 90,
            B("buttonRotate").PerformClick);
        // A quarter turn about the region centre (100,100) stands the bar upright, covering
        // (125,120) and uncovering (70,70).
        Assert.Equal(White, w.Screen(125, 120));
        Assert.Equal(Black, w.Screen(70, 70));
    }

    [Theory]
    [InlineData("buttonFR", 0x00ffff, 0xff0000)]
    [InlineData("buttonFG", 0xff00ff, 0x00ff00)]
    [InlineData("buttonFB", 0xffff00, 0x0000ff)]
    [InlineData("buttonRGB", Black, White)]
    public void CurveFiltersInvertTheirChannels(string button, int bar, int background)
    {
        Curve(button);
        // Inverting one channel turns the white bar into white without it and the black background
        // into that channel alone.
        Assert.Equal(bar, w.Screen(100, 70));
        Assert.Equal(background, w.Screen(100, 120));
    }

    [Fact]
    public void CurveTakesItsPointsInAnyOrderAndLeavesOutBadRows()
    {
        Window.Answer<FilterXDialog>(d => {
            var g = Window.Get<DataGridView>(d, "dgv");
            g[0, 0].Value = "255";
            g[1, 0].Value = "0";
            g[0, 1].Value = "0";
            g[1, 1].Value = "255";
            g.Rows.Add("x", "10");
        }, B("buttonRGB").PerformClick);
        // The points stay in entry order in the text, and the row with x is dropped.
        Assert.Equal("Filtr R+G+B [(255, 0)(0, 255)]", t.Operations[0].ToString());
        Assert.Equal(Black, w.Screen(100, 70));
        Assert.Equal(White, w.Screen(100, 120));
    }

    [Fact]
    public void MatrixFilterOfOnesBlurs()
    {
        Window.Answer<MatrixDialog>(d => { }, B("buttonFM").PerformClick);
        // If the bar starts at row 60, three of the nine taps at row 59 are white: 3 * 255 / 9 =
        // 85.
        Assert.InRange(w.Screen(100, 59) >> 16, 80, 90);
    }

    [Fact]
    public void MatrixKernelColumnsRunAlongX()
    {
        // The grid indexer is [column, row]; the lone 1 at column 2, row 1 makes each pixel take
        // its right neighbour, shifting the bar one pixel left.
        Window.Answer<MatrixDialog>(d => {
            var g = Window.Get<DataGridView>(d, "dgv");
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    g[i, j].Value = i == 2 && j == 1 ? "1" : "0";
        }, B("buttonFM").PerformClick);
        Assert.Equal(White, w.Screen(59, 70));
        Assert.Equal(Black, w.Screen(140, 70));
    }

    [Fact]
    public void MatrixFilterDividesByTheGivenDivisorAndAddsI0()
    {
        Window.Answer<MatrixDialog>(d => {
            Window.Get<NumericUpDown>(d, "nDiv").Value = 3;
            Window.Get<NumericUpDown>(d, "nI0").Value = 100;
        }, B("buttonFM").PerformClick);
        // On black, 0 / 3 + 100 gives 100 = 0x64 per channel; at row 59, 3 * 255 / 3 + 100 is held
        // at white.
        Assert.Equal(0x646464, w.Screen(100, 120));
        Assert.Equal(White, w.Screen(100, 59));
    }

    [Fact]
    public void OperationsRunInTheirOrder()
    {
        Translate(30, 0);
        Scale(0.5m, false);
        // The check at (100,92) depends on the translation running before the scaling.
        Assert.Equal(White, w.Screen(100, 92));
    }

    [Fact]
    public void DeleteRemovesTheSelectedOperationAndDeleteAllTheRest()
    {
        Translate(30, 0);
        Scale(0.5m, false);
        Window.Get<ListBox>(t, "operStack").SelectedIndex = 0;
        B("buttonDel").PerformClick();
        // Index 0 is the translation, so only the scaling remains.
        Assert.StartsWith("Skalowanie", Assert.Single(t.Operations).ToString());
        B("buttonDelAll").PerformClick();
        Window.Pump();
        Assert.Empty(t.Operations);
        // With no operations left the region shows the original bar.
        Assert.Equal(White, w.Screen(100, 70));
    }

    [Fact]
    public void WyswietlajOffHidesTheResult()
    {
        Curve("buttonRGB");
        Assert.Equal(White, w.Screen(100, 120));
        Window.Get<CheckBox>(t, "cbShow").Checked = false;
        Window.Pump();
        // With cbShow off the untransformed black background shows again.
        Assert.Equal(Black, w.Screen(100, 120));
    }

    [Fact]
    public void HistogramCountsTheChosenChannelAndNothingWithoutARegion()
    {
        w.C<ListBox>("objlist").SelectedIndex = 0;
        Window.Answer<ColorForm>(d => {
            Window.Get<NumericUpDown>(d, "nG").Value = 128;
            Window.Get<NumericUpDown>(d, "nB").Value = 0;
        }, w.C<Button>("bcolor").PerformClick);
        // The bar is now 255 red, 128 green and 0 blue; histogram types 0 to 3 draw in red, green,
        // blue and white.
        var type = Window.Get<ComboBox>(t, "histogramType");
        int h = Window.Get<Panel>(t, "img").Height;
        int[] level = { 255, 128, 0, 128 }, colour = { 0xff0000, 0x00ff00, 0x0000ff, White };
        for (int i = 0; i < 4; i++) {
            type.SelectedIndex = i;
            Window.Pump();
            Assert.Equal(colour[i], Window.Frame(0, 0));
            Assert.Equal(colour[i], Window.Frame(level[i], h - 1));
            // Level 0 holds the most pixels and reaches the top; the others stay low.
            Assert.Equal(level[i] == 0 ? colour[i] : Black, Window.Frame(level[i], h / 2));
            Assert.Equal(Black, Window.Frame(200, h - 1));
        }
        // Turning marking off and on drops the region, leaving an empty histogram.
        w.Check("cbMark", false);
        w.Check("cbMark", true);
        w.Filling.Invalidate();
        Window.Pump();
        Assert.Equal(Black, Window.Frame(0, h - 1));
    }

    [Fact]
    public void ClosingTheWindowEnablesPrzeksztalcajAgain()
    {
        // transformB stays disabled while the transform window is open.
        Assert.False(w.C<Button>("transformB").Enabled);
        t.Close();
        Window.Pump();
        Assert.True(w.C<Button>("transformB").Enabled);
    }
}

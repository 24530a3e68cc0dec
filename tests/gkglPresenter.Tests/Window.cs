using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using gkglPresenter;

/// <summary>
/// The main window as Program starts it, driven as a user would: mouse events go to the canvas
/// panel, check boxes and buttons are set and clicked, dialogs are answered when they open.
/// </summary>
public class Window : IDisposable
{
    public readonly Form1 Form = new Form1();
    public readonly Filling Filling;
    public readonly Panel Img;

    public Window()
    {
        Form.Show();
        Filling = Get<Filling>(Form, "filling");
        Img = Get<Panel>(Filling, "img");
        Pump();
    }

    public void Dispose()
    {
        Form.Close();
        Form.Dispose();
        Pump();
    }

    public static T Get<T>(object o, string field)
    {
        return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    /// <summary>A control of the Filling by its designer name.</summary>
    public T C<T>(string name)
    {
        return Get<T>(Filling, name);
    }

    public static void Pump()
    {
        for (int i = 0; i < 10; i++) {
            Application.DoEvents();
            Thread.Sleep(5);
        }
    }

    public void Raise(string ev, MouseButtons b, int x, int y)
    {
        typeof(Control).GetMethod("On" + ev, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(Img, new object[] { new MouseEventArgs(b, 1, x, y, 0) });
    }

    /// <summary>Press, click and release, in the order WinForms raises them.</summary>
    public void Click(MouseButtons b, int x, int y)
    {
        Raise("MouseDown", b, x, y);
        Raise("MouseClick", b, x, y);
        Raise("MouseUp", b, x, y);
        Pump();
    }

    public void Drag(MouseButtons b, int x1, int y1, int x2, int y2)
    {
        Raise("MouseDown", b, x1, y1);
        Raise("MouseMove", b, (x1 + x2) / 2, (y1 + y2) / 2);
        Raise("MouseMove", b, x2, y2);
        Raise("MouseClick", b, x2, y2);
        Raise("MouseUp", b, x2, y2);
        Pump();
    }

    /// <summary>Left clicks on the points, then a middle click ends the polygon.</summary>
    public void Polygon(params int[] xy)
    {
        for (int i = 0; i < xy.Length; i += 2)
            Click(MouseButtons.Left, xy[i], xy[i + 1]);
        Click(MouseButtons.Middle, xy[0], xy[1]);
    }

    public void Check(string name, bool value)
    {
        C<CheckBox>(name).Checked = value;
        Pump();
    }

    /// <summary>The RGB of a pixel of the current gkgl frame.</summary>
    public static int Frame(int x, int y)
    {
        return GKGL.GetFromScreen(new Rectangle(x, y, 1, 1)).GetPixel(0, 0).ToArgb() & 0xffffff;
    }

    /// <summary>The RGB of a canvas pixel as the screen shows it.</summary>
    public int Screen(int x, int y)
    {
        var b = new Bitmap(1, 1);
        using (var g = Graphics.FromImage(b))
            g.CopyFromScreen(Img.PointToScreen(new Point(x, y)), Point.Empty, b.Size);
        return b.GetPixel(0, 0).ToArgb() & 0xffffff;
    }

    /// <summary>
    /// When the next dialog of type T opens, fill runs on it and then its button (OK or Cancel)
    /// is clicked; then click opens it.
    /// </summary>
    public static void Answer<T>(Action<T> fill, Action click, string button = "OK") where T : Form
    {
        EventHandler h = null;
        h = (s, e) => {
            foreach (Form f in Application.OpenForms) {
                var d = f as T;
                if (d == null || !d.Visible) continue;
                Application.Idle -= h;
                fill(d);
                Get<Button>(d, button).PerformClick();
                return;
            }
        };
        Application.Idle += h;
        click();
        Application.Idle -= h;
        Pump();
    }
}

using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    // What the tests reach past the public surface: hidden fields and methods (the mouse handlers
    // called as the mouse gives them, left button), and a control drawn into a bitmap.
    static class UI
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Hidden).Invoke(owner, args);
        }

        public static void Down(Control c, int x, int y) { Call(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }

        public static void Up(Control c, int x, int y) { Call(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }

        // Down at the first point, a move to each later one, up at the last.
        public static void Drag(Control c, params Point[] path)
        {
            Down(c, path[0].X, path[0].Y);
            for (int i = 1; i < path.Length; i++)
                Call(c, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, path[i].X, path[i].Y, 0));
            Up(c, path[path.Length - 1].X, path[path.Length - 1].Y);
        }

        public static void Press(Control c, int x, int y) { Drag(c, new Point(x, y)); }

        public static Bitmap Draw(Control c)
        {
            var bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            return bmp;
        }
    }
}

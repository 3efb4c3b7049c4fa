// Stand-in for the docking-windows library's namespace TD.SandDock.Rendering: window border styles and
// the renderer whose colour scheme paints the tab strips of the document container.
using System.Drawing;

namespace TD.SandDock.Rendering
{
    public enum BorderStyle { None, Flat }

    public enum WindowsColorScheme { Automatic, Metallic }

    public abstract class RendererBase
    {
        internal Color StripColor, TabColor, SelectedTabColor, BorderColor;
    }

    public class WhidbeyRenderer : RendererBase
    {
        public WhidbeyRenderer(WindowsColorScheme colorScheme)
        {
            bool metallic = colorScheme == WindowsColorScheme.Metallic;
            StripColor = metallic ? Color.FromArgb(212, 212, 222) : SystemColors.Control;
            TabColor = metallic ? Color.FromArgb(234, 234, 240) : SystemColors.ControlLight;
            SelectedTabColor = metallic ? Color.White : SystemColors.Window;
            BorderColor = metallic ? Color.FromArgb(140, 140, 158) : SystemColors.ControlDark;
        }
    }
}

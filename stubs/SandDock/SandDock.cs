// Stand-in for the docking-windows library's namespace TD.SandDock: a manager, dockable windows and a
// document container that shows its windows as tab groups, split side by side or stacked. A tab's context
// menu docks its window at a side, dragging a tab moves it within or between groups, the gaps between
// groups are splitters, and the manager keeps which window is in which group as a layout string.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace TD.SandDock
{
    /// <summary>Captions of the docking interface</summary>
    public static class SandDockLanguage
    {
        public static string ActiveFilesText { get; set; }
        public static string AutoHideText { get; set; }
        public static string CloseText { get; set; }
        public static string ScrollLeftText { get; set; }
        public static string ScrollRightText { get; set; }
        public static string WindowPositionText { get; set; } = "Window position";
    }

    /// <summary>Where a window may be moved to</summary>
    public class DockingRules
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloat { get; set; } = true;
        public bool AllowTab { get; set; } = true;
    }

    public class DockControl : UserControl
    {
        private Rendering.BorderStyle borderStyle;

        /// <summary>
        /// Only stored in this stub, which draws no close button, while the library offers closing
        /// a window when AllowClose is set.
        /// </summary>
        public bool AllowClose { get; set; }
        public DockingRules DockingRules { get; set; } = new DockingRules();
        public Guid Guid { get; set; } = Guid.NewGuid();
        public Control PrimaryControl { get; set; }
        public bool ShowOptions { get; set; }

        public new Rendering.BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                Padding = new Padding(value == Rendering.BorderStyle.Flat ? 1 : 0);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle == Rendering.BorderStyle.Flat)
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Parent?.Invalidate();
        }
    }

    public class DockableWindow : DockControl
    {
    }

    /// <summary>A node of a container's layout tree; WorkingSize weighs it against its siblings</summary>
    public abstract class LayoutSystemBase
    {
        internal SizeF WorkingSize;
        internal Rectangle Bounds;

        protected LayoutSystemBase(SizeF workingSize)
        {
            WorkingSize = workingSize;
        }
    }

    /// <summary>Children side by side (Vertical: vertical splitters) or stacked (Horizontal)</summary>
    public class SplitLayoutSystem : LayoutSystemBase
    {
        internal readonly Orientation SplitMode;
        internal readonly List<LayoutSystemBase> Children;

        public SplitLayoutSystem(SizeF workingSize, Orientation splitMode, LayoutSystemBase[] layoutSystems) : base(workingSize)
        {
            SplitMode = splitMode;
            Children = new List<LayoutSystemBase>(layoutSystems);
        }

        internal bool Across => SplitMode == Orientation.Vertical;

        internal float Weight(LayoutSystemBase child) => Across ? child.WorkingSize.Width : child.WorkingSize.Height;

        internal void SetWeight(LayoutSystemBase child, float weight) =>
            child.WorkingSize = Across ? new SizeF(weight, child.WorkingSize.Height) : new SizeF(child.WorkingSize.Width, weight);
    }

    /// <summary>A tab group: its windows share one place, the selected one is shown</summary>
    public class DocumentLayoutSystem : LayoutSystemBase
    {
        internal readonly List<DockControl> Windows;
        internal DockControl Selected;

        public DocumentLayoutSystem(SizeF workingSize, DockControl[] controls, DockControl selectedControl) : base(workingSize)
        {
            Windows = new List<DockControl>(controls);
            Selected = selectedControl;
        }
    }

    public class DocumentContainer : Control
    {
        private const int StripHeight = 22, SplitterWidth = 4, MinSize = 30;
        private static readonly SizeF DefaultWorkingSize = new SizeF(250, 400);
        private LayoutSystemBase layoutSystem;
        private SandDockManager manager;
        private DockControl dragWindow;
        private SplitLayoutSystem dragSplit;
        private int dragIndex, dragFrom;

        public DocumentContainer()
        {
            Dock = DockStyle.Fill;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public int ContentSize { get; set; }

        public SandDockManager Manager
        {
            get { return manager; }
            set
            {
                manager?.Containers.Remove(this);
                manager = value;
                manager?.Containers.Add(this);
            }
        }

        public LayoutSystemBase LayoutSystem
        {
            get { return layoutSystem; }
            set
            {
                layoutSystem = value;
                foreach (DockControl window in Groups().SelectMany(g => g.Windows))
                    if (window.Parent != this)
                        Controls.Add(window);
                PerformLayout();
                Invalidate();
            }
        }

        internal Rendering.RendererBase Renderer => manager?.Renderer ?? SandDockManager.DefaultRenderer;

        private static IEnumerable<LayoutSystemBase> Nodes(LayoutSystemBase node) =>
            node == null ? Enumerable.Empty<LayoutSystemBase>()
                : new[] { node }.Concat((node as SplitLayoutSystem)?.Children.SelectMany(Nodes) ?? Enumerable.Empty<LayoutSystemBase>());

        internal IEnumerable<DocumentLayoutSystem> Groups() => Nodes(layoutSystem).OfType<DocumentLayoutSystem>();

        /// <summary>Each window's tab: its group, the window and the tab's place on the strip</summary>
        private IEnumerable<(DocumentLayoutSystem Group, DockControl Window, Rectangle Bounds)> Tabs()
        {
            foreach (DocumentLayoutSystem group in Groups())
            {
                int x = group.Bounds.Left + 2;
                foreach (DockControl window in group.Windows)
                {
                    int width = TextRenderer.MeasureText(window.Text, Font).Width + 12;
                    yield return (group, window, new Rectangle(x, group.Bounds.Top + 2, width, StripHeight - 2));
                    x += width;
                }
            }
        }

        private (SplitLayoutSystem Split, int Index) SplitterAt(Point point)
        {
            foreach (SplitLayoutSystem split in Nodes(layoutSystem).OfType<SplitLayoutSystem>())
                for (int i = 1; i < split.Children.Count; i++)
                {
                    Rectangle a = split.Children[i - 1].Bounds, b = split.Children[i].Bounds;
                    if (Rectangle.Union(a, b).Contains(point) && !a.Contains(point) && !b.Contains(point))
                        return (split, i);
                }
            return (null, 0);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (layoutSystem != null)
                Arrange(layoutSystem, ClientRectangle);
            foreach (DockControl window in Controls.OfType<DockControl>())
                window.Visible = Groups().Any(g => g.Selected == window);
        }

        private static void Arrange(LayoutSystemBase node, Rectangle bounds)
        {
            node.Bounds = bounds;
            if (node is DocumentLayoutSystem group)
            {
                if (group.Selected != null)
                    group.Selected.Bounds = Rectangle.FromLTRB(bounds.Left, bounds.Top + StripHeight, bounds.Right, Math.Max(bounds.Bottom, bounds.Top + StripHeight));
                return;
            }
            var split = (SplitLayoutSystem)node;
            float total = Math.Max(1, split.Children.Sum(split.Weight));
            int end = split.Across ? bounds.Right : bounds.Bottom, pos = split.Across ? bounds.Left : bounds.Top;
            int room = end - pos - SplitterWidth * (split.Children.Count - 1);
            foreach (LayoutSystemBase child in split.Children)
            {
                int size = child == split.Children.Last() ? end - pos : (int)(room * split.Weight(child) / total);
                Arrange(child, split.Across ? new Rectangle(pos, bounds.Top, size, bounds.Height) : new Rectangle(bounds.Left, pos, bounds.Width, size));
                pos += size + SplitterWidth;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rendering.RendererBase renderer = Renderer;
            e.Graphics.Clear(renderer.StripColor);
            using (var tabBrush = new SolidBrush(renderer.TabColor))
            using (var selectedBrush = new SolidBrush(renderer.SelectedTabColor))
            using (var border = new Pen(renderer.BorderColor))
                foreach (var tab in Tabs())
                {
                    e.Graphics.FillRectangle(tab.Group.Selected == tab.Window ? selectedBrush : tabBrush, tab.Bounds);
                    e.Graphics.DrawRectangle(border, tab.Bounds);
                    TextRenderer.DrawText(e.Graphics, tab.Window.Text, Font, tab.Bounds, ForeColor);
                }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var tab = Tabs().FirstOrDefault(t => t.Bounds.Contains(e.Location));
            if (tab.Window != null)
            {
                tab.Group.Selected = tab.Window;
                LayoutSystem = layoutSystem;
                if (e.Button == MouseButtons.Left)
                    dragWindow = tab.Window;
                else if (e.Button == MouseButtons.Right)
                    ShowPositionMenu(tab.Window, e.Location);
                return;
            }
            (dragSplit, dragIndex) = SplitterAt(e.Location);
            if (dragSplit == null)
                return;
            dragFrom = dragSplit.Across ? e.X : e.Y;
            foreach (LayoutSystemBase child in dragSplit.Children)
                dragSplit.SetWeight(child, dragSplit.Across ? child.Bounds.Width : child.Bounds.Height);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragSplit == null)
            {
                SplitLayoutSystem split = SplitterAt(e.Location).Split;
                Cursor = split == null ? Cursors.Default : split.Across ? Cursors.VSplit : Cursors.HSplit;
                return;
            }
            LayoutSystemBase a = dragSplit.Children[dragIndex - 1], b = dragSplit.Children[dragIndex];
            float shift = Math.Max(MinSize - dragSplit.Weight(a), Math.Min(dragSplit.Weight(b) - MinSize, (dragSplit.Across ? e.X : e.Y) - dragFrom));
            dragSplit.SetWeight(a, dragSplit.Weight(a) + shift);
            dragSplit.SetWeight(b, dragSplit.Weight(b) - shift);
            dragFrom += (int)shift;
            LayoutSystem = layoutSystem;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            DockControl window = dragWindow;
            dragWindow = null;
            dragSplit = null;
            DocumentLayoutSystem target = Groups().FirstOrDefault(g => new Rectangle(g.Bounds.Location, new Size(g.Bounds.Width, StripHeight)).Contains(e.Location));
            if (window == null || target == null || !window.DockingRules.AllowTab)
                return;
            DockControl over = Tabs().FirstOrDefault(t => t.Group == target && t.Bounds.Contains(e.Location)).Window;
            if (over == window)
                return;
            int index = over == null ? target.Windows.Count : target.Windows.IndexOf(over);
            Remove(window);
            target.Windows.Insert(Math.Min(index, target.Windows.Count), window);
            target.Selected = window;
            LayoutSystem = Prune(layoutSystem);
        }

        private void ShowPositionMenu(DockControl window, Point location)
        {
            DockingRules rules = window.DockingRules;
            var position = new ToolStripMenuItem(SandDockLanguage.WindowPositionText);
            foreach (var (text, side, allowed) in new[] { ("←", DockStyle.Left, rules.AllowDockLeft), ("→", DockStyle.Right, rules.AllowDockRight),
                ("↑", DockStyle.Top, rules.AllowDockTop), ("↓", DockStyle.Bottom, rules.AllowDockBottom) })
                position.DropDownItems.Add(new ToolStripMenuItem(text, null, (s, a) => DockAt(window, side)) { Enabled = allowed });
            var menu = new ContextMenuStrip();
            menu.Items.Add(position);
            menu.Show(this, location);
        }

        /// <summary>Takes the window out of its group into a new group at a side of the container</summary>
        internal void DockAt(DockControl window, DockStyle side)
        {
            Remove(window);
            Orientation orientation = side == DockStyle.Left || side == DockStyle.Right ? Orientation.Vertical : Orientation.Horizontal;
            var split = layoutSystem as SplitLayoutSystem;
            if (split?.SplitMode != orientation)
                split = new SplitLayoutSystem(layoutSystem?.WorkingSize ?? DefaultWorkingSize, orientation, layoutSystem == null ? new LayoutSystemBase[0] : new[] { layoutSystem });
            float weight = Math.Max(MinSize, split.Children.Sum(split.Weight) / 2);
            split.Children.Insert(side == DockStyle.Left || side == DockStyle.Top ? 0 : split.Children.Count,
                new DocumentLayoutSystem(new SizeF(weight, weight), new[] { window }, window));
            LayoutSystem = Prune(split);
        }

        internal void Append(DockControl window)
        {
            DocumentLayoutSystem group = Groups().FirstOrDefault();
            if (group == null)
                LayoutSystem = new DocumentLayoutSystem(DefaultWorkingSize, new[] { window }, window);
            else
            {
                group.Windows.Add(window);
                LayoutSystem = layoutSystem;
            }
        }

        private void Remove(DockControl window)
        {
            foreach (DocumentLayoutSystem group in Groups())
                if (group.Windows.Remove(window) && group.Selected == window)
                    group.Selected = group.Windows.FirstOrDefault();
        }

        /// <summary>Drops empty groups and splits; a split left with one child gives its place to it</summary>
        internal static LayoutSystemBase Prune(LayoutSystemBase node)
        {
            if (!(node is SplitLayoutSystem split))
                return node is DocumentLayoutSystem group && group.Windows.Count > 0 ? node : null;
            List<LayoutSystemBase> kept = split.Children.Select(Prune).Where(c => c != null).ToList();
            split.Children.Clear();
            split.Children.AddRange(kept);
            if (kept.Count == 1)
                kept[0].WorkingSize = split.WorkingSize;
            return kept.Count > 1 ? split : kept.FirstOrDefault();
        }

        internal XElement Save() => new XElement("Container", new XAttribute("Name", Name), layoutSystem == null ? null : Save(layoutSystem));

        private static XElement Save(LayoutSystemBase node)
        {
            var element = new XElement(node is SplitLayoutSystem ? "Split" : "Documents",
                new XAttribute("Width", node.WorkingSize.Width), new XAttribute("Height", node.WorkingSize.Height));
            if (node is SplitLayoutSystem split)
                element.Add(new XAttribute("Orientation", split.SplitMode), split.Children.Select(Save));
            else
            {
                var group = (DocumentLayoutSystem)node;
                element.Add(group.Windows.Select(w => new XElement("Window", new XAttribute("Guid", w.Guid), new XAttribute("Name", w.Name),
                    w == group.Selected ? new XAttribute("Selected", true) : null)));
            }
            return element;
        }

        /// <summary>Builds a layout tree from its element, taking the windows it names out of unplaced</summary>
        internal static LayoutSystemBase Load(XElement element, List<DockControl> unplaced)
        {
            if (element == null)
                return null;
            var size = new SizeF((float)element.Attribute("Width"), (float)element.Attribute("Height"));
            if (element.Name == "Split")
                return new SplitLayoutSystem(size, (Orientation)Enum.Parse(typeof(Orientation), (string)element.Attribute("Orientation")),
                    element.Elements().Select(e => Load(e, unplaced)).ToArray());
            var group = new DocumentLayoutSystem(size, new DockControl[0], null);
            foreach (XElement item in element.Elements("Window"))
            {
                DockControl window = unplaced.FirstOrDefault(w => w.Guid == (Guid)item.Attribute("Guid"));
                if (window == null)
                    continue;
                unplaced.Remove(window);
                group.Windows.Add(window);
                if (group.Selected == null || (bool?)item.Attribute("Selected") == true)
                    group.Selected = window;
            }
            return group;
        }
    }

    public class SandDockManager : Component
    {
        internal static readonly Rendering.RendererBase DefaultRenderer = new Rendering.WhidbeyRenderer(Rendering.WindowsColorScheme.Automatic);
        internal readonly List<DocumentContainer> Containers = new List<DocumentContainer>();
        private Rendering.RendererBase renderer = DefaultRenderer;

        /// <summary>
        /// Only stored in this stub, which never saves or restores the layout by itself, while the
        /// library does this itself when AutoSaveLayout is set.
        /// </summary>
        public bool AutoSaveLayout { get; set; }
        public Control DockSystemContainer { get; set; }
        public int MaximumDockContainerSize { get; set; }
        public int MinimumDockContainerSize { get; set; }
        public Form OwnerForm { get; set; }
        public bool SerializeTabbedDocuments { get; set; }

        public Rendering.RendererBase Renderer
        {
            get { return renderer; }
            set
            {
                renderer = value;
                Containers.ForEach(c => c.Invalidate());
            }
        }

        /// <summary>Which window is in which group of which container, with the groups' sizes</summary>
        public string GetLayout() => new XElement("Layout", Containers.Select(c => c.Save())).ToString(SaveOptions.DisableFormatting);

        /// <summary>Puts the windows back as GetLayout described them; a window the layout doesn't name joins its container's first group</summary>
        public void SetLayout(string layout)
        {
            List<DockControl> windows = Containers.SelectMany(c => c.Controls.OfType<DockControl>()).ToList();
            var unplaced = new List<DockControl>(windows);
            foreach (XElement element in XElement.Parse(layout).Elements("Container"))
            {
                DocumentContainer container = Containers.FirstOrDefault(c => c.Name == (string)element.Attribute("Name"));
                if (container != null)
                    container.LayoutSystem = DocumentContainer.Prune(DocumentContainer.Load(element.Elements().FirstOrDefault(), unplaced));
            }
            foreach (DockControl window in windows.Where(w => !Containers.Any(c => c.Groups().Any(g => g.Windows.Contains(w)))))
                ((DocumentContainer)window.Parent).Append(window);
        }
    }
}

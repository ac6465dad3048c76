// Stand-in for the DevComponents DotNetBar control library, which no package registry serves.
// Only the types and members that the program uses are here, built on their Windows Forms
// counterparts: bars become ToolStrips (the menu bar a MenuStrip, a stretched bar a StatusStrip)
// in the manager's dock sites, items become ToolStrip items, and the tab control holds a Windows
// Forms TabControl. Style-only properties are kept and otherwise ignored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonStyle { Default, ImageAndText }
    public enum eImagePosition { Left }
    public enum eDockSide { None, Top, Bottom }
    public enum eGrabHandleStyle { None }
    public enum eBorderType { None, SingleLine, Etched }
    public enum eDotNetBarStyle { Office2003, Office2007 }
    public enum eColorSchemePart { PanelText, PanelBorder, PanelBackground, PanelBackground2 }
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Bottom = 8 }
    public enum eShortcut { F1, CtrlC, CtrlA, CtrlV, CtrlX, CtrlZ, CtrlY, Del, Ins }
    public enum eTabItemColor { Yellow, Teal, Lemon, Apple }
    public enum eOrientation { Vertical }
    public enum eTabStripStyle { Office2007Document }
    public enum eTabLayoutType { FixedWithNavigationBox }

    /// <summary>
    /// A plain Windows Forms form in this stub; DotNetBar's Office2007Form draws its own Office
    /// 2007 styled caption and frame.
    /// </summary>
    public class Office2007Form : Form { }

    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    public class ColorScheme
    {
        public int DockSiteBackColorGradientAngle { get; set; }
    }

    public class ElementStyle
    {
        public Color BackColor { get; set; }
    }

    public class PanelEx : Panel
    {
        /// <summary>
        /// Stored only: the panel paints as a plain Panel and ignores the gradient, border and
        /// colours that DotNetBar's PanelEx draws from this style.
        /// </summary>
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    public class DockSite : Panel
    {
        public bool NeedsLayout { get; set; }

        /// <summary>
        /// Stacks the strips of the bars docked here, lower DockLine nearer the top, and grows the
        /// form by the height they take, so that the form's designed content keeps its room.
        /// </summary>
        internal void Arrange(List<Bar> bars)
        {
            bars.Sort((a, b) => a.DockLine.CompareTo(b.DockLine));
            int height = 0;
            for (int i = 0; i < bars.Count; i++)
            {
                Controls.SetChildIndex(bars[i].Strip, bars.Count - 1 - i);
                if (bars[i].Visible) height += bars[i].Strip.PreferredSize.Height;
            }
            if (Parent is Form) Parent.ClientSize = new Size(Parent.ClientSize.Width, Parent.ClientSize.Height + height - Height);
            Height = height;
        }
    }

    public class ButtonX : Button
    {
        public ColorScheme ColorScheme { get; } = new ColorScheme();
    }

    public class BarClosingEventArgs : EventArgs { }

    public class DotNetBarManager : Component
    {
        public delegate void BarClosingEventHandler(object sender, BarClosingEventArgs e);

        public DotNetBarManager() { Bars = new BarCollection(this); }
        public DotNetBarManager(IContainer container) : this() { container.Add(this); }

        /// <summary>
        /// The shortcuts listed here are only stored and none is dispatched by this stub, whereas
        /// DotNetBar's manager acts on the listed keys, such as Ctrl+C, itself.
        /// </summary>
        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public DockSite TopDockSite { get; set; }
        public DockSite BottomDockSite { get; set; }
        /// <summary>
        /// The left and right sites are held but never filled, because Arrange places only Top and
        /// Bottom bars; DotNetBar can dock bars at either side.
        /// </summary>
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public string DefinitionName { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public bool ThemeAware { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ImageList Images { get; set; }
        public Form ParentForm { get; set; }
        public BarCollection Bars { get; }

        public event EventHandler ItemClick;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        /// <summary>
        /// Never raised in this stub, whose strips have no close button; DotNetBar raises it when
        /// the user closes a bar.
        /// </summary>
        public event BarClosingEventHandler BarClosing;

        internal void OnItemClick(BaseItem item) { if (ItemClick != null) ItemClick(item, EventArgs.Empty); }
        internal void OnMouseEnter(BaseItem item) { if (MouseEnter != null) MouseEnter(item, EventArgs.Empty); }
        internal void OnMouseLeave(BaseItem item) { if (MouseLeave != null) MouseLeave(item, EventArgs.Empty); }

        /// <summary>Places every bar in the dock site of its side.</summary>
        internal void Arrange()
        {
            foreach (eDockSide side in new[] { eDockSide.Top, eDockSide.Bottom })
            {
                DockSite site = side == eDockSide.Top ? TopDockSite : BottomDockSite;
                if (site == null) continue;
                // A bar whose DockSide stays None matches neither site and is never shown here,
                // whereas in DotNetBar such a bar floats.
                List<Bar> bars = Bars.FindAll(bar => bar.DockSide == side);
                foreach (Bar bar in bars)
                {
                    if (bar.Strip.Parent == site) continue;
                    bar.Strip.Dock = DockStyle.Top;
                    site.Controls.Add(bar.Strip);
                }
                site.Arrange(bars);
            }
        }
    }

    public class BarCollection : List<Bar>
    {
        private readonly DotNetBarManager manager;
        internal BarCollection(DotNetBarManager manager) { this.manager = manager; }

        public new void Add(Bar bar)
        {
            base.Add(bar);
            bar.Manager = manager;
            foreach (BaseItem item in bar.Items) item.Update();
            manager.Arrange();
        }
    }

    public class Bar
    {
        private ToolStrip strip;
        private eDockSide dockSide;
        private int dockLine;
        private bool visible = true;

        public Bar() { Items = new ItemCollection(this, null); }
        public Bar(string text) : this() { Text = text; Name = text; }

        public string Name { get; set; }
        public string Text { get; set; }
        public bool CanHide { get; set; }
        public bool MenuBar { get; set; }
        public bool Stretch { get; set; }
        public int ItemSpacing { get; set; }
        public bool LockDockPosition { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public ItemCollection Items { get; }
        internal DotNetBarManager Manager { get; set; }

        /// <summary>The strip is made on first use, after MenuBar and Stretch have been set.</summary>
        internal ToolStrip Strip
        {
            get
            {
                if (strip == null)
                {
                    strip = MenuBar ? new MenuStrip() : Stretch ? new StatusStrip() : new ToolStrip();
                    strip.Visible = visible;
                }
                return strip;
            }
        }

        public Font Font { get { return Strip.Font; } set { Strip.Font = value; } }

        public eDockSide DockSide
        {
            get { return dockSide; }
            set { dockSide = value; if (Manager != null) Manager.Arrange(); }
        }

        public int DockLine
        {
            get { return dockLine; }
            set { dockLine = value; if (Manager != null) Manager.Arrange(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Strip.Visible = value; if (Manager != null) Manager.Arrange(); }
        }

        public void RecalcLayout()
        {
            Strip.PerformLayout();
            if (Manager != null) Manager.Arrange();
        }
    }

    /// <summary>The items of a bar, or the sub-items of an item; each added item is shown at once.</summary>
    public class ItemCollection : List<BaseItem>
    {
        private readonly Bar bar;
        private readonly BaseItem owner;
        internal ItemCollection(Bar bar, BaseItem owner) { this.bar = bar; this.owner = owner; }

        public new void Add(BaseItem item)
        {
            base.Add(item);
            item.Parent = owner;
            item.Bar = bar;
            if (bar != null) item.Show(bar.Strip.Items, bar.MenuBar);
            else if (owner.StripItem is ToolStripDropDownItem)
                item.Show(((ToolStripDropDownItem)owner.StripItem).DropDownItems, true);
        }
    }

    public class BaseItem
    {
        private string text;

        public BaseItem() { SubItems = new ItemCollection(null, this); }
        public BaseItem(string name, string text) : this() { Name = name; this.text = text; }

        public string Name { get; set; }
        public string Category { get; set; }
        public bool BeginGroup { get; set; }
        public bool CanCustomize { get; set; }
        public bool Stretch { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public ItemCollection SubItems { get; }
        internal BaseItem Parent { get; set; }
        internal Bar Bar { get; set; }
        internal ToolStripItem StripItem { get; private set; }

        public virtual string Text
        {
            get { return text; }
            set { text = value; if (StripItem != null) StripItem.Text = value; }
        }

        internal DotNetBarManager Manager
        {
            get { return Bar != null ? Bar.Manager : Parent != null ? Parent.Manager : null; }
        }

        /// <summary>Makes the Windows Forms item that shows this one, in a menu or on a tool bar.</summary>
        internal virtual ToolStripItem CreateStripItem(bool inMenu)
        {
            return new ToolStripLabel();
        }

        internal virtual void Update() { }

        internal void Show(ToolStripItemCollection target, bool inMenu)
        {
            if (BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
            StripItem = CreateStripItem(inMenu);
            StripItem.Text = text;
            StripItem.Click += delegate { if (Manager != null) Manager.OnItemClick(this); };
            StripItem.MouseEnter += delegate { if (Manager != null) Manager.OnMouseEnter(this); };
            StripItem.MouseLeave += delegate { if (Manager != null) Manager.OnMouseLeave(this); };
            target.Add(StripItem);
            Update();
            ToolStripDropDownItem dropDown = StripItem as ToolStripDropDownItem;
            foreach (BaseItem sub in SubItems) if (dropDown != null) sub.Show(dropDown.DropDownItems, true);
        }
    }

    public class ButtonItem : BaseItem
    {
        private bool isChecked;
        private int imageIndex = -1;
        private string tooltip;

        public ButtonItem() { }
        public ButtonItem(string name, string text) : base(name, text) { }

        public eButtonStyle ButtonStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Update(); }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; Update(); }
        }

        public string Tooltip
        {
            get { return tooltip; }
            set { tooltip = value; Update(); }
        }

        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            if (inMenu || SubItems.Count > 0) return new ToolStripMenuItem();
            return new ToolStripButton { TextImageRelation = TextImageRelation.ImageBeforeText, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
        }

        internal override void Update()
        {
            if (StripItem == null) return;
            StripItem.ToolTipText = tooltip;
            if (StripItem is ToolStripMenuItem) ((ToolStripMenuItem)StripItem).Checked = isChecked;
            if (StripItem is ToolStripButton) ((ToolStripButton)StripItem).Checked = isChecked;
            ImageList images = Manager != null ? Manager.Images : null;
            if (images != null && imageIndex >= 0 && imageIndex < images.Images.Count)
                StripItem.Image = images.Images[imageIndex];
        }
    }

    public class LabelItem : BaseItem
    {
        public LabelItem() { }
        public LabelItem(string name, string text) : base(name, text) { }

        public eBorderType BorderType { get; set; }
        public eBorderSide BorderSide { get; set; }

        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            // Only SingleLine gives a border, and then on all four sides; BorderSide and Etched
            // are ignored, whereas DotNetBar draws the chosen border type on the chosen sides.
            ToolStripStatusLabel label = new ToolStripStatusLabel { Spring = Stretch, TextAlign = ContentAlignment.MiddleLeft };
            if (BorderType == eBorderType.SingleLine) label.BorderSides = ToolStripStatusLabelBorderSides.All;
            if (Width > 0) { label.AutoSize = false; label.Width = Width; }
            return label;
        }
    }

    /// <summary>A drop-down list; choosing an entry raises the manager's ItemClick with this item.</summary>
    public class ComboBoxItem : BaseItem
    {
        private readonly ToolStripComboBox combo = new ToolStripComboBox();

        public ComboBoxItem(string name, string text) : base(name, text)
        {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.ComboBox.SelectionChangeCommitted += delegate { if (Manager != null) Manager.OnItemClick(this); };
            combo.ComboBox.GotFocus += delegate { if (GotFocus != null) GotFocus(this, EventArgs.Empty); };
        }

        public event EventHandler GotFocus;

        public ComboBox.ObjectCollection Items { get { return combo.Items; } }
        public int SelectedIndex { get { return combo.SelectedIndex; } set { combo.SelectedIndex = value; } }
        public object SelectedItem { get { return combo.SelectedItem; } set { combo.SelectedItem = value; } }
        public bool Enabled { get { return combo.Enabled; } set { combo.Enabled = value; } }
        public int ComboWidth { get { return combo.Width; } set { combo.Width = value; } }

        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            return combo;
        }
    }

    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public Size MinimumSize { get; set; }
    }

    public class TabItem : Component
    {
        private string text;
        internal TabPage Page { get; set; }

        public TabItem() { }
        public TabItem(IContainer container) { container.Add(this); }

        public string Name { get; set; }
        public Control AttachedControl { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; if (Page != null) Page.Text = value; }
        }
    }

    /// <summary>One Windows Forms tab page per TabItem, holding the item's AttachedControl.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        private readonly System.Windows.Forms.TabControl tabs = new System.Windows.Forms.TabControl { Dock = DockStyle.Fill };
        private int selectedTabIndex;

        public TabControl() { Controls.Add(tabs); }

        /// <summary>
        /// A plain list in this stub: a tab added after EndInit gets no page until EndInit runs
        /// again, whereas DotNetBar's tab collection shows a tab as soon as it is added.
        /// </summary>
        public List<TabItem> Tabs { get; } = new List<TabItem>();
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        /// <summary>
        /// Style and TabLayoutType are only stored; the Windows Forms tab control draws standard
        /// tabs, not DotNetBar's Office 2007 document tabs with a navigation box.
        /// </summary>
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public int SelectedTabIndex
        {
            get { return tabs.TabCount > 0 ? tabs.SelectedIndex : selectedTabIndex; }
            set { selectedTabIndex = value; if (value < tabs.TabCount) tabs.SelectedIndex = value; }
        }

        public void BeginInit() { }

        /// <summary>
        /// Makes the windows of the pages and of every control on them now, each after its parent's:
        /// under Mono a hidden control whose window is made first stays outside its parent and never shows.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            CreateHandles(tabs);
        }

        private static void CreateHandles(Control control)
        {
            IntPtr made = control.Handle; // reading Handle makes the window
            foreach (Control child in control.Controls) CreateHandles(child);
        }

        public void EndInit()
        {
            foreach (TabItem item in Tabs)
            {
                if (item.Page != null) continue;
                item.Page = new TabPage(item.Text);
                if (item.AttachedControl != null) item.Page.Controls.Add(item.AttachedControl);
                tabs.TabPages.Add(item.Page);
            }
            SelectedTabIndex = selectedTabIndex;
        }
    }
}

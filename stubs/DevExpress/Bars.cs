// Stands in for the DevExpress WinForms suite (DevExpress.XtraBars with Ribbon, Navigation, Alerter
// and Docking2010): a ribbon drawn as a ToolStrip of its items, an accordion drawn as a tree of
// buttons, tab panes over a TabControl, and alerts as small windows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public class BarItem : Component
    {
        private string caption;
        private Image glyph, largeGlyph;
        private BarItemVisibility visibility;
        private bool enabled = true;
        internal readonly List<ToolStripItem> Shown = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Update(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; Update(); }
        }

        public Image LargeGlyph
        {
            get { return largeGlyph; }
            set { largeGlyph = value; Update(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Update(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Update(); }
        }

        internal void PerformClick()
        {
            if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal virtual ToolStripItem CreateShown()
        {
            var button = new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText, ImageScaling = ToolStripItemImageScaling.None };
            button.Click += (s, e) => PerformClick();
            return button;
        }

        internal void Update()
        {
            foreach (var item in Shown)
            {
                item.Visible = visibility == BarItemVisibility.Always;
                item.Enabled = enabled;
                Apply(item);
            }
        }

        internal virtual void Apply(ToolStripItem item)
        {
            item.Text = caption;
            item.Image = largeGlyph ?? glyph;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// Stored only: the label keeps the strip's usual text alignment here, while the real
        /// static item aligns its caption by this value.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateShown() => new ToolStripLabel();
    }

    public class BarHeaderItem : BarItem
    {
        internal override ToolStripItem CreateShown() => new ToolStripLabel { Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
    }

    // The item's editor stands on the strip; what the user enters there is the item's EditValue.
    public class BarEditItem : BarItem
    {
        private object editValue;

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                foreach (var host in Shown.OfType<ToolStripControlHost>())
                {
                    var editor = (IEditor)host.Control;
                    if (!Equals(editor.EditValue, value)) editor.EditValue = value;
                }
            }
        }

        internal override ToolStripItem CreateShown()
        {
            var control = (Edit ?? new RepositoryItemTextEdit()).CreateEditor();
            if (EditWidth > 0) control.Width = EditWidth;
            if (EditHeight > 0) control.Height = EditHeight;
            var editor = (IEditor)control;
            editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) => editValue = editor.EditValue;
            return new ToolStripControlHost(control) { AutoSize = false, Size = control.Size };
        }

        /// <summary>
        /// The caption only becomes the tooltip here, while the real bar edit item shows it as text
        /// beside its editor.
        /// </summary>
        internal override void Apply(ToolStripItem item) => item.ToolTipText = Caption;
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode { Show, Hide, ShowOnMultiplePages }

    public enum RibbonQuickAccessToolbarLocation { Hidden }

    // The ribbon's pages and groups lie side by side on one strip, each group's items after a
    // separator.
    public class RibbonControl : UserControl, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 95;
            Controls.Add(strip);
            Pages = new RibbonPageCollection(this);
        }

        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public RibbonPageCollection Pages { get; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public int MaxItemId { get; set; }
        /// <summary>
        /// The mode and the toolbar location are stored only; this stub draws no page headers and
        /// no quick access toolbar, while the real ribbon shows or hides them by these values.
        /// </summary>
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        internal void Arrange()
        {
            foreach (var item in strip.Items.OfType<ToolStripItem>().ToList()) item.Dispose();
            strip.Items.Clear();
            foreach (var page in Pages)
                foreach (var group in page.Groups.Where(g => g.Visible))
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (var item in group.ItemLinks)
                    {
                        if (group.ItemLinks.BeginGroups.Contains(item)) strip.Items.Add(new ToolStripSeparator());
                        var shown = item.CreateShown();
                        item.Shown.Add(shown);
                        shown.Disposed += (s, e) => item.Shown.Remove(shown);
                        strip.Items.Add(shown);
                        item.Update();
                    }
                }
        }

        /// <summary>
        /// Empty here, so each page, group or link added rebuilds the whole strip at once, while
        /// the real ribbon holds its layout back until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (var p in pages) Add(p);
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            item.Ribbon = ribbon;
            base.InsertItem(index, item);
            ribbon.Arrange();
        }
    }

    public class RibbonPage : Component
    {
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }

        internal RibbonControl Ribbon;
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (var g in groups) Add(g);
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            item.Page = page;
            base.InsertItem(index, item);
            page.Ribbon?.Arrange();
        }
    }

    public class RibbonPageGroup : Component
    {
        private bool visible = true;

        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(this); }

        internal RibbonPage Page;
        public string Name { get; set; }
        /// <summary>
        /// Page and group captions are stored but never drawn here; the real ribbon shows a page's
        /// text on its tab and a group's text under its items.
        /// </summary>
        public string Text { get; set; }
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public RibbonPageGroupItemLinkCollection ItemLinks { get; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Page?.Ribbon?.Arrange(); }
        }
    }

    public class RibbonPageGroupItemLinkCollection : Collection<BarItem>
    {
        private readonly RibbonPageGroup group;

        internal RibbonPageGroupItemLinkCollection(RibbonPageGroup group) { this.group = group; }

        /// <summary>A link that begins a group is set apart from the links before it.</summary>
        public void Add(BarItem item, bool beginGroup)
        {
            if (beginGroup) BeginGroups.Add(item);
            Add(item);
        }

        internal readonly HashSet<BarItem> BeginGroups = new HashSet<BarItem>();

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            group.Page?.Ribbon?.Arrange();
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }

    public enum ScrollBarMode { Touch }

    public enum ShowFilterControl { Never }

    // Every element is a flat button: a group's children are shown under it while it is expanded,
    // and a click on a group toggles it, a click on an item raises the item's Click.
    public class AccordionControl : Panel, ISupportInitialize
    {
        public AccordionControl()
        {
            AutoScroll = true;
            Elements = new AccordionControlElementCollection(this, null);
        }

        public AccordionControlElementCollection Elements { get; }
        /// <summary>
        /// AllowItemSelection and ScrollBarMode are stored only: no element is drawn as selected
        /// and the panel's ordinary scroll bar is used, while the real accordion highlights the
        /// clicked item when selection is allowed and draws a touch scroll bar.
        /// </summary>
        public bool AllowItemSelection { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public ShowFilterControl ShowFilterControl { get; set; }
        // No filter box is drawn, so nothing raises it.
        public event FilterContentEventHandler FilterContent;

        internal void Arrange()
        {
            SuspendLayout();
            Controls.Clear();
            var shown = new List<Control>();
            Action<AccordionControlElementCollection, int> walk = null;
            walk = (elements, depth) =>
            {
                foreach (var e in elements.Where(x => x.Visible))
                {
                    e.Button.Padding = new Padding(depth * 16, 0, 0, 0);
                    shown.Add(e.Button);
                    if (e.Expanded) walk(e.Elements, depth + 1);
                }
            };
            walk(Elements, 0);
            for (int i = shown.Count - 1; i >= 0; i--) Controls.Add(shown[i]);
            Place();
            ResumeLayout();
        }

        // The elements stand one under another and scroll as a whole: the scroll bar follows their
        // height, its arrow steps one element, and the wheel scrolls over any element.
        private void Place()
        {
            var shown = Controls.OfType<Button>().Reverse().ToList();
            int height = shown.Sum(c => c.Height);
            if (height <= ClientSize.Height) AutoScrollPosition = Point.Empty;
            int y = AutoScrollPosition.Y, width = DisplayRectangle.Width;
            foreach (var c in shown)
            {
                c.Dock = DockStyle.None;
                c.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                c.SetBounds(0, y, width, c.Height);
                y += c.Height;
            }
            AutoScrollMinSize = new Size(0, height);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            VerticalScroll.SmallChange = Controls.OfType<Button>().Select(c => c.Height).DefaultIfEmpty(32).First();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            Place();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int step = SystemInformation.MouseWheelScrollLines * VerticalScroll.SmallChange * e.Delta / 120;
            AutoScrollPosition = new Point(0, Math.Max(0, -AutoScrollPosition.Y - step));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        private readonly AccordionControl accordion;
        private readonly AccordionControlElement parent;

        internal AccordionControlElementCollection(AccordionControl accordion, AccordionControlElement parent)
        {
            this.accordion = accordion;
            this.parent = parent;
        }

        public void AddRange(AccordionControlElement[] elements)
        {
            foreach (var e in elements) Add(e);
        }

        protected override void InsertItem(int index, AccordionControlElement item)
        {
            item.Root = accordion;
            item.Parent = parent;
            base.InsertItem(index, item);
            (accordion ?? parent.Accordion)?.Arrange();
        }
    }

    public class AccordionControlElementBase : Component
    {
        internal readonly Button Button = new Button
        {
            Dock = DockStyle.Top,
            Height = 32,
            FlatStyle = FlatStyle.Flat,
            TextAlign = ContentAlignment.MiddleLeft,
        };

        public event EventHandler Click;

        public string Name { get; set; }
        public object Tag { get; set; }

        public string Text
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class AccordionControlElement : AccordionControlElementBase
    {
        private bool expanded, visible = true;
        private ElementStyle style = ElementStyle.Group;
        internal AccordionControlElement Parent;
        internal AccordionControl Root;

        public AccordionControlElement()
        {
            Elements = new AccordionControlElementCollection(null, this);
            Button.Click += (s, e) =>
            {
                if (style == ElementStyle.Group) Expanded = !Expanded;
                RaiseClick();
            };
            Update();
        }

        internal AccordionControl Accordion => Root ?? Parent?.Accordion;

        public AccordionControlElementCollection Elements { get; }

        public ElementStyle Style
        {
            get { return style; }
            set { style = value; Update(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Update(); Accordion?.Arrange(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Accordion?.Arrange(); }
        }

        private void Update()
        {
            Button.Font = new Font(SystemFonts.DefaultFont, style == ElementStyle.Group ? FontStyle.Bold : FontStyle.Regular);
        }
    }

    public delegate void FilterContentEventHandler(object sender, FilterContentEventArgs e);

    public class FilterContentEventArgs : EventArgs
    {
        public object FilterValue { get; set; }
    }

    public class NavigationPageBase : TabPage
    {
        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class TabPane : TabControl, ISupportInitialize
    {
        public TabPane() { Pages = new TabPanePages(this); }

        public TabPanePages Pages { get; }
        public Size RegularSize { get; set; }

        public NavigationPageBase SelectedPage
        {
            get { return SelectedTab as NavigationPageBase; }
            set { SelectedTab = value; }
        }

        public int SelectedPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TabPanePages
    {
        private readonly TabPane pane;

        internal TabPanePages(TabPane pane) { this.pane = pane; }

        public void AddRange(NavigationPageBase[] pages)
        {
            foreach (var p in pages) if (!pane.TabPages.Contains(p)) pane.TabPages.Add(p);
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormControlBoxPosition { Left, Right }

    // An alert is a small borderless window at the bottom right of the screen, closed by a click.
    public class AlertControl : Component
    {
        public AlertFormControlBoxPosition ControlBoxPosition { get; set; } = AlertFormControlBoxPosition.Right;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public void Show(Form owner, string caption, string text) => Show(owner, caption, text, null);

        /// <summary>
        /// Neither ControlBoxPosition nor LookAndFeel is used; each alert opens at the same corner,
        /// so a later one covers an earlier one, and it stays until clicked or closed, while real
        /// alerts stack up and close themselves after a delay.
        /// </summary>
        public void Show(Form owner, string caption, string text, Image image)
        {
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.Manual,
                ShowInTaskbar = false,
                TopMost = true,
                Text = caption,
                Size = new Size(320, 110),
            };
            var label = new Label { Dock = DockStyle.Fill, Text = text, Padding = new Padding(6) };
            form.Controls.Add(label);
            if (image != null) form.Controls.Add(new PictureBox { Dock = DockStyle.Left, Image = image, Width = image.Width + 8, SizeMode = PictureBoxSizeMode.CenterImage });
            var area = Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
            label.Click += (s, e) => form.Close();
            form.Show(owner);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }

        public DevExpress.XtraEditors.ButtonPanel.IBaseButton Button { get; }
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}

// Stand-in for the DevExpress frame controls (DevExpress.XtraTab, .XtraBars, .XtraBars.Ribbon, .XtraBars.Docking,
// .XtraNavBar, .XtraTreeList, .XtraSplashScreen, .XtraReports.UI). Tabs are a TabControl with close buttons,
// the ribbon is a ToolStrip of its page groups' button links, the nav bar lists its groups and clickable items,
// dock panels are docked panels, the splash manager shows a plain wait form. The tree list shows its nodes on a
// TreeView; the report keeps the members the code calls (no report renderer). Written from the callers in this project.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    /// <summary>A list that tells its owner when it changes.</summary>
    public class DxCollection<T> : Collection<T>
    {
        internal Action<T> Added;
        internal Action Changed;
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(item);
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// This provider has no members and shows no errors, while the DevExpress provider shows error
    /// icons beside editors that fail validation.
    /// </summary>
    public class DXErrorProvider : Component
    {
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InTabControlHeader }

    [Flags]
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8, Left = 16, Right = 32 }

    public class TabPageChangedEventArgs : EventArgs
    {
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean ShowCloseButton { get; set; }
        public int TabPageWidth { get; set; }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        /// <summary>
        /// This sets the whole tooltip text of the page, while in DevExpress TooltipTitle is a
        /// separate title shown above the page's Tooltip text.
        /// </summary>
        public string TooltipTitle { get { return ToolTipText; } set { ToolTipText = value; } }
    }

    public class XtraTabPageCollection : IEnumerable
    {
        private readonly TabControl.TabPageCollection pages;
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; pages = ((TabControl)owner).TabPages; }
        public int Count => pages.Count;
        public XtraTabPage this[int index] => (XtraTabPage)pages[index];
        public XtraTabPage Add() { var p = new XtraTabPage(); pages.Add(p); return p; }
        public void Add(XtraTabPage page) { pages.Add(page); }
        public void AddRange(XtraTabPage[] items) { foreach (var p in items) pages.Add(p); }
        public void Remove(XtraTabPage page) { pages.Remove(page); owner.OnPageRemoved(); }
        public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }
        public IEnumerator GetEnumerator() { return pages.GetEnumerator(); }
    }

    /// <summary>Tab pages; with a close-button mode each closable header draws an × that raises CloseButtonClick.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private ClosePageButtonShowMode closeMode;

        private TabPage shown;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        public AppearanceObject AppearancePage { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        /// <summary>
        /// HeaderButtons and Images are stored but never used in drawing here, while DevExpress
        /// shows the chosen header buttons and the page images.
        /// </summary>
        public TabButtons HeaderButtons { get; set; }
        public ImageCollection Images { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event EventHandler CloseButtonClick;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get { return closeMode; }
            set
            {
                closeMode = value;
                DrawMode = value == ClosePageButtonShowMode.Default ? TabDrawMode.Normal : TabDrawMode.OwnerDrawFixed;
                Padding = new Point(value == ClosePageButtonShowMode.Default ? 6 : 16, 3);
                OnFontChanged(EventArgs.Empty);
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (DrawMode == TabDrawMode.OwnerDrawFixed) ItemSize = new Size(ItemSize.Width, Font.Height + 8);
        }

        private bool Closable(int i) { return closeMode != ClosePageButtonShowMode.Default && TabPages[i].ShowCloseButton != DefaultBoolean.False; }
        private Rectangle CloseBox(int i) { var r = GetTabRect(i); return new Rectangle(r.Right - 16, r.Top + (r.Height - 14) / 2, 14, 14); }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            var r = GetTabRect(e.Index);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, new Rectangle(r.Left + 3, r.Top, r.Width - 3, r.Height), ForeColor, TextFormatFlags.VerticalCenter);
            if (Closable(e.Index)) TextRenderer.DrawText(e.Graphics, "×", Font, CloseBox(e.Index), Color.DimGray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            for (int i = 0; i < TabCount; i++)
                if (Closable(i) && CloseBox(i).Contains(e.Location))
                {
                    SelectedIndex = i;
                    CloseButtonClick?.Invoke(this, new ViewInfo.ClosePageButtonEventArgs(TabPages[i]));
                    return;
                }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            shown = SelectedTab;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
        }

        /// <summary>Removing a page can select another one at the same index: it is shown and SelectedPageChanged raised.</summary>
        internal void OnPageRemoved()
        {
            if (SelectedTab == shown) return;
            SelectedTab?.Show();
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Both methods are empty here, as are the other BeginInit and EndInit pairs in this file.
        /// In DevExpress they bracket setup so that settings are applied together at EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        private string caption;
        private bool enabled = true;
        private ToolStripButton button;

        public string Name { get; set; }
        public object Tag { get; set; }
        public int Id { get; set; }
        public bool CloseRadialMenuOnItemClick { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject ItemAppearance { get; } = new AppearanceObject();
        public DxImageUri ImageUri { get; } = new DxImageUri();
        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set { caption = value; Update(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Update(); }
        }

        internal ToolStripButton Button
        {
            get
            {
                if (button != null) return button;
                // The button shows only the caption and ignores ImageUri and the appearance
                // objects, while DevExpress bar items also draw their glyph and apply their
                // appearance.
                button = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text, Text = caption, Enabled = enabled };
                button.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
                return button;
            }
        }

        private void Update()
        {
            var b = button;
            if (b != null) DataHelper.Ui(b.Owner, () => { b.Text = caption; b.Enabled = enabled; });
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class SkinRibbonGalleryBarItem : BarItem
    {
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : DxCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public string PaintStyleName { get; set; }
        public BarProperties PropertiesBar { get; } = new BarProperties();
        public void BeginInit() { }
        public void EndInit() { }

        public class BarProperties
        {
            public bool AllowLinkLighting { get; set; }
            public Size DefaultGlyphSize { get; set; }
            public Size DefaultLargeGlyphSize { get; set; }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public class RibbonForm : XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { ItemLinks.Changed = () => Page?.Ribbon?.Rebuild(); }
        internal RibbonPage Page;
        public string Name { get; set; }
        public string Text { get; set; }
        public int ImageIndex { get; set; }
        public bool ShowCaptionButton { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPage : Component
    {
        public RibbonPage() { Groups.Added = g => g.Page = this; }
        internal RibbonControl Ribbon;
        public string Name { get; set; }
        public string Text { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DxCollection<RibbonPageGroup> Groups { get; } = new DxCollection<RibbonPageGroup>();
    }

    public class BackstageViewTabItem : BarItem
    {
        public bool Selected { get; set; }
    }

    /// <summary>A tool strip showing the button links of its pages' groups.</summary>
    public class RibbonControl : ToolStrip, ISupportInitialize
    {
        public RibbonControl()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Pages.Added = p => p.Ribbon = this;
            Pages.Changed = Rebuild;
        }

        public DxCollection<RibbonPage> Pages { get; } = new DxCollection<RibbonPage>();
        public new DxCollection<BarItem> Items { get; } = new DxCollection<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public ToolbarHolder Toolbar { get; } = new ToolbarHolder();
        public OptionsHolder OptionsCustomizationForm { get; } = new OptionsHolder();
        public ImageCollection LargeImages { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Minimized is only stored and the strip never collapses, while in DevExpress true hides
        /// the ribbon's page content.
        /// </summary>
        public bool Minimized { get; set; }
        public bool DrawGroupsBorder { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        /// <summary>
        /// This method is empty here, while in DevExpress it hides the open application menu or
        /// backstage content.
        /// </summary>
        public void HideApplicationButtonContentControl() { }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Only BarButtonItem links are placed, all on one flat strip. DevExpress shows each page
        /// as a tab and each group as a captioned block, and it shows other item kinds as well.
        /// </summary>
        internal void Rebuild()
        {
            DataHelper.Ui(this, () =>
            {
                base.Items.Clear();
                foreach (var link in Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks))
                {
                    if (!(link.Item is BarButtonItem)) continue;
                    if (link.BeginGroup && base.Items.Count > 0) base.Items.Add(new ToolStripSeparator());
                    base.Items.Add(link.Item.Button);
                }
            });
        }

        public class ToolbarHolder
        {
            public bool ShowCustomizeItem { get; set; }
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum TabsPosition { Bottom, Top, Left, Right }

    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    public class AutoHideContainer : Panel
    {
    }

    /// <summary>A panel docked to a side of the form; it does not slide or float.</summary>
    public class DockPanel : Panel
    {
        private DockingStyle dock;
        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                // Float maps to no docking, so the panel stays inside its parent instead of
                // opening as a floating window as it does in DevExpress.
                base.Dock = value == DockingStyle.Float ? DockStyle.None : (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString());
            }
        }

        public bool AllowBorderColorBlending { get; set; }
        public DefaultBoolean AllowCustomHeaderButtonsGlyphSkinning { get; set; }
        public Size FloatSize { get; set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public OptionsHolder Options { get; } = new OptionsHolder();
        public TabsPosition TabsPosition { get; set; }
        /// <summary>
        /// This method is empty here, while in DevExpress it hides an auto-hide panel that has slid
        /// into view.
        /// </summary>
        public void HideSliding() { }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public int AutoHideSpeed { get; set; }
        public BarAndDockingController Controller { get; set; }
        public OptionsHolder DockingOptions { get; } = new OptionsHolder();
        public ContainerControl Form { get; set; }
        /// <summary>
        /// Here Panels is the same collection as RootPanels, and adding a panel does not place it
        /// on the form. In DevExpress, Panels also lists nested panels.
        /// </summary>
        public DxCollection<DockPanel> RootPanels { get; } = new DxCollection<DockPanel>();
        public DxCollection<DockPanel> Panels => RootPanels;
        public List<string> TopZIndexControls { get; } = new List<string>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class StandardSkinNavigationPaneViewInfoRegistrator
    {
        public StandardSkinNavigationPaneViewInfoRegistrator(string skinName) { }
    }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarDragDrop { None, Default, AllowDrag, AllowDrop, AllowOuterDrop }
    public enum LinkSelectionModeType { Default, None, OneInGroup, OneInControl, OneInGroupAndAllowAutoSelect }

    public class NavBarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event NavBarLinkEventHandler LinkClicked;
        internal void OnLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public string Caption => Item.Caption;
    }

    public class NavBarItemLinkCollection : DxCollection<NavBarItemLink>
    {
        public NavBarItemLink Add(NavBarItem item)
        {
            var link = new NavBarItemLink(item);
            Add(link);
            return link;
        }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroup : Component
    {
        public NavBarGroup() { ItemLinks.Changed = () => NavBar?.Rebuild(); }
        internal NavBarControl NavBar;
        public string Caption { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
    }

    /// <summary>Each group's caption followed by its items as links; clicking one raises its LinkClicked.</summary>
    public class NavBarControl : FlowLayoutPanel, ISupportInitialize
    {
        private bool pending;

        public NavBarControl()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            Groups.Added = g => g.NavBar = this;
            Groups.Changed = Rebuild;
        }

        public DxCollection<NavBarGroup> Groups { get; } = new DxCollection<NavBarGroup>();
        public DxCollection<NavBarItem> Items { get; } = new DxCollection<NavBarItem>();
        /// <summary>
        /// ActiveGroup is only stored, so every group is listed open at once. In the DevExpress
        /// navigation pane, only the active group's links are shown.
        /// </summary>
        public NavBarGroup ActiveGroup { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public OptionsHolder OptionsNavPane { get; } = new OptionsHolder();
        public NavBarDragDrop DragDropFlags { get; set; }
        /// <summary>
        /// LinkSelectionMode and SelectLinkOnPress are ignored, so links are never shown as
        /// selected here.
        /// </summary>
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        public ImageCollection LargeImages { get; set; }
        public ImageCollection SmallImages { get; set; }
        public int NavigationPaneGroupClientHeight { get; set; }
        public int NavigationPaneMaxVisibleGroups { get; set; }
        public bool NavigationPaneOverflowPanelUseSmallImages { get; set; }
        public bool SelectLinkOnPress { get; set; }
        public ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator View { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        internal void Rebuild()
        {
            if (!IsHandleCreated || pending) return;
            pending = true;
            BeginInvoke(new Action(Build));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Build();
        }

        private void Build()
        {
            pending = false;
            SuspendLayout();
            Controls.Clear();
            foreach (var g in Groups)
            {
                Controls.Add(new Label { Text = g.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 8, 3, 3) });
                foreach (var link in g.ItemLinks)
                {
                    var l = new LinkLabel { Text = link.Caption, AutoSize = true, Margin = new Padding(18, 3, 3, 3) };
                    var k = link;
                    l.LinkClicked += (s, e) => k.Item.OnLinkClicked(k);
                    Controls.Add(l);
                }
            }
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its values (one per column), child nodes, expanded state shown on the tree's TreeView node.</summary>
    public class TreeListNode
    {
        internal TreeList Owner;
        internal object[] Values = new object[0];
        internal TreeNode View;
        private bool expanded;

        public DxCollection<TreeListNode> Nodes { get; } = new DxCollection<TreeListNode>();

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (View == null) return;
                if (value) View.Expand();
                else View.Collapse(true);
            }
        }

        public object GetValue(object column)
        {
            int i = Owner == null ? -1 : Owner.Columns.IndexOf(column as TreeListColumn);
            return i >= 0 && i < Values.Length ? Values[i] : null;
        }

        public void ExpandAll()
        {
            Expanded = true;
            foreach (var n in Nodes) n.ExpandAll();
        }
    }
}

namespace DevExpress.XtraTreeList
{
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraTreeList.Nodes;

    public class TreeListColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public class CustomDrawNodeIndicatorEventArgs : EventArgs
    {
        public CustomDrawNodeIndicatorEventArgs(TreeListNode node, object objectArgs) { Node = node; ObjectArgs = objectArgs; }
        public TreeListNode Node { get; }
        public object ObjectArgs { get; }
        public int ImageIndex { get; set; }
    }

    public delegate void CustomDrawNodeIndicatorEventHandler(object sender, CustomDrawNodeIndicatorEventArgs e);

    /// <summary>Shows its nodes on a TreeView under a header of the column captions; expanding and collapsing go both ways.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private readonly Label header = new Label { Dock = DockStyle.Top, Height = 18 };
        private TreeListNode focusedNode;
        private TreeListColumn focusedColumn;

        public TreeList()
        {
            Controls.Add(view);
            Controls.Add(header);
            Columns.Changed = Rebuild;
            view.AfterExpand += (s, e) => Shown(e.Node, true);
            view.AfterCollapse += (s, e) => Shown(e.Node, false);
            view.AfterSelect += (s, e) => focusedNode = Node(e.Node);
        }

        public DxCollection<TreeListColumn> Columns { get; } = new DxCollection<TreeListColumn>();
        public DxCollection<TreeListNode> Nodes { get; } = new DxCollection<TreeListNode>();
        /// <summary>
        /// IndicatorWidth, OptionsView and Appearance are stored but not used, and the indicator
        /// appears only as text in front of each line.
        /// </summary>
        public int IndicatorWidth { get; set; }
        public OptionsHolder OptionsView { get; } = new OptionsHolder();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event CustomDrawNodeIndicatorEventHandler CustomDrawNodeIndicator;

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                focusedNode = value;
                if (value?.View != null) view.SelectedNode = value.View;
            }
        }

        /// <summary>A tree line has no cell focus: the first column unless one was set.</summary>
        public TreeListColumn FocusedColumn
        {
            get { return focusedColumn ?? Columns.FirstOrDefault(); }
            set { focusedColumn = value; }
        }

        /// <summary>Adds a node with these values (object[] in column order) under the parent (null: top level).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode { Owner = this, Values = nodeData as object[] ?? new object[0] };
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            Rebuild();
            return node;
        }

        private static TreeListNode Node(TreeNode n) { return (TreeListNode)n.Tag; }
        private IEnumerable<TreeListNode> All(IEnumerable<TreeListNode> nodes) { return nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes))); }
        public void ExpandAll() { foreach (var n in Nodes) n.ExpandAll(); }
        public void CollapseAll() { foreach (var n in All(Nodes)) n.Expanded = false; }
        private IEnumerable<TreeListNode> Visible(IEnumerable<TreeListNode> nodes) { return nodes.SelectMany(n => new[] { n }.Concat(n.Expanded ? Visible(n.Nodes) : new TreeListNode[0])); }
        public int GetVisibleIndexByNode(TreeListNode node) { return Visible(Nodes).ToList().IndexOf(node); }

        public void Export(XtraPrinting.ExportTarget target, string filePath)
        {
            DataHelper.Export(target, filePath, Columns.Select(c => c.Caption ?? c.FieldName).ToArray(),
                All(Nodes).Select(n => Columns.Select(c => n.GetValue(c)).ToArray()).ToList());
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            view.ContextMenuStrip = ContextMenuStrip;
        }

        /// <summary>
        /// Each node's column values are joined into one text line, and the captions go into a
        /// header label. A DevExpress TreeList shows the values in separate cells under column
        /// headers.
        /// </summary>
        private void Rebuild()
        {
            header.Text = string.Join("    ", Columns.Select(c => c.Caption ?? c.FieldName));
            view.BeginUpdate();
            view.Nodes.Clear();
            Add(view.Nodes, Nodes);
            foreach (var n in All(Nodes)) n.Expanded = n.Expanded;
            Texts();
            view.EndUpdate();
        }

        private void Shown(TreeNode n, bool expanded)
        {
            Node(n).Expanded = expanded;
            Texts();
        }

        /// <summary>Each line: the indicator text the handlers give (row numbers change with what is expanded) and the values.</summary>
        private void Texts()
        {
            foreach (var n in All(Nodes).Where(k => k.View != null))
            {
                var info = new IndicatorObjectInfoArgs();
                CustomDrawNodeIndicator?.Invoke(this, new CustomDrawNodeIndicatorEventArgs(n, info));
                string text = string.Join("    ", Columns.Select(c => Convert.ToString(n.GetValue(c))));
                n.View.Text = string.IsNullOrEmpty(info.DisplayText) ? text : info.DisplayText + ".  " + text;
            }
        }

        private void Add(TreeNodeCollection target, IEnumerable<TreeListNode> nodes)
        {
            foreach (var n in nodes)
            {
                n.View = new TreeNode { Tag = n };
                target.Add(n.View);
                Add(n.View.Nodes, n.Nodes);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one wait form of the given type without blocking; closing when none is shown does nothing.</summary>
    public class SplashScreenManager
    {
        private static Form form;
        public static SplashScreenManager Default { get; } = new SplashScreenManager();
        public static bool IsSplashFormVisible => form != null && !form.IsDisposed;

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            ShowForm(parentForm, splashFormType, useFadeIn, useFadeOut, throwExceptionIfAlreadyOpened, 0);
        }

        /// <summary>
        /// This overload ignores parentForm, the fade flags, throwExceptionIfAlreadyOpened and
        /// pendingTime, and it closes any open form and replaces it. DevExpress can throw when a
        /// form is already open, and it runs the wait form on its own thread rather than the
        /// caller's.
        /// </summary>
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, int pendingTime)
        {
            CloseForm();
            form = (Form)Activator.CreateInstance(splashFormType);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowInTaskbar = false;
            form.Show();
            form.Refresh();
        }

        public static void CloseForm()
        {
            var f = form;
            form = null;
            if (f != null && !f.IsDisposed) DataHelper.Ui(f, f.Dispose);
        }

        public void SetWaitFormCaption(string caption) { (form as XtraWaitForm.WaitForm)?.SetCaption(caption); }
        public void SetWaitFormDescription(string description) { (form as XtraWaitForm.WaitForm)?.SetDescription(description); }
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>No report renderer: the preview lists the report's DataSource; printing sends nothing.</summary>
    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public string DisplayName { get; set; }

        /// <summary>
        /// The preview is a read-only grid bound to DataSource, while DevExpress shows the rendered
        /// report pages in a print preview.
        /// </summary>
        public void ShowPreviewDialog()
        {
            using (var f = new Form { Text = DisplayName ?? GetType().Name, Size = new Size(800, 600), StartPosition = FormStartPosition.CenterScreen })
            {
                f.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = DataSource, AllowUserToAddRows = false });
                f.ShowDialog();
            }
        }

        /// <summary>
        /// This method is empty, so nothing is printed, while DevExpress prints the report on the
        /// named printer.
        /// </summary>
        public void Print(string printerName) { }
    }
}

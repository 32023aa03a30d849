// Stand-in for DevExpress XtraBars/Ribbon: a small replacement built on Windows Forms (ToolStrip), holding only
// the members the program uses. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }

        public Keys Key { get; }
    }

    /// <summary>A command shown as ribbon buttons and menu items ("views"); state changes reach every view at once.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> m_lstViews = new List<ToolStripItem>();
        private string m_strCaption;
        private Image m_objGlyph;
        private Image m_objLargeGlyph;
        private bool m_blnEnabled = true;
        private SuperToolTip m_objSuperTip;
        private string m_strShortcutKeyDisplayString;

        public event ItemClickEventHandler ItemClick;

        public int Id { get; set; }
        public string Name { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        /// <summary>
        /// RibbonStyle is only stored. Every ribbon view is a large button with its image above the
        /// text, unlike DevExpress, which shows small buttons, with or without text, for the small
        /// styles.
        /// </summary>
        public RibbonItemStyles RibbonStyle { get; set; }

        public string Caption
        {
            get { return m_strCaption; }
            set { m_strCaption = value; UpdateViews(); }
        }

        public Image Glyph
        {
            get { return m_objGlyph; }
            set { m_objGlyph = value; UpdateViews(); }
        }

        public Image LargeGlyph
        {
            get { return m_objLargeGlyph; }
            set { m_objLargeGlyph = value; UpdateViews(); }
        }

        public bool Enabled
        {
            get { return m_blnEnabled; }
            set { m_blnEnabled = value; UpdateViews(); }
        }

        public SuperToolTip SuperTip
        {
            get { return m_objSuperTip; }
            set { m_objSuperTip = value; UpdateViews(); }
        }

        public string ShortcutKeyDisplayString
        {
            get { return m_strShortcutKeyDisplayString; }
            set { m_strShortcutKeyDisplayString = value; UpdateViews(); }
        }

        /// <summary>Acts as a user click, when the item is enabled.</summary>
        public void PerformClick()
        {
            if (m_blnEnabled) OnClick(null);
        }

        /// <summary>What a click does; check and toggle items change state first.</summary>
        internal virtual void OnClick(BarItemLink link)
        {
            RaiseItemClick(link);
        }

        internal void RaiseItemClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>The pressed state the views show (Down or Checked).</summary>
        internal virtual bool ViewChecked
        {
            get { return false; }
        }

        /// <summary>A large ribbon button (image above text) for a page group.</summary>
        internal virtual ToolStripItem CreateRibbonView(BarItemLink link)
        {
            ToolStripButton objButton = new ToolStripButton();
            StyleLarge(objButton);
            AttachView(objButton, link);
            return objButton;
        }

        /// <summary>A menu item for a popup menu, a split button's drop-down or the application menu.</summary>
        internal ToolStripMenuItem CreateMenuView(BarItemLink link)
        {
            ToolStripMenuItem objMenuItem = new ToolStripMenuItem();
            AttachView(objMenuItem, link);
            return objMenuItem;
        }

        internal static void StyleLarge(ToolStripItem view)
        {
            view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            view.TextImageRelation = TextImageRelation.ImageAboveText;
            view.ImageScaling = ToolStripItemImageScaling.None;
            view.Margin = new Padding(1, 1, 1, 1);
            view.Padding = Padding.Empty;
        }

        /// <summary>Names and tags the view, keeps it in step with the item and routes its clicks here.</summary>
        internal void AttachView(ToolStripItem view, BarItemLink link)
        {
            view.Name = Name;
            view.Tag = this;
            m_lstViews.Add(view);
            view.Disposed += (s, e) => m_lstViews.Remove(view);
            if (!(view is ToolStripSplitButton))
                view.Click += (s, e) => ClickFromView(view, link);
            ApplyView(view);
        }

        internal void ClickFromView(ToolStripItem view, BarItemLink link)
        {
            if (m_blnEnabled && ViewCanClick(view)) OnClick(link);
        }

        /// <summary>False when the view, its strip or a parent item (for drop-downs) is disabled.</summary>
        private static bool ViewCanClick(ToolStripItem view)
        {
            for (ToolStripItem objItem = view; objItem != null; objItem = (objItem.Owner as ToolStripDropDown)?.OwnerItem)
            {
                if (!objItem.Enabled || (objItem.Owner != null && !objItem.Owner.Enabled)) return false;
            }
            return true;
        }

        internal void UpdateViews()
        {
            foreach (ToolStripItem objView in m_lstViews.ToArray()) ApplyView(objView);
        }

        private void ApplyView(ToolStripItem view)
        {
            ToolStripMenuItem objMenuItem = view as ToolStripMenuItem;
            view.Text = m_strCaption;
            view.Enabled = m_blnEnabled;
            view.Image = objMenuItem != null ? m_objGlyph : (m_objLargeGlyph ?? m_objGlyph);
            // The super tip reaches the view only as its lines joined into the standard tool tip
            // text, unlike DevExpress, which shows a formatted super tool tip window.
            view.ToolTipText = m_objSuperTip != null ? m_objSuperTip.GetText(m_strShortcutKeyDisplayString) : null;
            if (objMenuItem != null)
            {
                objMenuItem.Checked = ViewChecked;
                objMenuItem.ShortcutKeyDisplayString = m_strShortcutKeyDisplayString;
            }
            else if (view is ToolStripButton)
            {
                ((ToolStripButton)view).Checked = ViewChecked;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool m_blnDown;

        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }

        /// <summary>The pressed state of a check-style button.</summary>
        public bool Down
        {
            get { return m_blnDown; }
            set
            {
                if (m_blnDown == value) return;
                m_blnDown = value;
                UpdateViews();
            }
        }

        private bool IsCheckStyle
        {
            get { return ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown; }
        }

        internal override bool ViewChecked
        {
            get { return m_blnDown; }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (IsCheckStyle) Down = !m_blnDown;
            RaiseItemClick(link);
        }

        internal override ToolStripItem CreateRibbonView(BarItemLink link)
        {
            bool blnDropDown = ButtonStyle == BarButtonStyle.DropDown || ButtonStyle == BarButtonStyle.CheckDropDown;
            if (!blnDropDown || DropDownControl == null) return base.CreateRibbonView(link);

            RibbonSplitButton objSplit = new RibbonSplitButton(this, link);
            StyleLarge(objSplit);
            objSplit.DropDownItems.AddRange(DropDownControl.ItemLinks.CreateMenuViews());
            AttachView(objSplit, link);
            return objSplit;
        }
    }

    /// <summary>A split button: the main part clicks the item, the arrow shows the popup's links.</summary>
    internal class RibbonSplitButton : ToolStripSplitButton
    {
        private readonly BarItem m_objItem;
        private readonly BarItemLink m_objLink;

        public RibbonSplitButton(BarItem item, BarItemLink link)
        {
            m_objItem = item;
            m_objLink = link;
        }

        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);
            m_objItem.ClickFromView(this, m_objLink);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A mouse click on the main part also comes through OnButtonClick; PerformClick only comes here.
            if (!(e is MouseEventArgs)) m_objItem.ClickFromView(this, m_objLink);
        }
    }

    public class BarToggleSwitchItem : BarItem
    {
        private bool m_blnChecked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return m_blnChecked; }
            set
            {
                if (m_blnChecked == value) return;
                m_blnChecked = value;
                UpdateViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        internal override bool ViewChecked
        {
            get { return m_blnChecked; }
        }

        internal override void OnClick(BarItemLink link)
        {
            Checked = !m_blnChecked;
            RaiseItemClick(link);
        }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink objLink = new BarItemLink(item, beginGroup);
            Add(objLink);
            return objLink;
        }

        /// <summary>One menu item per link, with a separator before each BeginGroup link.</summary>
        internal ToolStripItem[] CreateMenuViews()
        {
            List<ToolStripItem> lstViews = new List<ToolStripItem>();
            foreach (BarItemLink objLink in this)
            {
                if (objLink?.Item == null) continue;
                if (objLink.BeginGroup && lstViews.Count > 0) lstViews.Add(new ToolStripSeparator());
                lstViews.Add(objLink.Item.CreateMenuView(objLink));
            }
            return lstViews.ToArray();
        }
    }

    /// <summary>A context menu of item links, shown at a screen point.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip m_objMenu;

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        /// <summary>The menu strip now on screen, or null.</summary>
        internal ContextMenuStrip ShownMenu { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }

        public void ShowPopup(Point screenPoint)
        {
            m_objMenu?.Dispose();
            ContextMenuStrip objMenu = new ContextMenuStrip { Name = Name, ShowItemToolTips = true };
            objMenu.Items.AddRange(ItemLinks.CreateMenuViews());
            objMenu.Closed += (s, e) => { if (ShownMenu == objMenu) ShownMenu = null; };
            m_objMenu = objMenu;
            ShownMenu = objMenu;
            objMenu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_objMenu?.Dispose();
                m_objMenu = null;
                ShownMenu = null;
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large, SmallWithText, SmallWithoutText, All }

    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, Office2019 }

    public class RibbonPageGroup : Component
    {
        public Image Glyph { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPage : Component
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>
    /// A ribbon drawn with tool strips: a top strip with the application button and the page captions, and
    /// for the selected page a tall strip of large buttons, one run per page group with its caption below.
    /// </summary>
    public class RibbonControl : UserControl, ISupportInitialize
    {
        private const int PageStripHeight = 90;

        private readonly List<RibbonPageStrip> m_lstPageStrips = new List<RibbonPageStrip>();
        private readonly List<ToolStripButton> m_lstPageButtons = new List<ToolStripButton>();
        private ToolStrip m_objTopStrip;
        private bool m_blnInitializing;
        private bool m_blnBuilt;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 25 + PageStripHeight;
            // This item is created but never placed in a strip, so the ribbon has no button that
            // collapses it. In DevExpress, the ribbon minimizes or restores its pages through this
            // item.
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem", Caption = "Expand/Collapse" };
        }

        public PopupMenu ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public Bitmap ApplicationIcon { get; set; }
        public BarButtonItem ExpandCollapseItem { get; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// RibbonStyle, ShowExpandCollapseButton, ShowToolbarCustomizeItem and Toolbar are only
        /// stored, and the strips look the same whatever they hold. DevExpress draws the ribbon in
        /// the chosen style.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();

        /// <summary>The application ("File") button of the top strip, once built.</summary>
        internal ToolStripDropDownButton ApplicationButton { get; private set; }

        public void BeginInit()
        {
            m_blnInitializing = true;
        }

        public void EndInit()
        {
            m_blnInitializing = false;
            BuildDisplay();
        }

        protected override void OnCreateControl()
        {
            if (!m_blnInitializing) BuildDisplay();
            base.OnCreateControl();
        }

        /// <summary>Builds the strips once, from the pages, groups and links the designer has filled in.</summary>
        private void BuildDisplay()
        {
            // The strips are built only once. Pages, groups or links added after EndInit, or after
            // the control is created, never appear, unlike DevExpress, whose ribbon shows them
            // when they are added.
            if (m_blnBuilt) return;
            m_blnBuilt = true;
            SuspendLayout();

            foreach (RibbonPage objPage in Pages)
            {
                RibbonPageStrip objStrip = new RibbonPageStrip(objPage, PageStripHeight);
                objStrip.Visible = m_lstPageStrips.Count == 0;
                m_lstPageStrips.Add(objStrip);
                Controls.Add(objStrip);
            }

            m_objTopStrip = new ToolStrip
            {
                Name = "ribbonTopStrip",
                Dock = DockStyle.Top,
                GripStyle = ToolStripGripStyle.Hidden,
                CanOverflow = false,
                ShowItemToolTips = true,
            };
            ApplicationButton = new ToolStripDropDownButton(string.IsNullOrEmpty(ApplicationButtonText) ? "File" : ApplicationButtonText)
            {
                Name = "ribbonApplicationButton",
                ShowDropDownArrow = false,
                DisplayStyle = ToolStripItemDisplayStyle.Text,
                BackColor = Color.FromArgb(43, 87, 154),
                ForeColor = Color.White,
                Padding = new Padding(8, 0, 8, 0),
                Margin = new Padding(0, 0, 6, 0),
            };
            if (ApplicationButtonDropDownControl != null)
                ApplicationButton.DropDownItems.AddRange(ApplicationButtonDropDownControl.ItemLinks.CreateMenuViews());
            ((ToolStripDropDownMenu)ApplicationButton.DropDown).ShowItemToolTips = true;
            m_objTopStrip.Items.Add(ApplicationButton);

            foreach (RibbonPage objPage in Pages)
            {
                int intIndex = m_lstPageButtons.Count;
                ToolStripButton objPageButton = new ToolStripButton(objPage.Text)
                {
                    Name = objPage.Name,
                    Tag = objPage,
                    DisplayStyle = ToolStripItemDisplayStyle.Text,
                    Checked = intIndex == 0,
                };
                objPageButton.Click += (s, e) => SelectPage(intIndex);
                m_lstPageButtons.Add(objPageButton);
                m_objTopStrip.Items.Add(objPageButton);
            }
            Controls.Add(m_objTopStrip);

            Height = m_objTopStrip.PreferredSize.Height + (m_lstPageStrips.Count > 0 ? PageStripHeight : 0);
            ResumeLayout(true);
        }

        private void SelectPage(int index)
        {
            for (int i = 0; i < m_lstPageStrips.Count; i++)
            {
                m_lstPageStrips[i].Visible = i == index;
                m_lstPageButtons[i].Checked = i == index;
            }
        }
    }

    /// <summary>The strip of one ribbon page; draws each group's caption under its buttons.</summary>
    internal class RibbonPageStrip : ToolStrip
    {
        private const int CaptionHeight = 16;

        private readonly List<KeyValuePair<string, ToolStripItem[]>> m_lstGroupSpans = new List<KeyValuePair<string, ToolStripItem[]>>();

        public RibbonPageStrip(RibbonPage page, int height)
        {
            Name = page.Name;
            Dock = DockStyle.Fill;
            AutoSize = false;
            Height = height;
            GripStyle = ToolStripGripStyle.Hidden;
            CanOverflow = false;
            ShowItemToolTips = true;
            Font = new Font(Font.FontFamily, 7.5f);
            Padding = new Padding(2, 1, 2, CaptionHeight);

            foreach (RibbonPageGroup objGroup in page.Groups)
            {
                if (objGroup == null || objGroup.ItemLinks.Count == 0) continue;
                if (Items.Count > 0) Items.Add(new ToolStripSeparator { Name = objGroup.Name + "Separator", ToolTipText = objGroup.Text });
                int intFirst = Items.Count;
                foreach (BarItemLink objLink in objGroup.ItemLinks)
                {
                    if (objLink?.Item == null) continue;
                    if (objLink.BeginGroup && Items.Count > intFirst) Items.Add(new ToolStripSeparator());
                    Items.Add(objLink.Item.CreateRibbonView(objLink));
                }
                if (Items.Count > intFirst)
                    m_lstGroupSpans.Add(new KeyValuePair<string, ToolStripItem[]>(objGroup.Text, new[] { Items[intFirst], Items[Items.Count - 1] }));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<string, ToolStripItem[]> objSpan in m_lstGroupSpans)
            {
                ToolStripItem objFirst = objSpan.Value[0];
                ToolStripItem objLast = objSpan.Value[1];
                if (string.IsNullOrEmpty(objSpan.Key) || objFirst.Placement != ToolStripItemPlacement.Main) continue;
                int intRight = objLast.Placement == ToolStripItemPlacement.Main ? objLast.Bounds.Right : objFirst.Bounds.Right;
                Rectangle rctCaption = Rectangle.FromLTRB(objFirst.Bounds.Left, Height - CaptionHeight - 1, intRight, Height - 2);
                TextRenderer.DrawText(e.Graphics, objSpan.Key, Font, rctCaption, Enabled ? SystemColors.ControlDarkDark : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
        }
    }

    /// <summary>A form whose ribbon items' shortcut keys (e.g. F5) click them.</summary>
    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Ribbon != null && Ribbon.Enabled)
            {
                foreach (BarItem objItem in Ribbon.Items)
                {
                    if (objItem == null || !objItem.Enabled || objItem.ItemShortcut == null) continue;
                    if (objItem.ItemShortcut.Key != Keys.None && objItem.ItemShortcut.Key == keyData)
                    {
                        objItem.PerformClick();
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}

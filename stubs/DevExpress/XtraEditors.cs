// Stand-in for DevExpress XtraEditors: a small replacement built on Windows Forms controls, holding
// only the members the program uses. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance.Changed += (s, e) =>
            {
                if (!Appearance.BackColor.IsEmpty)
                {
                    BackColor = Appearance.BackColor;
                }
            };
        }

        /// <summary>
        /// FormBorderEffect and LookAndFeel are only stored. The form keeps the standard Windows
        /// border and gets no skin, unlike DevExpress, which draws a shadow or glow and paints the
        /// form in the chosen skin.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class LabelControl : Label
    {
        private static readonly bool m_blnIsMono = Type.GetType("Mono.Runtime") != null;
        private LabelAutoSizeMode m_enmAutoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            Font = DefaultFont;
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// This BorderStyle hides the Label one and is only stored, so no border is drawn for any
        /// value, unlike DevExpress, which draws the chosen border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return m_enmAutoSizeMode; }
            set
            {
                m_enmAutoSizeMode = value;
                // Vertical turns AutoSize off, so the label keeps the height it was given. In
                // DevExpress, Vertical keeps the width and grows the height to fit wrapped text.
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Mono draws no underline, so a one-line underlined label (a link) gets one drawn here.
            if (m_blnIsMono && Font.Underline && AutoSize && Text.Length > 0)
            {
                Size objText = TextRenderer.MeasureText(e.Graphics, Text, Font);
                int intY = Math.Min(Height - 1, Font.Height);
                using (Pen objPen = new Pen(ForeColor))
                {
                    e.Graphics.DrawLine(objPen, Padding.Left + 1, intY, Math.Min(Width - 2, Padding.Left + objText.Width - 4), intY);
                }
            }
        }

        private void ApplyAppearance()
        {
            if (!Appearance.BackColor.IsEmpty)
            {
                BackColor = Appearance.BackColor;
            }
            if (Appearance.Font != null)
            {
                Font = Appearance.Font;
            }
            if (Appearance.Image != null)
            {
                Image = Appearance.Image;
                ImageAlign = ContentAlignment.MiddleCenter;
            }
        }
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            ForeColor = Color.Blue;
            Font = new Font(DefaultFont, FontStyle.Underline);
            Cursor = Cursors.Hand;
        }
    }

    public class SimpleButton : Button
    {
        private bool m_blnAllowFocus = true;
        private BorderStyles m_enmButtonStyle = BorderStyles.Default;
        private ImageLocation m_enmImageLocation = ImageLocation.Default;
        private ToolTip m_objToolTip;
        private string m_strToolTip = string.Empty;

        public SimpleButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Font = DefaultFont;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Appearance.Changed += (s, e) => ApplyLook();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean ShowFocusRectangle { get; set; } = DefaultBoolean.Default;

        public bool AllowFocus
        {
            get { return m_blnAllowFocus; }
            set
            {
                m_blnAllowFocus = value;
                SetStyle(ControlStyles.Selectable, value);
                TabStop = value;
            }
        }

        public BorderStyles ButtonStyle
        {
            get { return m_enmButtonStyle; }
            set { m_enmButtonStyle = value; ApplyLook(); }
        }

        public ImageLocation ImageLocation
        {
            get { return m_enmImageLocation; }
            set
            {
                m_enmImageLocation = value;
                switch (value)
                {
                    case ImageLocation.Default:
                        ImageAlign = ContentAlignment.MiddleCenter;
                        TextImageRelation = TextImageRelation.ImageBeforeText;
                        break;
                    case ImageLocation.TopCenter:
                        ImageAlign = ContentAlignment.TopCenter;
                        TextAlign = ContentAlignment.BottomCenter;
                        TextImageRelation = TextImageRelation.ImageAboveText;
                        break;
                    default:
                        ImageAlign = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), value.ToString());
                        TextImageRelation = TextImageRelation.Overlay;
                        break;
                }
            }
        }

        public string ToolTip
        {
            get { return m_strToolTip; }
            set
            {
                m_strToolTip = value ?? string.Empty;
                if (m_objToolTip == null)
                {
                    m_objToolTip = new ToolTip { ShowAlways = true };
                }
                m_objToolTip.SetToolTip(this, m_strToolTip);
            }
        }

        protected override void OnCreateControl()
        {
            // Appearance.BorderColor raises no Changed event, so the look is settled once more here.
            ApplyLook();
            base.OnCreateControl();
        }

        protected override bool ShowFocusCues
        {
            get { return ShowFocusRectangle != DefaultBoolean.False && base.ShowFocusCues; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_objToolTip != null)
            {
                m_objToolTip.Dispose();
                m_objToolTip = null;
            }
            base.Dispose(disposing);
        }

        private void ApplyLook()
        {
            bool blnFlat = m_enmButtonStyle != BorderStyles.Default && m_enmButtonStyle != BorderStyles.Style3D;
            FlatStyle = blnFlat ? FlatStyle.Flat : FlatStyle.Standard;
            FlatAppearance.BorderColor = SystemColors.ControlDark;
            FlatAppearance.BorderSize = Appearance.BorderColor.A == 0 && !Appearance.BorderColor.IsEmpty ? 0 : 1;
            if (!Appearance.BackColor.IsEmpty)
            {
                try
                {
                    BackColor = Appearance.BackColor;
                }
                catch (ArgumentException)
                {
                    // A transparent colour is refused when the button cannot show it; keep the default.
                }
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles m_enmBorderStyle = BorderStyles.Default;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Appearance.Changed += (s, e) =>
            {
                if (!Appearance.BackColor.IsEmpty)
                {
                    BackColor = Appearance.BackColor;
                }
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// LookAndFeel is only stored, and no skin is applied to the panel, unlike DevExpress.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle
        {
            get { return m_enmBorderStyle; }
            set { m_enmBorderStyle = value; PerformLayout(); Invalidate(); }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle objRect = base.DisplayRectangle;
                if (m_enmBorderStyle != BorderStyles.NoBorder)
                {
                    objRect.Inflate(-1, -1);
                }
                return objRect;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_enmBorderStyle != BorderStyles.NoBorder)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }
    }

    /// <summary>A group box drawn as a framed panel with a caption bar, like the vendor's.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        private const int CaptionHeight = 20;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            AppearanceCaption.Changed += (s, e) => Invalidate();
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public override Rectangle DisplayRectangle
        {
            get
            {
                return new Rectangle(2 + Padding.Left, CaptionHeight + Padding.Top,
                    Math.Max(0, Width - 4 - Padding.Horizontal), Math.Max(0, Height - CaptionHeight - 2 - Padding.Vertical));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle objCaption = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.Clear(BackColor);
            using (Brush objBrush = new SolidBrush(ControlPaint.Light(SystemColors.ControlDark, 0.6f)))
            {
                e.Graphics.FillRectangle(objBrush, objCaption);
            }
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? DefaultFont,
                new Rectangle(6, 0, Width - 8, CaptionHeight), SystemColors.ControlText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel
    {
        private int m_intMinSize = 10;

        public int MinSize
        {
            get { return m_intMinSize; }
            set
            {
                m_intMinSize = Math.Max(0, value);
                (Parent as SplitContainerControl)?.LayoutPanels();
            }
        }
    }

    /// <summary>
    /// Two panels with a movable splitter. SplitterPosition is the size of the fixed panel and is kept
    /// as set; it is fitted to the current size (and the panels' MinSize) at each layout.
    /// </summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private const int SplitterSize = 5;

        private readonly SplitGroupPanel m_objPanel1 = new SplitGroupPanel();
        private readonly SplitGroupPanel m_objPanel2 = new SplitGroupPanel();
        private BorderStyles m_enmBorderStyle = BorderStyles.Default;
        private SplitFixedPanel m_enmFixedPanel = SplitFixedPanel.Panel1;
        private bool m_blnHorizontal = true;
        private bool m_blnCollapsed;
        private int m_intSplitterPosition = 100;
        private Rectangle m_objSplitterRect;
        private int m_intDragOffset = -1;

        public SplitContainerControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            m_objPanel1.Name = "Panel1";
            m_objPanel2.Name = "Panel2";
            Controls.Add(m_objPanel1);
            Controls.Add(m_objPanel2);
        }

        public SplitGroupPanel Panel1 => m_objPanel1;

        public SplitGroupPanel Panel2 => m_objPanel2;

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SplitCollapsePanel CollapsePanel { get; set; } = SplitCollapsePanel.None;

        public BorderStyles BorderStyle
        {
            get { return m_enmBorderStyle; }
            set { m_enmBorderStyle = value; LayoutPanels(); Invalidate(); }
        }

        public SplitFixedPanel FixedPanel
        {
            get { return m_enmFixedPanel; }
            set { m_enmFixedPanel = value; LayoutPanels(); }
        }

        /// <summary>True: Panel1 left of Panel2; false: Panel1 above Panel2.</summary>
        public bool Horizontal
        {
            get { return m_blnHorizontal; }
            set { m_blnHorizontal = value; LayoutPanels(); Invalidate(); }
        }

        public int SplitterPosition
        {
            get { return m_intSplitterPosition; }
            set { m_intSplitterPosition = Math.Max(0, value); LayoutPanels(); }
        }

        /// <summary>Holds the panels' layout until EndInit, so the designer's child positions are kept.</summary>
        public void BeginInit()
        {
            m_objPanel1.SuspendLayout();
            m_objPanel2.SuspendLayout();
        }

        public void EndInit()
        {
            LayoutPanels();
            foreach (SplitGroupPanel objPanel in new[] { m_objPanel1, m_objPanel2 })
            {
                // Moving each child and back makes its anchors count from the panel's final size,
                // not from the size the panel had when the child was added.
                foreach (Control objChild in objPanel.Controls)
                {
                    if (objChild.Dock == DockStyle.None)
                    {
                        Point objLocation = objChild.Location;
                        objChild.Location = new Point(objLocation.X, objLocation.Y + 1);
                        objChild.Location = objLocation;
                    }
                }
                objPanel.ResumeLayout(true);
            }
        }

        private bool HasBorder => m_enmBorderStyle != BorderStyles.Default && m_enmBorderStyle != BorderStyles.NoBorder;

        private bool Panel2Fixed => m_enmFixedPanel == SplitFixedPanel.Panel2;

        private Rectangle InnerRect
        {
            get
            {
                Rectangle objRect = ClientRectangle;
                if (HasBorder)
                {
                    objRect.Inflate(-1, -1);
                }
                return objRect;
            }
        }

        /// <summary>The fixed panel's size fitted to the room there is; SplitterPosition itself is left alone.</summary>
        private int FitFixedSize(int intFixed, int intAvailable)
        {
            SplitGroupPanel objFixed = Panel2Fixed ? m_objPanel2 : m_objPanel1;
            SplitGroupPanel objOther = Panel2Fixed ? m_objPanel1 : m_objPanel2;
            intFixed = Math.Min(intFixed, intAvailable - objOther.MinSize);
            intFixed = Math.Max(intFixed, objFixed.MinSize);
            return Math.Max(0, Math.Min(intFixed, intAvailable));
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            LayoutPanels();
            base.OnLayout(levent);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Sized at once (not on the deferred layout) so that children the designer places right
            // after see their panel's real size.
            LayoutPanels();
            base.OnSizeChanged(e);
        }

        internal void LayoutPanels()
        {
            Rectangle objRect = InnerRect;
            int intTotal = m_blnHorizontal ? objRect.Width : objRect.Height;
            int intAvailable = Math.Max(0, intTotal - SplitterSize);
            int intSize1;
            if (m_blnCollapsed && CollapsePanel == SplitCollapsePanel.Panel1)
            {
                intSize1 = 0;
            }
            else if (m_blnCollapsed && CollapsePanel == SplitCollapsePanel.Panel2)
            {
                intSize1 = intAvailable;
            }
            else
            {
                int intFixed = FitFixedSize(m_intSplitterPosition, intAvailable);
                intSize1 = Panel2Fixed ? intAvailable - intFixed : intFixed;
            }
            int intSize2 = intAvailable - intSize1;
            if (m_blnHorizontal)
            {
                m_objPanel1.Bounds = new Rectangle(objRect.Left, objRect.Top, intSize1, objRect.Height);
                m_objSplitterRect = new Rectangle(objRect.Left + intSize1, objRect.Top, SplitterSize, objRect.Height);
                m_objPanel2.Bounds = new Rectangle(m_objSplitterRect.Right, objRect.Top, intSize2, objRect.Height);
            }
            else
            {
                m_objPanel1.Bounds = new Rectangle(objRect.Left, objRect.Top, objRect.Width, intSize1);
                m_objSplitterRect = new Rectangle(objRect.Left, objRect.Top + intSize1, objRect.Width, SplitterSize);
                m_objPanel2.Bounds = new Rectangle(objRect.Left, m_objSplitterRect.Bottom, objRect.Width, intSize2);
            }
            m_objPanel1.Visible = intSize1 > 0;
            m_objPanel2.Visible = intSize2 > 0;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (HasBorder)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
            // A short row of grip dots in the middle of the splitter.
            Point objCentre = new Point(m_objSplitterRect.Left + m_objSplitterRect.Width / 2, m_objSplitterRect.Top + m_objSplitterRect.Height / 2);
            for (int i = -2; i <= 2; i++)
            {
                int intX = m_blnHorizontal ? objCentre.X - 1 : objCentre.X + i * 4 - 1;
                int intY = m_blnHorizontal ? objCentre.Y + i * 4 - 1 : objCentre.Y - 1;
                e.Graphics.FillRectangle(SystemBrushes.ControlDark, intX, intY, 2, 2);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && m_objSplitterRect.Contains(e.Location) && !m_blnCollapsed)
            {
                m_intDragOffset = m_blnHorizontal ? e.X - m_objSplitterRect.Left : e.Y - m_objSplitterRect.Top;
                Capture = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_intDragOffset >= 0)
            {
                Rectangle objRect = InnerRect;
                int intAvailable = Math.Max(0, (m_blnHorizontal ? objRect.Width : objRect.Height) - SplitterSize);
                int intSize1 = m_blnHorizontal ? e.X - m_intDragOffset - objRect.Left : e.Y - m_intDragOffset - objRect.Top;
                int intFixed = Panel2Fixed ? intAvailable - intSize1 : intSize1;
                SplitterPosition = FitFixedSize(intFixed, intAvailable);
            }
            else
            {
                Cursor = m_objSplitterRect.Contains(e.Location) ? (m_blnHorizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_intDragOffset = -1;
            Capture = false;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // Double-clicking the splitter collapses (or restores) the CollapsePanel.
            if (CollapsePanel != SplitCollapsePanel.None && m_objSplitterRect.Contains(e.Location))
            {
                m_blnCollapsed = !m_blnCollapsed;
                LayoutPanels();
            }
        }
    }

    internal static class EditorBorder
    {
        /// <summary>The Windows Forms border closest to an editor border style.</summary>
        internal static BorderStyle ToBorderStyle(BorderStyles enmStyle)
        {
            switch (enmStyle)
            {
                case BorderStyles.NoBorder: return BorderStyle.None;
                case BorderStyles.Default:
                case BorderStyles.Style3D: return BorderStyle.Fixed3D;
                default: return BorderStyle.FixedSingle;
            }
        }
    }

    /// <summary>
    /// Shows a grey prompt inside an empty editor. It is a child of the editor, or (for a combo box, whose
    /// edit box would cover a child) a sibling laid over it.
    /// </summary>
    internal sealed class NullPromptLabel : Label
    {
        private readonly Control m_objHost;
        private readonly bool m_blnOverHost;
        private readonly int m_intReserveRight;
        private string m_strPrompt = string.Empty;
        private bool m_blnShow;

        internal NullPromptLabel(Control objHost, bool blnOverHost, int intReserveRight)
        {
            m_objHost = objHost;
            m_blnOverHost = blnOverHost;
            m_intReserveRight = intReserveRight;
            AutoSize = false;
            UseMnemonic = false;
            Visible = false;
            TabStop = false;
            Cursor = Cursors.IBeam;
            ForeColor = SystemColors.GrayText;
            if (blnOverHost)
            {
                objHost.ParentChanged += (s, e) => { Parent = m_objHost.Parent; Apply(); };
                objHost.LocationChanged += (s, e) => Apply();
                objHost.VisibleChanged += (s, e) => Apply();
                objHost.Disposed += (s, e) => Dispose();
            }
            else
            {
                objHost.Controls.Add(this);
            }
        }

        internal void ShowPrompt(string strPrompt, bool blnShow)
        {
            m_strPrompt = strPrompt ?? string.Empty;
            m_blnShow = blnShow;
            Apply();
        }

        private void Apply()
        {
            bool blnShow = m_blnShow && m_strPrompt.Length > 0 && (!m_blnOverHost || (m_objHost.Visible && Parent != null));
            if (blnShow)
            {
                Text = m_strPrompt;
                Font = m_objHost.Font;
                BackColor = m_objHost.BackColor;
                Size objText = TextRenderer.MeasureText(m_strPrompt, Font);
                int intInset = m_blnOverHost ? 3 : 2;
                int intWidth = Math.Min(objText.Width + 2, Math.Max(0, m_objHost.ClientSize.Width - intInset - 1 - m_intReserveRight));
                int intTop = Math.Max(1, Math.Min(3, (m_objHost.ClientSize.Height - objText.Height) / 2));
                Point objOrigin = m_blnOverHost ? m_objHost.Location : Point.Empty;
                Bounds = new Rectangle(objOrigin.X + intInset, objOrigin.Y + intTop, intWidth, objText.Height);
                BringToFront();
            }
            Visible = blnShow;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            m_objHost.Focus();
        }
    }

    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit m_objProperties;
        private readonly NullPromptLabel m_objPrompt;

        public event EventHandler EditValueChanged;

        public TextEdit()
        {
            Font = DefaultFont;
            m_objProperties = CreateProperties();
            m_objPrompt = new NullPromptLabel(this, false, 0);
            m_objProperties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemTextEdit Properties => m_objProperties;

        public object MenuManager { get; set; }

        public object EditValue
        {
            // EditValue reads back as the text. A number set here comes back as its string, and
            // null comes back as an empty string, unlike DevExpress, which returns the object that
            // was set.
            get { return Text; }
            set { Text = Convert.ToString(value) ?? string.Empty; }
        }

        internal virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        internal virtual void ApplyProperties()
        {
            base.BorderStyle = EditorBorder.ToBorderStyle(m_objProperties.BorderStyle);
            if (ReadOnly != m_objProperties.ReadOnly)
            {
                ReadOnly = m_objProperties.ReadOnly;
                if (ReadOnly)
                {
                    BackColor = SystemColors.Window;
                }
            }
            UpdatePrompt();
        }

        private void UpdatePrompt()
        {
            m_objPrompt.ShowPrompt(m_objProperties.NullValuePrompt,
                TextLength == 0 && (!Focused || m_objProperties.ShowNullValuePromptWhenFocused));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdatePrompt();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            UpdatePrompt();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            UpdatePrompt();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdatePrompt();
        }
    }

    public class MemoEdit : TextEdit
    {
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();

        internal override void ApplyProperties()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = Properties.ScrollBars;
            WordWrap = Properties.WordWrap;
            base.ApplyProperties();
        }
    }

    /// <summary>
    /// A combo box whose EditValue is the selected item (drop-down list) or the text (editable). A value
    /// set before its item exists is kept and selected once the item is added.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox m_objProperties;
        private readonly NullPromptLabel m_objPrompt;
        private object m_objEditValue;
        private bool m_blnApplying;

        public event EventHandler EditValueChanged;

        public ComboBoxEdit()
        {
            Font = DefaultFont;
            m_objProperties = CreateProperties();
            m_objPrompt = new NullPromptLabel(this, true, SystemInformation.VerticalScrollBarWidth + 2);
            m_objProperties.Changed += (s, e) => ApplyProperties();
            m_objProperties.Items.ItemsInserted += OnItemsInserted;
            m_objProperties.Items.ItemsReset += OnItemsReset;
            ApplyProperties();
        }

        public RepositoryItemComboBox Properties => m_objProperties;

        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return m_objEditValue; }
            set
            {
                bool blnChanged = !Equals(value, m_objEditValue);
                m_objEditValue = value;
                ApplyEditValue();
                if (blnChanged)
                {
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        internal virtual RepositoryItemComboBox CreateProperties() => new RepositoryItemComboBox();

        /// <summary>The value an item stands for.</summary>
        internal virtual object ItemValue(object objItem)
        {
            return objItem;
        }

        private int FindValueIndex(object objValue)
        {
            if (objValue == null)
            {
                return -1;
            }
            for (int i = 0; i < Items.Count; i++)
            {
                if (Equals(ItemValue(Items[i]), objValue))
                {
                    return i;
                }
            }
            string strValue = Convert.ToString(objValue);
            for (int i = 0; i < Items.Count; i++)
            {
                if (Convert.ToString(ItemValue(Items[i])) == strValue)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Shows the stored EditValue: selects its item, or (editable) puts it in the text.</summary>
        private void ApplyEditValue()
        {
            m_blnApplying = true;
            try
            {
                int intIndex = FindValueIndex(m_objEditValue);
                if (intIndex >= 0 || DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (SelectedIndex != intIndex)
                    {
                        SelectedIndex = intIndex;
                    }
                }
                else
                {
                    string strText = Convert.ToString(m_objEditValue) ?? string.Empty;
                    if (SelectedIndex != -1)
                    {
                        SelectedIndex = -1;
                    }
                    if (Text != strText)
                    {
                        Text = strText;
                    }
                }
            }
            finally
            {
                m_blnApplying = false;
            }
            UpdatePrompt();
        }

        private void SetCurrentValue(object objValue)
        {
            if (!Equals(objValue, m_objEditValue))
            {
                m_objEditValue = objValue;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void OnItemsInserted(int intIndex, object[] aobjItems)
        {
            m_blnApplying = true;
            try
            {
                for (int i = 0; i < aobjItems.Length; i++)
                {
                    Items.Insert(intIndex + i, aobjItems[i]);
                }
            }
            finally
            {
                m_blnApplying = false;
            }
            ApplyEditValue();
        }

        private void OnItemsReset()
        {
            m_blnApplying = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                Items.AddRange(m_objProperties.Items.ToArray());
                EndUpdate();
            }
            finally
            {
                m_blnApplying = false;
            }
            ApplyEditValue();
        }

        private void ApplyProperties()
        {
            ComboBoxStyle enmStyle = m_objProperties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (DropDownStyle != enmStyle)
            {
                m_blnApplying = true;
                try
                {
                    DropDownStyle = enmStyle;
                }
                finally
                {
                    m_blnApplying = false;
                }
                ApplyEditValue();
            }
            UpdatePrompt();
        }

        private void UpdatePrompt()
        {
            m_objPrompt.ShowPrompt(m_objProperties.NullValuePrompt,
                Text.Length == 0 && (!ContainsFocus || m_objProperties.ShowNullValuePromptWhenFocused));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!m_blnApplying && SelectedIndex >= 0)
            {
                SetCurrentValue(ItemValue(SelectedItem));
            }
            else if (!m_blnApplying && DropDownStyle == ComboBoxStyle.DropDownList)
            {
                SetCurrentValue(null);
            }
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!m_blnApplying && DropDownStyle != ComboBoxStyle.DropDownList)
            {
                int intIndex = SelectedIndex;
                SetCurrentValue(intIndex >= 0 && Convert.ToString(Items[intIndex]) == Text ? ItemValue(Items[intIndex]) : Text);
            }
            UpdatePrompt();
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            UpdatePrompt();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // The focus has not always moved on yet while Leave runs; look again once it has.
            if (IsHandleCreated)
            {
                BeginInvoke(new Action(UpdatePrompt));
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdatePrompt();
        }
    }

    public class MRUEdit : ComboBoxEdit
    {
        public new RepositoryItemMRUEdit Properties => (RepositoryItemMRUEdit)base.Properties;

        /// <summary>
        /// Text the user enters is not added to the items, unlike DevExpress's MRUEdit, which puts
        /// new entries into its most-recently-used list.
        /// </summary>
        internal override RepositoryItemComboBox CreateProperties() => new RepositoryItemMRUEdit();
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;

        /// <summary>
        /// The drop-down shows no item images, unlike DevExpress, which draws each item's image
        /// beside its text.
        /// </summary>
        internal override RepositoryItemComboBox CreateProperties() => new RepositoryItemImageComboBox();

        internal override object ItemValue(object objItem)
        {
            ImageComboBoxItem objImageItem = objItem as ImageComboBoxItem;
            return objImageItem != null ? objImageItem.Value : objItem;
        }
    }

    public class SpinEdit : NumericUpDown
    {
        private readonly RepositoryItemSpinEdit m_objProperties = new RepositoryItemSpinEdit();

        public event EventHandler EditValueChanged;

        public SpinEdit()
        {
            Font = DefaultFont;
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
            m_objProperties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemSpinEdit Properties => m_objProperties;

        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }
        }

        private void ApplyProperties()
        {
            BorderStyle = EditorBorder.ToBorderStyle(m_objProperties.BorderStyle);
            DecimalPlaces = m_objProperties.IsFloatValue ? 2 : 0;
            ReadOnly = m_objProperties.ReadOnly;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit m_objProperties = new RepositoryItemCheckEdit();

        public event EventHandler EditValueChanged;

        public CheckEdit()
        {
            Font = DefaultFont;
            Text = m_objProperties.Caption;
            m_objProperties.Changed += (s, e) => Text = m_objProperties.Caption;
        }

        public RepositoryItemCheckEdit Properties => m_objProperties;

        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>One radio button per item, side by side. EditValue is the checked item's Value.</summary>
    public class RadioGroup : Panel
    {
        private readonly RepositoryItemRadioGroup m_objProperties = new RepositoryItemRadioGroup();
        private readonly List<RadioButton> m_lstButtons = new List<RadioButton>();
        private object m_objEditValue;
        private int m_intSelectedIndex = -1;
        private bool m_blnUpdating;

        public event EventHandler EditValueChanged;
        public event EventHandler SelectedIndexChanged;

        public RadioGroup()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Font = DefaultFont;
            m_objProperties.Changed += (s, e) => ApplyProperties();
            m_objProperties.Items.Changed += (s, e) => RebuildButtons();
            ApplyProperties();
        }

        public RepositoryItemRadioGroup Properties => m_objProperties;

        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return m_objEditValue; }
            set
            {
                object objOld = m_objEditValue;
                m_objEditValue = value;
                SelectIndex(FindValueIndex(value));
                if (!Equals(objOld, value))
                {
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public int SelectedIndex
        {
            get { return m_intSelectedIndex; }
            set
            {
                SelectIndex(value >= 0 && value < m_lstButtons.Count ? value : -1);
            }
        }

        private int FindValueIndex(object objValue)
        {
            for (int i = 0; i < m_objProperties.Items.Count; i++)
            {
                if (Equals(m_objProperties.Items[i].Value, objValue))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Checks the button at intIndex (-1: none) and raises the change events.</summary>
        private void SelectIndex(int intIndex)
        {
            m_blnUpdating = true;
            for (int i = 0; i < m_lstButtons.Count; i++)
            {
                m_lstButtons[i].Checked = i == intIndex;
            }
            m_blnUpdating = false;
            if (intIndex == m_intSelectedIndex)
            {
                return;
            }
            m_intSelectedIndex = intIndex;
            object objOld = m_objEditValue;
            if (intIndex >= 0)
            {
                m_objEditValue = m_objProperties.Items[intIndex].Value;
            }
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            if (!Equals(objOld, m_objEditValue))
            {
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void ApplyProperties()
        {
            if (!m_objProperties.Appearance.BackColor.IsEmpty)
            {
                BackColor = m_objProperties.Appearance.BackColor;
            }
            if (m_objProperties.Appearance.Font != null)
            {
                Font = m_objProperties.Appearance.Font;
            }
            base.BorderStyle = m_objProperties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        private void RebuildButtons()
        {
            SuspendLayout();
            foreach (RadioButton objButton in m_lstButtons)
            {
                Controls.Remove(objButton);
                objButton.Dispose();
            }
            m_lstButtons.Clear();
            foreach (RadioGroupItem objItem in m_objProperties.Items)
            {
                RadioButton objButton = new RadioButton { Text = objItem.Description, UseMnemonic = false, TextAlign = ContentAlignment.MiddleLeft };
                objButton.CheckedChanged += OnButtonCheckedChanged;
                m_lstButtons.Add(objButton);
                Controls.Add(objButton);
            }
            ResumeLayout(false);
            PerformLayout();
            m_intSelectedIndex = -1;
            SelectIndex(FindValueIndex(m_objEditValue));
        }

        private void OnButtonCheckedChanged(object sender, EventArgs e)
        {
            RadioButton objButton = (RadioButton)sender;
            if (!m_blnUpdating && objButton.Checked)
            {
                SelectIndex(m_lstButtons.IndexOf(objButton));
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int intCount = m_lstButtons.Count;
            if (intCount == 0)
            {
                return;
            }
            Rectangle objRect = DisplayRectangle;
            int intWidth = objRect.Width / intCount;
            for (int i = 0; i < intCount; i++)
            {
                m_lstButtons[i].Bounds = new Rectangle(objRect.Left + i * intWidth + 2, objRect.Top, intWidth - 2, objRect.Height);
            }
        }
    }
}

// Stand-in for DevExpress (Utils, Data, LookAndFeel and the shared editor types): a small replacement
// built on Windows Forms, holding only the members the program uses. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum WordWrap { Default, NoWrap, Wrap }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;
        public FormatType FormatType { get; set; }
    }

    public class TextOptions
    {
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours, font and image of a control part; Changed lets the owner apply them.</summary>
    public class AppearanceObject
    {
        private Color m_colBackColor = Color.Empty;
        private Font m_objFont;
        private Image m_objImage;

        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BorderColor { get; set; }

        public Color BackColor
        {
            get { return m_colBackColor; }
            // Setting BackColor here leaves Options.UseBackColor as it was, unlike DevExpress,
            // whose appearance objects turn the matching Use option on when a value is assigned.
            // The Font setter likewise leaves UseFont alone.
            set { m_colBackColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Font Font
        {
            get { return m_objFont; }
            set { m_objFont = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Image Image
        {
            get { return m_objImage; }
            set { m_objImage = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Skin settings; Windows Forms draws its own look, so they are only kept.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component
    {
        /// <summary>
        /// This component only keeps its LookAndFeel settings. In DevExpress, it sets the default
        /// look of every control in the application.
        /// </summary>
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Close, Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Down, Up, Left, Right, SpinUp, SpinDown, SpinLeft, SpinRight, DropDown, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings shared by an editor or a grid column; the base of every Properties object.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public Image InitialImage { get; set; }
        public DevExpress.XtraEditors.Controls.PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}

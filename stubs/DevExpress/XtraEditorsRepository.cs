// Stand-in for DevExpress XtraEditors (editor settings and item types): a small replacement built on
// Windows Forms, holding only the members the program uses. Not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Items of a combo box; the owning editor mirrors them into its list.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> m_lstItems = new List<object>();

        /// <summary>Items inserted at an index (an add inserts at the end).</summary>
        internal event Action<int, object[]> ItemsInserted;
        internal event Action ItemsReset;

        public int Count => m_lstItems.Count;

        public object this[int index]
        {
            get { return m_lstItems[index]; }
            set { m_lstItems[index] = value; ItemsReset?.Invoke(); }
        }

        public void Add(object item) => Insert(m_lstItems.Count, item);

        public void AddRange(object[] items)
        {
            if (items != null && items.Length > 0)
            {
                int intIndex = m_lstItems.Count;
                m_lstItems.AddRange(items);
                ItemsInserted?.Invoke(intIndex, items);
            }
        }

        public void Insert(int index, object item)
        {
            m_lstItems.Insert(index, item);
            ItemsInserted?.Invoke(index, new[] { item });
        }

        public bool Contains(object item) => m_lstItems.Contains(item);

        public void Clear()
        {
            m_lstItems.Clear();
            ItemsReset?.Invoke();
        }

        internal object[] ToArray() => m_lstItems.ToArray();

        public IEnumerator GetEnumerator() => m_lstItems.GetEnumerator();
    }

    /// <summary>An item of an image combo box: the text shown, the value it stands for and an image index.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString() => Description ?? string.Empty;
    }

    /// <summary>An option of a radio group: the value it stands for and its caption.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : IEnumerable
    {
        private readonly List<RadioGroupItem> m_lstItems = new List<RadioGroupItem>();

        internal event EventHandler Changed;

        public int Count => m_lstItems.Count;

        public RadioGroupItem this[int index]
        {
            get { return m_lstItems[index]; }
        }

        public void Add(RadioGroupItem item)
        {
            AddRange(new[] { item });
        }

        public void AddRange(RadioGroupItem[] items)
        {
            m_lstItems.AddRange(items);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            m_lstItems.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator() => m_lstItems.GetEnumerator();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        /// <summary>
        /// EditMask is only stored here: nothing applies it to typed text, whereas in DevExpress it
        /// sets the input mask that the editor enforces.
        /// </summary>
        public string EditMask { get; set; } = string.Empty;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a text box; the owning editor applies them when they change.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private BorderStyles m_enmBorderStyle = BorderStyles.Default;
        private string m_strNullValuePrompt = string.Empty;
        private bool m_blnNullValuePromptShowForEmptyValue;
        private bool m_blnShowNullValuePromptWhenFocused;
        private bool m_blnReadOnly;

        internal event EventHandler Changed;

        public BorderStyles BorderStyle
        {
            get { return m_enmBorderStyle; }
            set { m_enmBorderStyle = value; RaiseChanged(); }
        }

        public string NullValuePrompt
        {
            get { return m_strNullValuePrompt; }
            set { m_strNullValuePrompt = value ?? string.Empty; RaiseChanged(); }
        }

        public bool NullValuePromptShowForEmptyValue
        {
            get { return m_blnNullValuePromptShowForEmptyValue; }
            set { m_blnNullValuePromptShowForEmptyValue = value; RaiseChanged(); }
        }

        public bool ShowNullValuePromptWhenFocused
        {
            get { return m_blnShowNullValuePromptWhenFocused; }
            set { m_blnShowNullValuePromptWhenFocused = value; RaiseChanged(); }
        }

        public bool ReadOnly
        {
            get { return m_blnReadOnly; }
            set { m_blnReadOnly = value; RaiseChanged(); }
        }

        internal void RaiseChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars m_enmScrollBars = ScrollBars.Vertical;
        private bool m_blnWordWrap = true;

        public ScrollBars ScrollBars
        {
            get { return m_enmScrollBars; }
            set { m_enmScrollBars = value; RaiseChanged(); }
        }

        public bool WordWrap
        {
            get { return m_blnWordWrap; }
            set { m_blnWordWrap = value; RaiseChanged(); }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        private TextEditStyles m_enmTextEditStyle = TextEditStyles.Standard;

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return m_enmTextEditStyle; }
            set { m_enmTextEditStyle = value; RaiseChanged(); }
        }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        /// <summary>
        /// AutoHeight is only stored here and raises no Changed event, so it sizes nothing; in
        /// DevExpress it lets the editor fit its height to its content.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox()
        {
            TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>The image list of the items (an ImageCollection); kept, not drawn.</summary>
        public object SmallImages { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        private bool m_blnIsFloatValue = true;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();

        public bool IsFloatValue
        {
            get { return m_blnIsFloatValue; }
            set { m_blnIsFloatValue = value; RaiseChanged(); }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string m_strCaption = "Check";

        internal event EventHandler Changed;

        public string Caption
        {
            get { return m_strCaption; }
            set { m_strCaption = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private BorderStyles m_enmBorderStyle = BorderStyles.Default;

        internal event EventHandler Changed;

        public RepositoryItemRadioGroup()
        {
            Appearance.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
        }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public BorderStyles BorderStyle
        {
            get { return m_enmBorderStyle; }
            set { m_enmBorderStyle = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}

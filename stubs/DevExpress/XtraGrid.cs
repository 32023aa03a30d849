// Stand-in for DevExpress XtraGrid: a small replacement built on Windows Forms (DataGridView), holding only
// the members the program uses. Not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridNavigatorButton
    {
        public bool Visible { get; set; } = true;
    }

    public class GridNavigatorButtons
    {
        public GridNavigatorButton Append { get; } = new GridNavigatorButton();
        public GridNavigatorButton CancelEdit { get; } = new GridNavigatorButton();
        public GridNavigatorButton Edit { get; } = new GridNavigatorButton();
        public GridNavigatorButton EndEdit { get; } = new GridNavigatorButton();
        public GridNavigatorButton Remove { get; } = new GridNavigatorButton();
    }

    public class GridControlNavigator
    {
        public GridNavigatorButtons Buttons { get; } = new GridNavigatorButtons();
    }

    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            ShowInColumn = showInColumn;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public GridColumn ShowInColumn { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(summaryType, fieldName, showInColumn, displayFormat) { }
    }

    /// <summary>Hosts the group panel strip, the find panel strip and the DataGridView (which holds the auto filter row).</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int AutoFilterRowHandle = -999997;

        private object m_objDataSource;
        private BaseView m_objMainView;
        internal readonly GridDataGridView m_objDataGrid = new GridDataGridView();
        internal readonly Label m_objGroupPanel = new Label();
        internal readonly Label m_objGroupBox = new Label();
        internal readonly Panel m_objFindPanel = new Panel();
        internal readonly TextBox m_objFindText = new TextBox();
        internal readonly Button m_objFindClose = new Button();
        internal bool m_blnInitializing;

        public GridControl()
        {
            m_objDataGrid.Dock = DockStyle.Fill;
            m_objGroupPanel.Dock = DockStyle.Top;
            m_objGroupPanel.Height = 28;
            m_objGroupPanel.Padding = new Padding(8, 0, 0, 0);
            m_objGroupPanel.TextAlign = ContentAlignment.MiddleLeft;
            m_objGroupPanel.BackColor = SystemColors.ControlDark;
            m_objGroupPanel.ForeColor = SystemColors.ControlLightLight;
            m_objGroupBox.AutoSize = true;
            m_objGroupBox.Location = new Point(8, 4);
            m_objGroupBox.Padding = new Padding(6, 3, 6, 3);
            m_objGroupBox.BackColor = SystemColors.Control;
            m_objGroupBox.ForeColor = SystemColors.ControlText;
            m_objGroupPanel.Controls.Add(m_objGroupBox);
            ShowGroupColumn(null);
            m_objFindPanel.Dock = DockStyle.Top;
            m_objFindPanel.Height = 32;
            m_objFindPanel.Visible = false;
            Label objFindLabel = new Label { Text = "Find:", AutoSize = true, Location = new Point(8, 9) };
            m_objFindText.SetBounds(48, 5, 260, 22);
            m_objFindClose.Text = "Close";
            m_objFindClose.SetBounds(316, 4, 70, 24);
            m_objFindPanel.Controls.AddRange(new Control[] { objFindLabel, m_objFindText, m_objFindClose });
            Controls.Add(m_objDataGrid);
            Controls.Add(m_objGroupPanel);
            Controls.Add(m_objFindPanel);
        }

        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        /// <summary>
        /// UseEmbeddedNavigator is only stored, and this control shows no navigator; in DevExpress,
        /// setting it to true shows a navigator bar below the rows, whose buttons
        /// EmbeddedNavigator.Buttons shows or hides.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public object DataSource
        {
            get { return m_objDataSource; }
            set
            {
                m_objDataSource = value;
                (m_objMainView as GridView)?.Bind();
            }
        }

        public BaseView MainView
        {
            get { return m_objMainView; }
            set
            {
                if (m_objMainView == value) return;
                m_objMainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
            }
        }

        public void BeginInit() { m_blnInitializing = true; }

        public void EndInit()
        {
            m_blnInitializing = false;
            (m_objMainView as GridView)?.Bind();
        }

        /// <summary>Shows the grouping column's caption in a box on the group panel, or the panel's hint when nothing is grouped.</summary>
        internal void ShowGroupColumn(string caption)
        {
            m_objGroupPanel.Text = caption == null ? "Drag a column header here to group by that column" : string.Empty;
            m_objGroupBox.Text = caption ?? string.Empty;
            m_objGroupBox.Visible = caption != null;
        }
    }

    /// <summary>The DataGridView inside a GridControl, in virtual mode (the view hands it the values); Enter is handed to the view first.</summary>
    internal class GridDataGridView : DataGridView
    {
        internal Func<Keys, bool> m_objEnterHandler;
        internal Func<MouseButtons, Point, bool> m_objMouseDownHandler;
        private bool m_blnTyping;

        internal GridDataGridView()
        {
            AutoGenerateColumns = false;
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            DoubleBuffered = true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && m_objEnterHandler != null && m_objEnterHandler(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // Mono sends Enter through these two rather than ProcessCmdKey (the grid's own key, the cell editor's key).
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter && m_objEnterHandler != null && m_objEnterHandler(e.KeyData)) return true;
            if (e.KeyData == Keys.Escape && IsCurrentCellInEditMode)
            {
                // Mono only restores the value on Escape; the editor is closed as well.
                CancelEdit();
                EndEdit();
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_LBUTTONDOWN = 0x0201, WM_RBUTTONDOWN = 0x0204;
            if ((m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN) && m_objMouseDownHandler != null)
            {
                long lngParam = m.LParam.ToInt64();
                Point objPoint = new Point((short)(lngParam & 0xFFFF), (short)((lngParam >> 16) & 0xFFFF));
                if (m_objMouseDownHandler(m.Msg == WM_RBUTTONDOWN ? MouseButtons.Right : MouseButtons.Left, objPoint))
                {
                    if (!Focused) Focus();
                    return;
                }
            }
            base.WndProc(ref m);
        }

        // Mono opens the editor on any key message (down, char or up) of a key a cell takes as input, whatever EditMode says;
        // with EditOnF2 a typed key doesn't.
        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            m_blnTyping = CurrentCell != null && !IsCurrentCellInEditMode && CurrentCell.KeyEntersEditMode(new KeyEventArgs((Keys)(int)m.WParam.ToInt64() | ModifierKeys));
            try
            {
                return base.ProcessKeyEventArgs(ref m);
            }
            finally
            {
                m_blnTyping = false;
            }
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (m_blnTyping && EditMode == DataGridViewEditMode.EditOnF2) e.Cancel = true;
            else base.OnCellBeginEdit(e);
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            const int WM_KEYDOWN = 0x0100;
            if (m.Msg == WM_KEYDOWN && IsCurrentCellInEditMode)
            {
                Keys enmKey = (Keys)(int)m.WParam.ToInt64() | ModifierKeys;
                if (enmKey == Keys.Enter && m_objEnterHandler != null && m_objEnterHandler(Keys.Enter)) return true;
                if (enmKey == Keys.Escape) return ProcessDataGridViewKey(new KeyEventArgs(Keys.Escape));
            }
            return base.ProcessKeyPreview(ref m);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains }

    public class OptionsColumn
    {
        private readonly GridColumn m_objColumn;
        private bool m_blnAllowEdit = true, m_blnAllowSize = true, m_blnFixedWidth, m_blnReadOnly, m_blnShowCaption = true;

        internal OptionsColumn(GridColumn column) { m_objColumn = column; }

        public bool AllowMove { get; set; } = true;
        public bool AllowEdit { get { return m_blnAllowEdit; } set { m_blnAllowEdit = value; m_objColumn.Changed(false); } }
        public bool AllowSize { get { return m_blnAllowSize; } set { m_blnAllowSize = value; m_objColumn.Changed(false); } }
        public bool FixedWidth { get { return m_blnFixedWidth; } set { m_blnFixedWidth = value; m_objColumn.Changed(false); } }
        public bool ReadOnly { get { return m_blnReadOnly; } set { m_blnReadOnly = value; m_objColumn.Changed(false); } }
        public bool ShowCaption { get { return m_blnShowCaption; } set { m_blnShowCaption = value; m_objColumn.Changed(false); } }
    }

    public class OptionsColumnFilter
    {
        private readonly GridColumn m_objColumn;
        private bool m_blnAllowAutoFilter = true;

        internal OptionsColumnFilter(GridColumn column) { m_objColumn = column; }

        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool AllowAutoFilter { get { return m_blnAllowAutoFilter; } set { m_blnAllowAutoFilter = value; m_objColumn.Changed(false); } }
    }

    public class GridColumn : Component
    {
        private string m_strCaption = string.Empty;
        private string m_strFieldName = string.Empty;
        private bool m_blnVisible;
        private int m_intVisibleIndex = -1;
        internal int m_intGroupIndex = -1;
        internal int m_intWidth = 75;
        private RepositoryItem m_objColumnEdit;
        internal GridView m_objView;
        internal DataGridViewColumn m_objGridColumn;
        // When two columns ask for the same VisibleIndex, the one set last goes first (it was moved there).
        internal long m_lngVisibleIndexStamp;
        private static long s_lngStampCounter;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            OptionsFilter = new OptionsColumnFilter(this);
        }

        public string Name { get; set; }
        public string UnboundExpression { get; set; } = string.Empty;
        public UnboundColumnType UnboundType { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; }
        public OptionsColumnFilter OptionsFilter { get; }

        public string Caption { get { return m_strCaption; } set { m_strCaption = value ?? string.Empty; Changed(false); } }
        public string FieldName { get { return m_strFieldName; } set { m_strFieldName = value ?? string.Empty; Changed(true); } }
        public bool Visible { get { return m_blnVisible; } set { m_blnVisible = value; Changed(false); } }
        public int VisibleIndex { get { return m_intVisibleIndex; } set { m_intVisibleIndex = value; m_lngVisibleIndexStamp = ++s_lngStampCounter; Changed(false); } }
        public int Width { get { return m_intWidth; } set { m_intWidth = Math.Max(1, value); Changed(false); } }
        public int GroupIndex { get { return m_intGroupIndex; } set { if (m_intGroupIndex == value) return; m_intGroupIndex = value; m_objView?.OnGroupIndexChanged(this); } }
        public RepositoryItem ColumnEdit { get { return m_objColumnEdit; } set { m_objColumnEdit = value; Changed(true); } }

        internal void Changed(bool structural) { m_objView?.OnColumnChanged(structural); }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> m_objItems = new List<GridColumn>();
        private readonly GridView m_objView;

        internal GridColumnCollection(GridView view) { m_objView = view; }

        public int Count => m_objItems.Count;
        public GridColumn this[int index] => m_objItems[index];

        public GridColumn this[string fieldName] =>
            m_objItems.FirstOrDefault(c => c.FieldName == fieldName)
            ?? m_objItems.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn objColumn in columns)
            {
                objColumn.m_objView = m_objView;
                m_objItems.Add(objColumn);
            }
            m_objView.OnColumnChanged(true);
        }

        internal int IndexOf(GridColumn column) => m_objItems.IndexOf(column);
        public IEnumerator<GridColumn> GetEnumerator() => m_objItems.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => m_objItems.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = string.Empty;
    }

    public class PrintInitializeEventArgs : EventArgs
    {
        public PrintInitializeEventArgs(object printingSystem) { PrintingSystem = printingSystem; }
        public object PrintingSystem { get; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl m_objGridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return m_objGridControl; }
            set
            {
                if (m_objGridControl == value) return;
                m_objGridControl = value;
                if (value != null && value.MainView != this) value.MainView = this;
                OnGridControlChanged();
            }
        }

        internal virtual void OnGridControlChanged() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InDataRow { get; internal set; }
        public int RowHandle { get; internal set; } = int.MinValue;
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(Point point, GridHitInfo hitInfo)
        {
            Point = point;
            HitInfo = hitInfo;
        }

        public Point Point { get; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        private readonly GridView m_objView;
        private DefaultBoolean m_enmAllowDeleteRows = DefaultBoolean.Default;
        private bool m_blnAllowIncrementalSearch;

        internal GridOptionsBehavior(GridView view) { m_objView = view; }

        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;

        public bool AllowIncrementalSearch
        {
            get { return m_blnAllowIncrementalSearch; }
            set { m_blnAllowIncrementalSearch = value; m_objView.ApplyGridOptions(); }
        }
        public EditorShowMode EditorShowMode { get; set; }

        public DefaultBoolean AllowDeleteRows
        {
            get { return m_enmAllowDeleteRows; }
            set { m_enmAllowDeleteRows = value; m_objView.ApplyGridOptions(); }
        }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool ShowConditionalFormattingItem { get; set; }
    }

    public class GridOptionsSelection
    {
        private readonly GridView m_objView;
        private bool m_blnMultiSelect;

        internal GridOptionsSelection(GridView view) { m_objView = view; }

        public bool MultiSelect
        {
            get { return m_blnMultiSelect; }
            set { if (m_blnMultiSelect == value) return; m_blnMultiSelect = value; m_objView.ApplyGridOptions(); }
        }
    }

    public class GridOptionsView
    {
        private readonly GridView m_objView;
        private bool m_blnColumnAutoWidth = true, m_blnShowGroupPanel = true, m_blnShowAutoFilterRow;

        internal GridOptionsView(GridView view) { m_objView = view; }

        public bool ColumnAutoWidth
        {
            get { return m_blnColumnAutoWidth; }
            set { if (m_blnColumnAutoWidth == value) return; m_blnColumnAutoWidth = value; m_objView.ApplyColumns(); }
        }

        public bool ShowGroupPanel
        {
            get { return m_blnShowGroupPanel; }
            set { if (m_blnShowGroupPanel == value) return; m_blnShowGroupPanel = value; m_objView.ApplyGridOptions(); }
        }

        public bool ShowAutoFilterRow
        {
            get { return m_blnShowAutoFilterRow; }
            set { if (m_blnShowAutoFilterRow == value) return; m_blnShowAutoFilterRow = value; m_objView.BuildFilterRow(); }
        }
    }

    /// <summary>
    /// Shows a DataTable through a DataView of its own (sort and filter); row handle i is DataView[i]. The DataGridView shows
    /// the display rows: the row handles in order, with a group row (a negative handle) before each group when grouped.
    /// </summary>
    public partial class GridView : BaseView
    {
        private const int InvalidRowHandle = int.MinValue;
        private static readonly Bitmap s_objBlankImage = new Bitmap(1, 1);
        private static readonly bool s_blnMono = Type.GetType("Mono.Runtime") != null;

        private readonly Dictionary<GridColumn, string> m_objColumnFilters = new Dictionary<GridColumn, string>();
        private readonly List<TextBox> m_objFilterBoxes = new List<TextBox>();
        private readonly Timer m_objEditTimer = new Timer();
        private GridControl m_objWiredGrid;
        private DataTable m_objTable;
        private DataView m_objDataView;
        private DataTable m_objUnboundTable;
        private DataRow m_objUnboundRow;
        private readonly List<DataColumn> m_objUnboundColumns = new List<DataColumn>();
        private readonly List<string> m_objUnboundSources = new List<string>();
        private bool m_blnSyncPosted;
        private bool m_blnRowsKept;
        private DataRow m_objKeptFocus;
        private DataGridViewColumn m_objKeptColumn;
        private List<DataRow> m_objKeptSelection = new List<DataRow>();
        private string m_strFindText = string.Empty;
        private string m_strAppliedFilter = string.Empty;
        private bool m_blnFindPanelVisible;
        private bool m_blnInitializing;
        private bool m_blnApplying;
        private bool m_blnSettingFilterText;
        private bool m_blnChooserChanging;
        private GridColumn m_objSortColumn;
        private bool m_blnSortDescending;
        private DataRowView m_objEditRow;
        private object[] m_aobjEditValues;
        private int m_intEditRowHandle;
        private bool m_blnClickOnCurrent;
        private bool m_blnTimerEdit;
        private int m_intAnchorRow = -1;
        private bool m_blnValidatePending;
        private Point m_objEditCell;
        private Form m_objCustomizationForm;
        private CheckedListBox m_objCustomizationList;
        private BorderStyles m_enmBorderStyle = BorderStyles.Default;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsSelection = new GridOptionsSelection(this);
            OptionsView = new GridOptionsView(this);
            Appearance.SelectedRow.Changed += (s, e) => ApplyGridOptions();
            m_objEditTimer.Interval = SystemInformation.DoubleClickTime;
            m_objEditTimer.Tick += EditTimer_Tick;
        }

        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler ShowCustomizationForm;
        public event ValidateRowEventHandler ValidateRow;
        public event PrintInitializeEventHandler PrintInitialize;
        public event KeyEventHandler KeyDown;
        public event EventHandler DoubleClick;

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsView OptionsView { get; }
        public Form CustomizationForm => m_objCustomizationForm;

        public BorderStyles BorderStyle
        {
            get { return m_enmBorderStyle; }
            set { m_enmBorderStyle = value; ApplyGridOptions(); }
        }

        private GridDataGridView Grid => GridControl?.m_objDataGrid;
        private bool Suspended => m_blnInitializing || GridControl == null || GridControl.m_blnInitializing;

        public override void BeginInit() { m_blnInitializing = true; }

        public override void EndInit()
        {
            m_blnInitializing = false;
            Bind();
        }

        internal override void OnGridControlChanged() { Bind(); }

        #region Binding and layout

        internal void Bind()
        {
            if (Suspended) return;
            GridDataGridView dgv = Grid;
            Wire();
            m_objEditTimer.Stop();
            m_objEditRow = null;
            object objSource = GridControl.DataSource;
            // Only a DataTable, a DataView or a DataSet (its first table) gives rows here, and any
            // other list shows nothing. For a DataView only its Table is used, so that view's own
            // RowFilter and Sort have no effect. DevExpress binds any IList and shows a DataView's
            // rows as that view filters and sorts them.
            DataTable objTable = objSource as DataTable ?? (objSource as DataView)?.Table
                ?? ((objSource as DataSet)?.Tables.Count > 0 ? ((DataSet)objSource).Tables[0] : null);
            if (m_objDataView != null) m_objDataView.ListChanged -= DataView_ListChanged;
            m_objTable = objTable;
            m_objDataView = null;
            m_strAppliedFilter = string.Empty;
            if (objTable != null)
            {
                if (Columns.Count == 0)
                {
                    int intIndex = 0;
                    Columns.AddRange(objTable.Columns.Cast<DataColumn>().Select(c => new GridColumn
                    {
                        FieldName = c.ColumnName, Caption = c.Caption, Name = "col" + c.ColumnName, Visible = true, VisibleIndex = intIndex++
                    }).ToArray());
                }
                AddUnboundColumns(objTable);
                m_objDataView = new DataView(objTable);
                if (m_objSortColumn != null && !HasField(m_objSortColumn)) m_objSortColumn = null;
                if (m_objGroupColumn != null && !HasField(m_objGroupColumn)) m_objGroupColumn = null;
                m_objDataView.Sort = SortText();
                m_objDataView.ListChanged += DataView_ListChanged;
            }
            RebuildColumns();
            ApplyFilter();
            ApplySortGlyphs();
            ApplyGridOptions();
        }

        /// <summary>
        /// Adds a plain column to the table for each unbound column, kept up to date from the fields its expression reads. (As a
        /// DataTable expression column it would be worked out after each row joins the DataView's index, moving the row there again.)
        /// </summary>
        private void AddUnboundColumns(DataTable table)
        {
            if (m_objUnboundTable != null) m_objUnboundTable.ColumnChanged -= UnboundTable_ColumnChanged;
            m_objUnboundTable = null;
            m_objUnboundSources.Clear();
            DataTable objEvaluator = new DataTable();
            List<DataColumn> objAdded = new List<DataColumn>();
            foreach (GridColumn objColumn in Columns)
            {
                if (string.IsNullOrEmpty(objColumn.UnboundExpression) || string.IsNullOrEmpty(objColumn.FieldName) || objEvaluator.Columns.Contains(objColumn.FieldName)
                    || (table.Columns.Contains(objColumn.FieldName) && !m_objUnboundColumns.Contains(table.Columns[objColumn.FieldName]))) continue;
                Type objType;
                switch (objColumn.UnboundType)
                {
                    case UnboundColumnType.Integer: objType = typeof(long); break;
                    case UnboundColumnType.Decimal: objType = typeof(decimal); break;
                    case UnboundColumnType.DateTime: objType = typeof(DateTime); break;
                    case UnboundColumnType.Boolean: objType = typeof(bool); break;
                    case UnboundColumnType.String: objType = typeof(string); break;
                    default: objType = typeof(object); break;
                }
                string strExpression = TranslateExpression(objColumn.UnboundExpression);
                // DataColumn division is not integral; "[Field] / n" on an integer column truncates like the grid does.
                Match objDivision = Regex.Match(strExpression, @"^\s*(\[[^\]]+\])\s*/\s*(\d+)\s*$");
                if (objType == typeof(long) && objDivision.Success)
                    strExpression = string.Format("({0} - {0} % {1}) / {1}", objDivision.Groups[1].Value, objDivision.Groups[2].Value);
                foreach (Match objField in Regex.Matches(strExpression, @"\[([^\]]+)\]"))
                {
                    string strField = objField.Groups[1].Value;
                    if (!objEvaluator.Columns.Contains(strField) && table.Columns.Contains(strField)) objEvaluator.Columns.Add(strField, table.Columns[strField].DataType);
                }
                try
                {
                    objEvaluator.Columns.Add(objColumn.FieldName, objType, strExpression);
                }
                catch (Exception)
                {
                    // An expression the DataTable cannot evaluate leaves the column empty.
                }
                // The unbound column becomes a real column of the bound DataTable, so anything
                // else using that table sees it. Filling it in marks unchanged rows as Modified.
                // DevExpress keeps unbound values in the grid and leaves the data source's columns
                // alone.
                objAdded.Add(table.Columns.Contains(objColumn.FieldName) ? table.Columns[objColumn.FieldName] : table.Columns.Add(objColumn.FieldName, objType));
            }
            m_objUnboundColumns.Clear();
            m_objUnboundColumns.AddRange(objAdded);
            m_objUnboundSources.AddRange(objEvaluator.Columns.Cast<DataColumn>().Where(c => string.IsNullOrEmpty(c.Expression)).Select(c => c.ColumnName));
            if (objAdded.Count == 0) return;
            m_objUnboundRow = objEvaluator.NewRow();
            objEvaluator.Rows.Add(m_objUnboundRow);
            m_objUnboundTable = table;
            foreach (DataRow objRow in table.Rows) if (objRow.RowState != DataRowState.Deleted) UpdateUnboundValues(objRow);
            table.ColumnChanged += UnboundTable_ColumnChanged;
        }

        private void UnboundTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (m_objUnboundSources.Contains(e.Column.ColumnName)) UpdateUnboundValues(e.Row);
        }

        /// <summary>Works a row's unbound values out in the one-row evaluator table and stores them in the row.</summary>
        private void UpdateUnboundValues(DataRow row)
        {
            foreach (string strField in m_objUnboundSources) m_objUnboundRow[strField] = row[strField];
            foreach (DataColumn objColumn in m_objUnboundColumns)
                if (m_objUnboundRow.Table.Columns.Contains(objColumn.ColumnName)) row[objColumn] = m_objUnboundRow[objColumn.ColumnName];
        }

        /// <summary>Turns the grid's expression syntax into DataColumn.Expression syntax: ToDecimal(x) becomes Convert(x, 'System.Decimal').</summary>
        private static string TranslateExpression(string expression)
        {
            const string strFunction = "ToDecimal(";
            string strResult = expression;
            int intStart;
            while ((intStart = strResult.IndexOf(strFunction, StringComparison.OrdinalIgnoreCase)) >= 0)
            {
                int intInner = intStart + strFunction.Length, intDepth = 1, intEnd = intInner;
                for (; intEnd < strResult.Length && intDepth > 0; intEnd++)
                {
                    if (strResult[intEnd] == '(') intDepth++;
                    else if (strResult[intEnd] == ')') intDepth--;
                }
                if (intDepth != 0) break;
                strResult = strResult.Substring(0, intStart) + "Convert(" + strResult.Substring(intInner, intEnd - 1 - intInner)
                    + ", 'System.Decimal')" + strResult.Substring(intEnd);
            }
            return strResult;
        }

        private void Wire()
        {
            GridControl objGrid = GridControl;
            if (m_objWiredGrid == objGrid) return;
            m_objWiredGrid = objGrid;
            GridDataGridView dgv = objGrid.m_objDataGrid;
            dgv.m_objEnterHandler = Grid_EnterKey;
            dgv.m_objMouseDownHandler = Grid_MouseDownFirst;
            dgv.KeyDown += (s, e) => { if (e.KeyData != Keys.Enter) KeyDown?.Invoke(this, e); };
            dgv.DoubleClick += (s, e) => { m_objEditTimer.Stop(); DoubleClick?.Invoke(this, e); };
            dgv.MouseUp += Grid_MouseUp;
            dgv.CellMouseDown += Grid_CellMouseDown;
            dgv.CellMouseClick += Grid_CellMouseClick;
            dgv.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            dgv.CellValueNeeded += Grid_CellValueNeeded;
            dgv.CellValuePushed += Grid_CellValuePushed;
            dgv.CellFormatting += Grid_CellFormatting;
            dgv.CellPainting += Grid_CellPainting;
            dgv.RowPostPaint += Grid_RowPostPaint;
            dgv.MouseDown += Grid_HeaderMouseDown;
            dgv.MouseMove += Grid_HeaderDragMove;
            dgv.MouseUp += Grid_HeaderDragEnd;
            dgv.KeyPress += Grid_KeyPress;
            dgv.KeyDown += Grid_IncrementalKeyDown;
            objGrid.m_objGroupBox.MouseUp += GroupBox_MouseUp;
            dgv.CellBeginEdit += Grid_CellBeginEdit;
            dgv.RowValidating += (s, e) => ValidateEditRowLater();
            dgv.CurrentCellChanged += Grid_CurrentCellChanged;
            dgv.DataError += (s, e) => { e.ThrowException = false; };
            dgv.ColumnWidthChanged += Grid_ColumnWidthChanged;
            dgv.Scroll += (s, e) => PositionFilterBoxes();
            dgv.SizeChanged += (s, e) => PositionFilterBoxes();
            dgv.ColumnDisplayIndexChanged += (s, e) => PositionFilterBoxes();
            // Mono shows a scroll bar before it places it (and lays out the columns), so the boxes are placed once it is done.
            foreach (Control objChild in dgv.Controls)
                if (objChild is ScrollBar) objChild.VisibleChanged += (s, e) => { if (dgv.IsHandleCreated) dgv.BeginInvoke((MethodInvoker)PositionFilterBoxes); else PositionFilterBoxes(); };
            objGrid.m_objFindText.TextChanged += (s, e) => { m_strFindText = objGrid.m_objFindText.Text; ApplyFilter(); };
            objGrid.m_objFindClose.Click += (s, e) => HideFindPanel();
        }

        /// <summary>
        /// Rows added in the DataView are shown with one update of the DataGridView once the batch is in, and a row changed or moved by
        /// an edit once the DataGridView is done with its editor (Mono's can't take it mid-edit); other changes at once. A change that
        /// moves rows keeps the focused and selected rows first, to be focused and selected again where they are now.
        /// </summary>
        private void DataView_ListChanged(object sender, ListChangedEventArgs e)
        {
            bool blnAppended = e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex == m_objDataView.Count - 1 && m_objDisplayRows == null;
            if (!blnAppended && !m_blnRowsKept) KeepRows(e);
            GridDataGridView dgv = Grid;
            bool blnLater = e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemMoved || e.ListChangedType == ListChangedType.ItemChanged;
            if (blnLater && dgv != null && dgv.IsHandleCreated)
            {
                if (m_blnSyncPosted) return;
                m_blnSyncPosted = true;
                dgv.BeginInvoke((MethodInvoker)SyncRows);
            }
            else SyncRows();
        }

        /// <summary>Changes the DataView's sort or filter; the focused and selected rows stay so.</summary>
        private void ChangeView(Action change)
        {
            KeepRows(null);
            change();
            SyncRows();
        }

        /// <summary>Keeps the focused and selected data rows; e is the change the DataView has just made (null: none yet).</summary>
        private void KeepRows(ListChangedEventArgs e)
        {
            GridDataGridView dgv = Grid;
            if (dgv == null || m_objDataView == null) return;
            m_blnRowsKept = true;
            m_objKeptFocus = dgv.CurrentCell == null ? null : RowBeforeChange(dgv.CurrentCell.RowIndex, e);
            m_objKeptColumn = dgv.CurrentCell?.OwningColumn;
            m_objKeptSelection = dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => RowBeforeChange(r.Index, e)).Where(r => r != null).ToList();
        }

        /// <summary>The data row that the DataGridView row showed before the change e (null: none, or not known after a reset).</summary>
        private DataRow RowBeforeChange(int displayRow, ListChangedEventArgs e)
        {
            // The display rows are still those of before the change (ungrouped: display row i was handle i).
            int intHandle = m_objDisplayRows == null ? displayRow : HandleOfDisplayRow(displayRow);
            if (intHandle < 0) return null;
            switch (e?.ListChangedType)
            {
                case null:
                case ListChangedType.ItemChanged:
                    break;
                case ListChangedType.ItemAdded:
                    if (intHandle >= e.NewIndex) intHandle++;
                    break;
                case ListChangedType.ItemDeleted:
                    if (intHandle == e.NewIndex) return null;
                    if (intHandle > e.NewIndex) intHandle--;
                    break;
                case ListChangedType.ItemMoved:
                    if (intHandle == e.OldIndex) intHandle = e.NewIndex;
                    else
                    {
                        if (e.OldIndex < intHandle) intHandle--;
                        if (e.NewIndex <= intHandle) intHandle++;
                    }
                    break;
                default:
                    return null;
            }
            return intHandle < m_objDataView.Count ? m_objDataView[intHandle].Row : null;
        }

        /// <summary>Gives the DataGridView as many rows as there are display rows, then focuses and selects the kept rows again.</summary>
        private void SyncRows()
        {
            m_blnSyncPosted = false;
            GridDataGridView dgv = Grid;
            if (dgv == null || Suspended || dgv.Columns.Count == 0) return;
            BuildDisplayRows();
            int intCount = m_objDisplayRows?.Count ?? RowCount;
            // Mono takes surplus rows away one at a time, each time dearer the more rows there are; clearing them all is quicker then.
            if (intCount < dgv.RowCount - 100) dgv.Rows.Clear();
            if (intCount != dgv.RowCount) dgv.RowCount = intCount;
            if (m_blnRowsKept)
            {
                m_blnRowsKept = false;
                Dictionary<DataRow, int> objHandles = new Dictionary<DataRow, int>();
                for (int i = 0; i < m_objDataView.Count; i++) objHandles[m_objDataView[i].Row] = i;
                int intHandle;
                if (m_objKeptFocus != null && objHandles.TryGetValue(m_objKeptFocus, out intHandle)) FocusRow(intHandle, m_objKeptColumn);
                dgv.ClearSelection();
                foreach (DataRow objRow in m_objKeptSelection)
                    if (objHandles.TryGetValue(objRow, out intHandle)) dgv.Rows[DisplayRowOfHandle(intHandle)].Selected = true;
                m_objKeptFocus = null;
                m_objKeptSelection.Clear();
            }
            dgv.Invalidate();
        }

        private void RebuildColumns()
        {
            GridDataGridView dgv = Grid;
            if (dgv == null || Suspended) return;
            m_blnApplying = true;
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            foreach (GridColumn objColumn in Columns)
            {
                DataGridViewColumn objGridColumn;
                if (IsImageColumn(objColumn))
                {
                    objGridColumn = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                    objGridColumn.DefaultCellStyle.NullValue = null;
                    objGridColumn.DefaultCellStyle.DataSourceNullValue = DBNull.Value;
                }
                else if (FieldType(objColumn) == typeof(bool)) objGridColumn = new DataGridViewCheckBoxColumn();
                else objGridColumn = new DataGridViewTextBoxColumn();
                objGridColumn.DataPropertyName = objColumn.FieldName;
                objGridColumn.ValueType = FieldType(objColumn);
                objGridColumn.Name = string.IsNullOrEmpty(objColumn.Name) ? objColumn.FieldName : objColumn.Name;
                objGridColumn.Tag = objColumn;
                objGridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                if (IsNumeric(FieldType(objColumn))) objGridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                objColumn.m_objGridColumn = objGridColumn;
                dgv.Columns.Add(objGridColumn);
            }
            m_blnApplying = false;
            ApplyColumns();
            SyncRows();
        }

        internal void OnColumnChanged(bool structural)
        {
            if (Suspended) return;
            if (structural) RebuildColumns();
            else ApplyColumns();
        }

        /// <summary>Brings the DataGridView columns in line with the GridColumns (caption, width, visibility, order, read-only).</summary>
        internal void ApplyColumns()
        {
            GridDataGridView dgv = Grid;
            if (dgv == null || Suspended) return;
            m_blnApplying = true;
            try
            {
                bool blnAutoWidth = OptionsView.ColumnAutoWidth;
                // Filled columns never need a horizontal scroll bar (Mono's fill can overshoot by a pixel and show one).
                dgv.ScrollBars = blnAutoWidth ? ScrollBars.Vertical : ScrollBars.Both;
                foreach (GridColumn objColumn in Columns)
                {
                    DataGridViewColumn objGridColumn = objColumn.m_objGridColumn;
                    if (objGridColumn == null || objGridColumn.DataGridView != dgv) continue;
                    objGridColumn.HeaderText = objColumn.OptionsColumn.ShowCaption ? objColumn.Caption : string.Empty;
                    objGridColumn.ReadOnly = !IsEditable(objColumn);
                    objGridColumn.Resizable = objColumn.OptionsColumn.AllowSize && !objColumn.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                    objGridColumn.MinimumWidth = Math.Min(20, objColumn.Width);
                    if (blnAutoWidth && !objColumn.OptionsColumn.FixedWidth)
                    {
                        objGridColumn.FillWeight = Math.Min(10000, objColumn.Width);
                        objGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                    else
                    {
                        objGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        objGridColumn.Width = objColumn.Width;
                    }
                    objGridColumn.Visible = objColumn.Visible;
                }
                // Each column in turn is moved to the end. Mono re-sorts on every set and breaks ties at random, so it gets a
                // value past the end; .NET shifts the others and takes only values below the column count.
                int intEnd = s_blnMono ? int.MaxValue : dgv.Columns.Count - 1;
                foreach (GridColumn objColumn in VisibleColumns().Concat(Columns.Where(c => !c.Visible)))
                    if (objColumn.m_objGridColumn != null && objColumn.m_objGridColumn.DataGridView == dgv) objColumn.m_objGridColumn.DisplayIndex = intEnd;
            }
            finally
            {
                m_blnApplying = false;
            }
            BuildFilterRow();
            SyncCustomizationForm();
        }

        internal void ApplyGridOptions()
        {
            GridDataGridView dgv = Grid;
            if (dgv == null || Suspended) return;
            dgv.MultiSelect = OptionsSelection.MultiSelect;
            // With incremental search, typing searches; the editor opens on a click on the focused cell (EditorShowMode) or F2.
            dgv.EditMode = OptionsBehavior.AllowIncrementalSearch ? DataGridViewEditMode.EditOnF2 : DataGridViewEditMode.EditOnKeystrokeOrF2;
            dgv.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
            dgv.BorderStyle = BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            Color colSelection = Appearance.SelectedRow.BackColor;
            dgv.DefaultCellStyle.SelectionBackColor = colSelection.IsEmpty ? SystemColors.Highlight : colSelection;
            dgv.DefaultCellStyle.SelectionForeColor = colSelection.IsEmpty ? SystemColors.HighlightText : SystemColors.ControlText;
            GridControl.m_objGroupPanel.Visible = OptionsView.ShowGroupPanel;
            // Hiding the group panel also ends the grouping here; in DevExpress a view stays
            // grouped when its group panel is hidden.
            if (!OptionsView.ShowGroupPanel && m_objGroupColumn != null) m_objGroupColumn.GroupIndex = -1;
            GridControl.ShowGroupColumn(m_objGroupColumn == null ? null : ColumnText(m_objGroupColumn));
            GridControl.m_objFindPanel.Visible = m_blnFindPanelVisible;
        }

        /// <summary>Puts one text box per filterable visible column into the lower half of the (doubled) column header strip.</summary>
        internal void BuildFilterRow()
        {
            GridDataGridView dgv = Grid;
            if (dgv == null || Suspended) return;
            foreach (TextBox objBox in m_objFilterBoxes)
            {
                dgv.Controls.Remove(objBox);
                objBox.Dispose();
            }
            m_objFilterBoxes.Clear();
            int intHeaderHeight = dgv.Font.Height + 10;
            if (OptionsView.ShowAutoFilterRow)
            {
                foreach (GridColumn objColumn in VisibleColumns())
                {
                    CustomRowCellEditEventArgs objArgs = new CustomRowCellEditEventArgs(GridControl.AutoFilterRowHandle, objColumn, objColumn.ColumnEdit);
                    CustomRowCellEdit?.Invoke(this, objArgs);
                    if (!objColumn.OptionsFilter.AllowAutoFilter || objArgs.RepositoryItem is RepositoryItemPictureEdit) continue;
                    string strFilter;
                    m_objColumnFilters.TryGetValue(objColumn, out strFilter);
                    TextBox objBox = new TextBox { Tag = objColumn, Text = strFilter ?? string.Empty, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
                    objBox.TextChanged += FilterBox_TextChanged;
                    m_objFilterBoxes.Add(objBox);
                    dgv.Controls.Add(objBox);
                }
                int intBoxHeight = dgv.Font.Height + 8;
                dgv.ColumnHeadersHeight = intHeaderHeight + intBoxHeight + 2;
            }
            else
            {
                dgv.ColumnHeadersHeight = intHeaderHeight;
            }
            PositionFilterBoxes();
        }

        /// <summary>With the filter row shown, header captions (and sort marks) are drawn in the upper part of the header strip.</summary>
        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // A group row is drawn whole once its cells are done (Grid_RowPostPaint).
            if (e.RowIndex >= 0 && IsGroupRow(HandleOfDisplayRow(e.RowIndex))) e.Handled = true;
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || !OptionsView.ShowAutoFilterRow) return;
            GridDataGridView dgv = Grid;
            DataGridViewColumn objGridColumn = dgv.Columns[e.ColumnIndex];
            e.PaintBackground(e.ClipBounds, false);
            Rectangle objText = new Rectangle(e.CellBounds.X + 4, e.CellBounds.Y, e.CellBounds.Width - 8, dgv.Font.Height + 8);
            SortOrder enmSort = objGridColumn.HeaderCell.SortGlyphDirection;
            if (enmSort != SortOrder.None && objText.Width > 24)
            {
                objText.Width -= 14;
                int intX = objText.Right + 4, intY = objText.Top + objText.Height / 2;
                Point[] aobjTriangle = enmSort == SortOrder.Ascending
                    ? new[] { new Point(intX, intY + 3), new Point(intX + 8, intY + 3), new Point(intX + 4, intY - 2) }
                    : new[] { new Point(intX, intY - 2), new Point(intX + 8, intY - 2), new Point(intX + 4, intY + 3) };
                e.Graphics.FillPolygon(SystemBrushes.ControlDark, aobjTriangle);
            }
            TextRenderer.DrawText(e.Graphics, objGridColumn.HeaderText, e.CellStyle.Font ?? dgv.Font, objText, e.CellStyle.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            e.Handled = true;
        }

        private void PositionFilterBoxes()
        {
            GridDataGridView dgv = Grid;
            if (dgv == null || m_objFilterBoxes.Count == 0) return;
            int intRight = dgv.ClientSize.Width;
            foreach (Control objChild in dgv.Controls)
                if (objChild is VScrollBar && objChild.Visible) intRight = Math.Min(intRight, objChild.Left);
            Dictionary<DataGridViewColumn, int> objLefts = new Dictionary<DataGridViewColumn, int>();
            int intX = (dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0) - dgv.HorizontalScrollingOffset;
            foreach (DataGridViewColumn objGridColumn in dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex))
            {
                objLefts[objGridColumn] = intX;
                intX += objGridColumn.Width;
            }
            int intBoxHeight = dgv.Font.Height + 8;
            int intTop = dgv.ColumnHeadersHeight - intBoxHeight - 2;
            foreach (TextBox objBox in m_objFilterBoxes)
            {
                DataGridViewColumn objGridColumn = ((GridColumn)objBox.Tag).m_objGridColumn;
                int intLeft;
                if (objGridColumn == null || !objLefts.TryGetValue(objGridColumn, out intLeft)) { objBox.Visible = false; continue; }
                int intBoxLeft = Math.Max(intLeft + 1, 0), intBoxRight = Math.Min(intLeft + objGridColumn.Width - 2, intRight);
                objBox.Visible = intBoxRight - intBoxLeft > 6;
                if (objBox.Visible) objBox.SetBounds(intBoxLeft, intTop, intBoxRight - intBoxLeft, intBoxHeight);
            }
        }

        private void Grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn objColumn = e.Column.Tag as GridColumn;
            if (!m_blnApplying && objColumn != null && e.Column.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill) objColumn.m_intWidth = e.Column.Width;
            PositionFilterBoxes();
        }

        #endregion

        #region Filtering and sorting

        private void FilterBox_TextChanged(object sender, EventArgs e)
        {
            if (m_blnSettingFilterText) return;
            TextBox objBox = (TextBox)sender;
            m_objColumnFilters[(GridColumn)objBox.Tag] = objBox.Text;
            ApplyFilter();
        }

        private void SetColumnFilter(GridColumn column, string text)
        {
            m_objColumnFilters[column] = text ?? string.Empty;
            m_blnSettingFilterText = true;
            foreach (TextBox objBox in m_objFilterBoxes.Where(b => b.Tag == column)) objBox.Text = text ?? string.Empty;
            m_blnSettingFilterText = false;
            ApplyFilter();
        }

        public void ClearColumnsFilter()
        {
            m_objColumnFilters.Clear();
            m_blnSettingFilterText = true;
            foreach (TextBox objBox in m_objFilterBoxes) objBox.Text = string.Empty;
            m_blnSettingFilterText = false;
            ApplyFilter();
        }

        private void ApplyFilter()
        {
            if (m_objDataView == null) return;
            string strFilter = BuildFilter();
            if (strFilter == m_strAppliedFilter) return;
            if (m_objEditRow != null) ValidateEditRow();
            m_strAppliedFilter = strFilter;
            ChangeView(() => m_objDataView.RowFilter = strFilter);
        }

        /// <summary>Every column filter AND the find text (matched against any visible non-image column).</summary>
        private string BuildFilter()
        {
            // Each column filter is a contains match on the value's text, whatever the column's
            // AutoFilterCondition says; in DevExpress that setting picks the kind of match, with
            // Equals, for instance, matching whole values only.
            List<string> objParts = m_objColumnFilters.Where(p => !string.IsNullOrEmpty(p.Value) && HasField(p.Key))
                .Select(p => LikeClause(p.Key.FieldName, p.Value)).ToList();
            if (!string.IsNullOrEmpty(m_strFindText))
            {
                // The find text is searched for as one substring in each visible non-image column,
                // and matches are not highlighted; DevExpress's find panel looks for each
                // space-separated word and highlights what it finds.
                List<string> objAny = VisibleColumns().Where(c => HasField(c) && !IsImageColumn(c)).Select(c => LikeClause(c.FieldName, m_strFindText)).ToList();
                objParts.Add(objAny.Count == 0 ? "false" : "(" + string.Join(" OR ", objAny) + ")");
            }
            return string.Join(" AND ", objParts);
        }

        private static string LikeClause(string fieldName, string text)
        {
            StringBuilder objPattern = new StringBuilder();
            foreach (char chrChar in text)
            {
                if (chrChar == '*' || chrChar == '%' || chrChar == '[' || chrChar == ']') objPattern.Append('[').Append(chrChar).Append(']');
                else if (chrChar == '\'') objPattern.Append("''");
                else objPattern.Append(chrChar);
            }
            return "Convert(" + Bracket(fieldName) + ", 'System.String') LIKE '%" + objPattern + "%'";
        }

        private static string Bracket(string fieldName) => "[" + fieldName.Replace("\\", "\\\\").Replace("]", "\\]") + "]";

        /// <summary>The DataView's sort: the grouping column first (so each group's rows are together), then the sort column.</summary>
        private string SortText()
        {
            List<string> objParts = new List<string>();
            if (m_objGroupColumn != null && m_objGroupColumn != m_objSortColumn) objParts.Add(Bracket(m_objGroupColumn.FieldName) + " ASC");
            if (m_objSortColumn != null) objParts.Add(Bracket(m_objSortColumn.FieldName) + (m_blnSortDescending ? " DESC" : " ASC"));
            return string.Join(", ", objParts);
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (m_blnHeaderDragged || e.Button != MouseButtons.Left || !OptionsCustomization.AllowSort || m_objDataView == null || e.ColumnIndex < 0) return;
            GridColumn objColumn = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (objColumn == null || !HasField(objColumn) || IsImageColumn(objColumn) || !typeof(IComparable).IsAssignableFrom(FieldType(objColumn))) return;
            if (m_objEditRow != null) ValidateEditRow();
            // Only one sort column at a time: a click on another column replaces the sort, and no
            // click clears it. In DevExpress, Shift+click adds a sort column and Ctrl+click
            // removes one.
            m_blnSortDescending = objColumn == m_objSortColumn && !m_blnSortDescending;
            m_objSortColumn = objColumn;
            ChangeView(() => m_objDataView.Sort = SortText());
            ApplySortGlyphs();
        }

        private void ApplySortGlyphs()
        {
            GridDataGridView dgv = Grid;
            if (dgv == null) return;
            foreach (DataGridViewColumn objGridColumn in dgv.Columns)
                objGridColumn.HeaderCell.SortGlyphDirection = objGridColumn.Tag != m_objSortColumn || m_objSortColumn == null ? SortOrder.None
                    : m_blnSortDescending ? SortOrder.Descending : SortOrder.Ascending;
        }

        #endregion

        #region Rows, selection and focus

        public int RowCount => m_objDataView?.Count ?? 0;
        public int SelectedRowsCount => GetSelectedRows().Length;

        /// <summary>The selected data rows' handles (group rows left out).</summary>
        public int[] GetSelectedRows() => SelectedDisplayRows().Select(HandleOfDisplayRow).Where(h => h >= 0).OrderBy(h => h).ToArray();

        private IEnumerable<int> SelectedDisplayRows() => Grid?.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i >= 0) ?? new int[0];

        public int FocusedRowHandle
        {
            get
            {
                DataGridViewCell objCell = Grid?.CurrentCell;
                return objCell != null ? HandleOfDisplayRow(objCell.RowIndex) : InvalidRowHandle;
            }
            set { FocusRow(value, Grid?.CurrentCell?.OwningColumn); }
        }

        /// <summary>Makes the row current (in the given column when it is shown, else the first shown one) and the only one selected.</summary>
        private void FocusRow(int rowHandle, DataGridViewColumn column)
        {
            GridDataGridView dgv = Grid;
            int intRow = DisplayRowOfHandle(rowHandle);
            if (dgv == null || intRow < 0 || intRow >= dgv.Rows.Count) return;
            if (column == null || column.DataGridView != dgv || !column.Visible)
                column = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (column != null) dgv.CurrentCell = dgv.Rows[intRow].Cells[column.Index];
            dgv.ClearSelection();
            dgv.Rows[intRow].Selected = true;
            m_intAnchorRow = intRow;
        }

        /// <summary>
        /// Mouse down on a cell, before the DataGridView sees it: Ctrl/Shift clicks select rows here (Mono's own handling loses the
        /// selection) and a right click leaves the selection alone (the popup menu logic runs on mouse up).
        /// </summary>
        private bool Grid_MouseDownFirst(MouseButtons button, Point point)
        {
            GridDataGridView dgv = Grid;
            DataGridView.HitTestInfo objTest = dgv.HitTest(point.X, point.Y);
            if (objTest.Type != DataGridViewHitTestType.Cell || objTest.RowIndex < 0 || objTest.ColumnIndex < 0) return false;
            if (button == MouseButtons.Right)
            {
                if (dgv.IsCurrentCellInEditMode) dgv.EndEdit();
                return true;
            }
            Keys enmModifiers = Control.ModifierKeys & (Keys.Control | Keys.Shift);
            DataGridViewCell objCurrent = dgv.CurrentCell;
            m_blnClickOnCurrent = enmModifiers == Keys.None && objCurrent != null && objCurrent.RowIndex == objTest.RowIndex
                && objCurrent.ColumnIndex == objTest.ColumnIndex && dgv.Focused && !dgv.IsCurrentCellInEditMode;
            if (!dgv.MultiSelect || enmModifiers == Keys.None)
            {
                m_intAnchorRow = objTest.RowIndex;
                return false;
            }
            if (dgv.IsCurrentCellInEditMode) dgv.EndEdit();
            HashSet<int> objWanted = new HashSet<int>((enmModifiers & Keys.Control) != 0 ? SelectedDisplayRows() : new int[0]);
            if ((enmModifiers & Keys.Shift) != 0)
            {
                int intAnchor = m_intAnchorRow >= 0 && m_intAnchorRow < dgv.Rows.Count ? m_intAnchorRow : Math.Max(0, objCurrent?.RowIndex ?? 0);
                for (int i = Math.Min(intAnchor, objTest.RowIndex); i <= Math.Max(intAnchor, objTest.RowIndex); i++) objWanted.Add(i);
            }
            else
            {
                if (!objWanted.Remove(objTest.RowIndex)) objWanted.Add(objTest.RowIndex);
                m_intAnchorRow = objTest.RowIndex;
            }
            dgv.CurrentCell = dgv.Rows[objTest.RowIndex].Cells[objTest.ColumnIndex];
            foreach (int i in SelectedDisplayRows().ToList()) if (!objWanted.Contains(i)) dgv.Rows[i].Selected = false;
            foreach (int i in objWanted) dgv.Rows[i].Selected = true;
            return true;
        }

        public void SelectRow(int rowHandle)
        {
            int intRow = DisplayRowOfHandle(rowHandle);
            if (Grid != null && intRow >= 0 && intRow < Grid.Rows.Count) Grid.Rows[intRow].Selected = true;
        }

        public void ClearSelection() { Grid?.ClearSelection(); }

        public void Focus() { Grid?.Focus(); }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow objRow = GetDataRow(rowHandle);
            return objRow != null && fieldName != null && objRow.Table.Columns.Contains(fieldName) ? objRow[fieldName] : null;
        }

        public DataRow GetDataRow(int rowHandle) =>
            m_objDataView != null && rowHandle >= 0 && rowHandle < m_objDataView.Count ? m_objDataView[rowHandle].Row : null;

        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;

        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo objHit = new GridHitInfo();
            GridDataGridView dgv = Grid;
            if (dgv == null) return objHit;
            Point objPoint = new Point(pt.X - dgv.Left, pt.Y - dgv.Top);
            if (!dgv.ClientRectangle.Contains(objPoint)) return objHit;
            DataGridView.HitTestInfo objTest = dgv.HitTest(objPoint.X, objPoint.Y);
            if (objTest.ColumnIndex >= 0 && objTest.ColumnIndex < dgv.Columns.Count) objHit.Column = dgv.Columns[objTest.ColumnIndex].Tag as GridColumn;
            TextBox objBox = m_objFilterBoxes.FirstOrDefault(b => b.Visible && b.Bounds.Contains(objPoint));
            if (objBox != null) objHit.Column = (GridColumn)objBox.Tag;
            if (OptionsView.ShowAutoFilterRow && objPoint.Y < dgv.ColumnHeadersHeight && objPoint.Y >= dgv.ColumnHeadersHeight - dgv.Font.Height - 10)
                objHit.RowHandle = GridControl.AutoFilterRowHandle;
            else if (objTest.Type == DataGridViewHitTestType.Cell && objTest.RowIndex >= 0)
            {
                objHit.RowHandle = HandleOfDisplayRow(objTest.RowIndex);
                objHit.InDataRow = objHit.RowHandle >= 0;
            }
            return objHit;
        }

        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            GridDataGridView dgv = Grid;
            // A right click on a column header raises no PopupMenuShowing here, while DevExpress
            // raises it there too, for its column header menu.
            if (e.Button != MouseButtons.Right || dgv.HitTest(e.X, e.Y).Type == DataGridViewHitTestType.ColumnHeader) return;
            Point objPoint = new Point(e.X + dgv.Left, e.Y + dgv.Top);
            GridHitInfo objHit = CalcHitInfo(objPoint);
            if (objHit.RowHandle == GridControl.AutoFilterRowHandle) return;
            if (objHit.InDataRow && !dgv.Rows[DisplayRowOfHandle(objHit.RowHandle)].Selected) FocusedRowHandle = objHit.RowHandle;
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(objPoint, objHit));
        }

        #endregion

        #region Editing

        public bool IsEditing => Grid != null && Grid.IsCurrentCellInEditMode;

        public void CloseEditor()
        {
            if (IsEditing) Grid.EndEdit();
        }

        public void UpdateCurrentRow()
        {
            CloseEditor();
            if (m_objEditRow != null) ValidateEditRow();
        }

        private bool IsEditable(GridColumn column)
        {
            if (!column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || IsImageColumn(column) || !string.IsNullOrEmpty(column.UnboundExpression)) return false;
            DataColumn objDataColumn = DataColumnOf(column);
            return objDataColumn == null || (!objDataColumn.ReadOnly && string.IsNullOrEmpty(objDataColumn.Expression));
        }

        private bool Grid_EnterKey(Keys keyData)
        {
            GridDataGridView dgv = Grid;
            if (!dgv.Focused && !dgv.IsCurrentCellInEditMode) return false;
            KeyDown?.Invoke(this, new KeyEventArgs(keyData));
            if (dgv.IsCurrentCellInEditMode)
            {
                CloseEditor();
                UpdateCurrentRow();
            }
            return true;
        }

        private void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Clicks <= 1) return;
            m_objEditTimer.Stop();
            m_blnClickOnCurrent = false;
        }

        // A click on the focused cell opens its editor once no double click has followed (see Grid_MouseDownFirst).
        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (m_blnClickOnCurrent && e.Button == MouseButtons.Left && e.Clicks == 1 && e.ColumnIndex >= 0 && e.RowIndex >= 0 && !Grid.Columns[e.ColumnIndex].ReadOnly)
            {
                m_objEditCell = new Point(e.ColumnIndex, e.RowIndex);
                m_objEditTimer.Start();
            }
            m_blnClickOnCurrent = false;
        }

        private void EditTimer_Tick(object sender, EventArgs e)
        {
            m_objEditTimer.Stop();
            DataGridViewCell objCurrent = Grid?.CurrentCell;
            if (objCurrent != null && objCurrent.ColumnIndex == m_objEditCell.X && objCurrent.RowIndex == m_objEditCell.Y && !Grid.IsCurrentCellInEditMode)
            {
                m_blnTimerEdit = true;
                Grid.BeginEdit(true);
                m_blnTimerEdit = false;
            }
        }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Mono opens the editor itself on a mouse down over the current cell, also for a double click's second click.
            if ((Control.MouseButtons & MouseButtons.Left) != 0 && !m_blnTimerEdit)
            {
                e.Cancel = true;
                return;
            }
            int intHandle = HandleOfDisplayRow(e.RowIndex);
            if (IsGroupRow(intHandle)) e.Cancel = true;
            if (m_objDataView == null || intHandle < 0 || intHandle >= m_objDataView.Count) return;
            DataRowView objRow = m_objDataView[intHandle];
            if (m_objEditRow == objRow) return;
            if (m_objEditRow != null) ValidateEditRow();
            m_objEditRow = objRow;
            m_intEditRowHandle = intHandle;
            m_aobjEditValues = objRow.Row.ItemArray;
            // The new values stay proposed (the row keeps its place in a sorted view) until the row is validated.
            objRow.BeginEdit();
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!m_blnIncrementalMoving) m_strIncrementalText = string.Empty;
            if (m_objEditRow == null || Grid.IsCurrentCellInEditMode) return;
            int intRow = FocusedRowHandle;
            if (intRow < 0 || intRow >= RowCount || m_objDataView[intRow] != m_objEditRow) ValidateEditRowLater();
        }

        /// <summary>Validation from inside the DataGridView's own row change runs once that change is done, as it may rewrite the row.</summary>
        private void ValidateEditRowLater()
        {
            if (m_objEditRow == null || m_blnValidatePending) return;
            GridDataGridView dgv = Grid;
            if (dgv == null || !dgv.IsHandleCreated) { ValidateEditRow(); return; }
            m_blnValidatePending = true;
            dgv.BeginInvoke((MethodInvoker)(() =>
            {
                m_blnValidatePending = false;
                if (m_objEditRow != null && !(IsEditing && FocusedRowHandle >= 0 && FocusedRowHandle < RowCount && m_objDataView[FocusedRowHandle] == m_objEditRow)) ValidateEditRow();
            }));
        }

        /// <summary>Raises ValidateRow for the row edited last if its values changed; commits it when valid, else restores its old values.</summary>
        private void ValidateEditRow()
        {
            DataRowView objRowView = m_objEditRow;
            object[] aobjOld = m_aobjEditValues;
            m_objEditRow = null;
            m_aobjEditValues = null;
            if (objRowView == null || objRowView.Row.RowState == DataRowState.Detached || objRowView.Row.RowState == DataRowState.Deleted) return;
            DataRow objRow = objRowView.Row;
            DataColumnCollection objColumns = objRow.Table.Columns;
            bool blnChanged = aobjOld.Length != objColumns.Count;
            for (int i = 0; !blnChanged && i < objColumns.Count; i++)
                blnChanged = string.IsNullOrEmpty(objColumns[i].Expression) && !Equals(aobjOld[i], objRow[i]);
            if (!blnChanged)
            {
                if (objRowView.IsEdit) objRowView.EndEdit();
                return;
            }
            ValidateRowEventArgs objArgs = new ValidateRowEventArgs(m_intEditRowHandle, objRowView);
            ValidateRow?.Invoke(this, objArgs);
            if (objArgs.Valid)
            {
                if (objRowView.IsEdit) objRowView.EndEdit();
            }
            else
            {
                // An invalid row gets its old values back at once, with no message and ErrorText
                // unused. DevExpress by default shows ErrorText and asks whether to correct the
                // value, keeping the focus in the row, or to cancel the changes.
                if (objRowView.IsEdit) objRowView.CancelEdit();
                for (int i = 0; i < objColumns.Count && i < aobjOld.Length; i++)
                    if (string.IsNullOrEmpty(objColumns[i].Expression) && !objColumns[i].ReadOnly && !Equals(aobjOld[i], objRow[i])) objRow[i] = aobjOld[i];
            }
            Grid?.Invalidate();
        }

        #endregion

        #region Find panel, filter editor, customization, best fit

        public bool IsFindPanelVisible => m_blnFindPanelVisible;

        public void ShowFindPanel()
        {
            m_blnFindPanelVisible = true;
            ApplyGridOptions();
            TextBox objFind = GridControl?.m_objFindText;
            if (objFind != null && objFind.CanFocus) objFind.Focus();
        }

        public void HideFindPanel()
        {
            m_blnFindPanelVisible = false;
            if (GridControl != null) GridControl.m_objFindText.Text = string.Empty;
            m_strFindText = string.Empty;
            ApplyFilter();
            ApplyGridOptions();
        }

        /// <summary>
        /// A small dialog that sets a contains filter on one column at a time, in place of
        /// DevExpress's filter editor, which builds conditions with various operators over several
        /// columns.
        /// </summary>
        public void ShowFilterEditor(GridColumn column)
        {
            List<GridColumn> objColumns = Columns.Where(c => c.OptionsFilter.AllowFilter).ToList();
            if (objColumns.Count == 0) return;
            using (Form objForm = new Form())
            {
                objForm.Text = "Filter Editor";
                objForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                objForm.MinimizeBox = objForm.MaximizeBox = objForm.ShowInTaskbar = false;
                objForm.StartPosition = FormStartPosition.CenterParent;
                objForm.ClientSize = new Size(420, 92);
                ComboBox cmbColumn = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(12, 14, 150, 22) };
                Label lblContains = new Label { Text = "contains", AutoSize = true, Location = new Point(170, 18) };
                TextBox txtFilter = new TextBox { Bounds = new Rectangle(232, 14, 176, 22) };
                Button cmdOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(252, 56, 75, 26) };
                Button cmdCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(333, 56, 75, 26) };
                foreach (GridColumn objColumn in objColumns) cmbColumn.Items.Add(ColumnText(objColumn));
                cmbColumn.SelectedIndexChanged += (s, e) =>
                {
                    string strText;
                    m_objColumnFilters.TryGetValue(objColumns[cmbColumn.SelectedIndex], out strText);
                    txtFilter.Text = strText ?? string.Empty;
                };
                cmbColumn.SelectedIndex = Math.Max(0, objColumns.IndexOf(column));
                objForm.Controls.AddRange(new Control[] { cmbColumn, lblContains, txtFilter, cmdOk, cmdCancel });
                objForm.AcceptButton = cmdOk;
                objForm.CancelButton = cmdCancel;
                objForm.Shown += (s, e) => txtFilter.Focus();
                if (objForm.ShowDialog(GridControl?.FindForm()) == DialogResult.OK)
                    SetColumnFilter(objColumns[cmbColumn.SelectedIndex], txtFilter.Text);
            }
        }

        /// <summary>
        /// The customization window is a check list of all columns that shows or hides each one; in
        /// DevExpress it lists only the hidden columns, which are shown again by dragging them to
        /// the column header panel.
        /// </summary>
        public void ColumnsCustomization(Point screenLocation)
        {
            if (m_objCustomizationForm != null)
            {
                m_objCustomizationForm.Location = screenLocation;
                m_objCustomizationForm.Activate();
                return;
            }
            Form objForm = new Form
            {
                Text = "Customization",
                FormBorderStyle = FormBorderStyle.SizableToolWindow,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                Location = screenLocation,
                Size = new Size(220, 320)
            };
            CheckedListBox lstColumns = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            foreach (GridColumn objColumn in Columns) lstColumns.Items.Add(ColumnText(objColumn), objColumn.Visible);
            lstColumns.ItemCheck += (s, e) =>
            {
                if (m_blnChooserChanging || e.Index < 0 || e.Index >= Columns.Count) return;
                m_blnChooserChanging = true;
                Columns[e.Index].Visible = e.NewValue == CheckState.Checked;
                m_blnChooserChanging = false;
            };
            objForm.Controls.Add(lstColumns);
            objForm.FormClosed += (s, e) => { m_objCustomizationForm = null; m_objCustomizationList = null; };
            m_objCustomizationForm = objForm;
            m_objCustomizationList = lstColumns;
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
            Form objOwner = GridControl?.FindForm();
            if (objOwner != null) objForm.Show(objOwner);
            else objForm.Show();
        }

        private void SyncCustomizationForm()
        {
            if (m_objCustomizationList == null || m_blnChooserChanging) return;
            m_blnChooserChanging = true;
            for (int i = 0; i < Columns.Count && i < m_objCustomizationList.Items.Count; i++)
                if (m_objCustomizationList.GetItemChecked(i) != Columns[i].Visible) m_objCustomizationList.SetItemChecked(i, Columns[i].Visible);
            m_blnChooserChanging = false;
        }

        public void BestFitColumns()
        {
            Font objCellFont = Grid?.Font ?? Control.DefaultFont;
            Font objHeaderFont = Grid?.ColumnHeadersDefaultCellStyle.Font ?? objCellFont;
            using (Bitmap objBitmap = new Bitmap(1, 1))
            using (Graphics objGraphics = Graphics.FromImage(objBitmap))
            {
                foreach (GridColumn objColumn in VisibleColumns().Where(c => !c.OptionsColumn.FixedWidth))
                {
                    int intWidth = TextRenderer.MeasureText(objGraphics, objColumn.OptionsColumn.ShowCaption ? objColumn.Caption : string.Empty, objHeaderFont).Width + 24;
                    if (m_objDataView != null && HasField(objColumn) && !IsImageColumn(objColumn))
                    {
                        HashSet<string> objSeen = new HashSet<string>();
                        foreach (DataRowView objRow in m_objDataView)
                        {
                            string strText = CellText(objColumn, objRow[objColumn.FieldName]);
                            if (objSeen.Add(strText)) intWidth = Math.Max(intWidth, TextRenderer.MeasureText(objGraphics, strText, objCellFont).Width + 10);
                        }
                    }
                    objColumn.m_intWidth = intWidth;
                }
            }
            ApplyColumns();
        }

        #endregion

        #region Helpers

        /// <summary>Visible columns in display order (VisibleIndex, then collection order; -1 goes last).</summary>
        private List<GridColumn> VisibleColumns() =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex)
                .ThenByDescending(c => c.VisibleIndex < 0 ? 0 : c.m_lngVisibleIndexStamp).ThenBy(c => Columns.IndexOf(c)).ToList();

        private DataColumn DataColumnOf(GridColumn column) =>
            m_objTable != null && !string.IsNullOrEmpty(column.FieldName) && m_objTable.Columns.Contains(column.FieldName) ? m_objTable.Columns[column.FieldName] : null;

        private bool HasField(GridColumn column) => DataColumnOf(column) != null;
        private Type FieldType(GridColumn column) => DataColumnOf(column)?.DataType;

        private bool IsImageColumn(GridColumn column)
        {
            Type objType = FieldType(column);
            return column.ColumnEdit is RepositoryItemPictureEdit || (objType != null && (typeof(Image).IsAssignableFrom(objType) || objType == typeof(byte[])));
        }

        private static bool IsNumeric(Type type) =>
            type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte) || type == typeof(uint) || type == typeof(ulong)
            || type == typeof(ushort) || type == typeof(sbyte) || type == typeof(float) || type == typeof(double) || type == typeof(decimal);

        private static string ColumnText(GridColumn column) => string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;

        /// <summary>A cell's text as displayed: DisplayFormat applied to formattable values.</summary>
        private static string CellText(GridColumn column, object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            string strFormat = column.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(strFormat) && value is IFormattable)
            {
                try
                {
                    return strFormat.Contains("{0") ? string.Format(CultureInfo.CurrentCulture, strFormat, value)
                        : ((IFormattable)value).ToString(strFormat, CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int intHandle = HandleOfDisplayRow(e.RowIndex);
            GridColumn objColumn = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            e.Value = intHandle >= 0 && intHandle < RowCount && objColumn != null && HasField(objColumn) ? m_objDataView[intHandle][objColumn.FieldName] : null;
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            int intHandle = HandleOfDisplayRow(e.RowIndex);
            GridColumn objColumn = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (intHandle >= 0 && intHandle < RowCount && objColumn != null && HasField(objColumn)) m_objDataView[intHandle][objColumn.FieldName] = e.Value ?? DBNull.Value;
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (e.Value is DBNull && Grid.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = s_objBlankImage;
                e.FormattingApplied = true;
                return;
            }
            if (!(e.Value is IFormattable)) return;
            GridColumn objColumn = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (objColumn == null || string.IsNullOrEmpty(objColumn.DisplayFormat.FormatString)) return;
            e.Value = CellText(objColumn, e.Value);
            e.FormattingApplied = true;
        }

        /// <summary>The columns exported and printed: visible, not images, in display order.</summary>
        private List<GridColumn> OutputColumns() => VisibleColumns().Where(c => !IsImageColumn(c)).ToList();

        /// <summary>The values of the given columns for every row of the view (filtered and sorted).</summary>
        private IEnumerable<object[]> OutputRows(List<GridColumn> columns)
        {
            if (m_objDataView == null) yield break;
            bool[] ablnHasField = columns.Select(HasField).ToArray();
            for (int i = 0; i < m_objDataView.Count; i++)
            {
                DataRowView objRow = m_objDataView[i];
                object[] aobjValues = new object[columns.Count];
                for (int j = 0; j < columns.Count; j++) aobjValues[j] = ablnHasField[j] ? objRow[columns[j].FieldName] : null;
                yield return aobjValues;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_objEditTimer.Dispose();
                m_objCustomizationForm?.Close();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

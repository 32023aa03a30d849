// Stand-in for LogicNP ShComboBox: a small replacement built on Windows Forms (a UserControl holding an
// editable ComboBox), holding only the members the program uses. Not the vendor's code.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LogicNP.FolderViewControl;

namespace LogicNP.ShComboBoxControl
{
    public enum BorderStyles { None, FixedSingle, Fixed3D }

    /// <summary>One folder in the drop-down list.</summary>
    public class ShComboItem
    {
        private readonly string m_strPath;

        internal ShComboItem(string strPath)
        {
            m_strPath = strPath;
        }

        public string Path
        {
            get { return m_strPath; }
        }

        public override string ToString()
        {
            return m_strPath;
        }
    }

    /// <summary>
    /// A folder path box. Text is the committed path; typing alone changes only EditBoxText. Enter (on an existing
    /// folder), a pick in the drop-down, SetPath, Text or a node selected in the linked FolderView commit a path.
    /// </summary>
    public class ShComboBox : UserControl
    {
        private readonly ComboBox m_objComboBox;
        private BorderStyles m_objBorderStyle = BorderStyles.Fixed3D;
        private FolderView m_objFolderView;
        private ShComboItem m_objSelectedItem;
        private bool m_blnShowFullPath = true;
        private bool m_blnShowVirtualFolders = true;
        private bool m_blnSyncing;

        public ShComboBox()
        {
            m_objComboBox = new ComboBox();
            m_objComboBox.DropDownStyle = ComboBoxStyle.DropDown;
            m_objComboBox.Dock = DockStyle.Fill;
            m_objComboBox.KeyDown += ComboBox_KeyDown;
            m_objComboBox.SelectionChangeCommitted += ComboBox_SelectionChangeCommitted;
            Controls.Add(m_objComboBox);

            string strHome = FolderView.NormalizePath(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            if (!string.IsNullOrEmpty(strHome)) FindOrAddItem(strHome);
            if (FolderView.IsWindows)
            {
                try
                {
                    foreach (string strDrive in Directory.GetLogicalDrives()) FindOrAddItem(strDrive);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                FindOrAddItem("/");
            }
            base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }

        public new BorderStyles BorderStyle
        {
            get { return m_objBorderStyle; }
            set
            {
                m_objBorderStyle = value;
                base.BorderStyle = value == BorderStyles.None ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.FixedSingle ? System.Windows.Forms.BorderStyle.FixedSingle
                    : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                if (m_objComboBox != null) m_objComboBox.BackColor = value;
            }
        }

        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                if (m_objComboBox != null) m_objComboBox.Font = value;
            }
        }

        public int DropDownLines
        {
            get { return m_objComboBox.MaxDropDownItems; }
            set { m_objComboBox.MaxDropDownItems = Math.Max(1, Math.Min(100, value)); }
        }

        /// <summary>The linked folder tree: a node selected there is committed here, a path committed here is selected there.</summary>
        public FolderView FolderView
        {
            get { return m_objFolderView; }
            set
            {
                if (m_objFolderView != null && m_objFolderView.m_objComboBox == this) m_objFolderView.m_objComboBox = null;
                m_objFolderView = value;
                if (m_objFolderView != null) m_objFolderView.m_objComboBox = this;
            }
        }

        public bool ShowFullPath
        {
            get { return m_blnShowFullPath; }
            set { m_blnShowFullPath = value; }
        }

        public bool ShowVirtualFolders
        {
            get { return m_blnShowVirtualFolders; }
            set { m_blnShowVirtualFolders = value; }
        }

        /// <summary>The committed path; "" until one is committed. Setting it commits the path.</summary>
        public override string Text
        {
            get { return m_objSelectedItem == null ? string.Empty : m_objSelectedItem.Path; }
            set
            {
                if (m_objComboBox == null) return;
                Commit(value, false);
            }
        }

        /// <summary>What the edit box holds now, committed or not.</summary>
        public string EditBoxText
        {
            get { return m_objComboBox.Text; }
        }

        /// <summary>The item of the committed path; null while nothing is committed.</summary>
        public ShComboItem SelectedItem
        {
            get { return m_objSelectedItem; }
        }

        /// <summary>Commits a path: Text, the edit box and the drop-down take it and the linked view selects it.</summary>
        public void SetPath(string path)
        {
            Commit(path, false);
        }

        /// <summary>Called by the linked FolderView when one of its nodes is selected.</summary>
        internal void CommitFromView(string strPath)
        {
            if (!m_blnSyncing) Commit(strPath, true);
        }

        private void Commit(string strPath, bool blnFromView)
        {
            m_blnSyncing = true;
            try
            {
                if (string.IsNullOrEmpty(strPath))
                {
                    m_objSelectedItem = null;
                    m_objComboBox.SelectedIndex = -1;
                    m_objComboBox.Text = string.Empty;
                    return;
                }
                m_objSelectedItem = FindOrAddItem(FolderView.NormalizePath(strPath));
                m_objComboBox.SelectedItem = m_objSelectedItem;
                m_objComboBox.Text = m_objSelectedItem.Path;
                if (!blnFromView && m_objFolderView != null) m_objFolderView.SelectPath(m_objSelectedItem.Path);
            }
            finally
            {
                m_blnSyncing = false;
            }
        }

        private ShComboItem FindOrAddItem(string strPath)
        {
            foreach (object objItem in m_objComboBox.Items)
            {
                ShComboItem objShItem = objItem as ShComboItem;
                if (objShItem != null && string.Equals(objShItem.Path, strPath, FolderView.PathComparison)) return objShItem;
            }
            ShComboItem objNew = new ShComboItem(strPath);
            m_objComboBox.Items.Add(objNew);
            return objNew;
        }

        private void ComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            string strTyped = m_objComboBox.Text.Trim();
            if (strTyped.Length > 0 && Directory.Exists(strTyped)) Commit(strTyped, false);
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        private void ComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ShComboItem objItem = m_objComboBox.SelectedItem as ShComboItem;
            if (objItem != null && !m_blnSyncing) Commit(objItem.Path, false);
        }
    }
}

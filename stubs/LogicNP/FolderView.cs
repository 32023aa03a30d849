// Stand-in for LogicNP FolderView: a small replacement built on Windows Forms (TreeView), holding only the
// members the program uses. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace LogicNP.FolderViewControl
{
    public enum BorderStyles { None, FixedSingle, Fixed3D }

    /// <summary>A tree node standing for one folder of the file system.</summary>
    public class FolderViewNode : TreeNode
    {
        private readonly string m_strPath;

        /// <summary>True until the node's subfolders have been read; it holds a placeholder child meanwhile.</summary>
        internal bool m_blnPending;

        internal FolderViewNode(string strPath, string strText) : base(strText)
        {
            m_strPath = strPath;
            m_blnPending = true;
            Nodes.Add(new TreeNode(string.Empty));
        }

        /// <summary>The folder's full path.</summary>
        public string Path
        {
            get { return m_strPath; }
        }
    }

    /// <summary>A tree of the file system's folders: the home folder and the root (each drive on Windows).</summary>
    public class FolderView : TreeView
    {
        private BorderStyles m_objBorderStyle = BorderStyles.Fixed3D;
        private bool m_blnEnableVistaTheme = true;
        private bool m_blnShowSpecialFolders = true;
        private bool m_blnFocusing;

        /// <summary>The ShComboBox linked to this view (set through ShComboBox.FolderView).</summary>
        internal ShComboBoxControl.ShComboBox m_objComboBox;

        public FolderView()
        {
            HideSelection = false;
            string strHome = NormalizePath(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            if (!string.IsNullOrEmpty(strHome) && Directory.Exists(strHome))
            {
                Nodes.Add(new FolderViewNode(strHome, "Home (" + strHome + ")"));
            }
            foreach (string strRoot in GetRoots())
            {
                Nodes.Add(new FolderViewNode(strRoot, IsWindows ? strRoot : "File System (" + strRoot + ")"));
            }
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

        public bool EnableVistaTheme
        {
            get { return m_blnEnableVistaTheme; }
            // Only stored in this stub and read nowhere, so the tree looks the same either way; in
            // LogicNP's control the setting switches the Vista-style look of the tree on or off.
            set { m_blnEnableVistaTheme = value; }
        }

        public int NodeHeight
        {
            get { return ItemHeight; }
            set { ItemHeight = value; }
        }

        public bool ShowSpecialFolders
        {
            get { return m_blnShowSpecialFolders; }
            // Only stored in this stub and read nowhere, so the same home and root nodes appear
            // either way; in LogicNP's control this setting decides whether special folders are
            // shown in the tree.
            set { m_blnShowSpecialFolders = value; }
        }

        public new FolderViewNode SelectedNode
        {
            get { return base.SelectedNode as FolderViewNode; }
            set { base.SelectedNode = value; }
        }

        /// <summary>Expands down from the fitting root and selects the folder's node; false when it isn't found.</summary>
        internal bool SelectPath(string strPath)
        {
            strPath = NormalizePath(strPath);
            if (string.IsNullOrEmpty(strPath)) return false;

            // the root whose path is the longest prefix of the wanted path
            FolderViewNode objNode = null;
            foreach (TreeNode objRoot in Nodes)
            {
                FolderViewNode objCandidate = objRoot as FolderViewNode;
                if (objCandidate != null && IsSameOrUnder(strPath, objCandidate.Path)
                    && (objNode == null || objCandidate.Path.Length > objNode.Path.Length))
                {
                    objNode = objCandidate;
                }
            }
            if (objNode == null) return false;

            string strRest = strPath.Substring(objNode.Path.Length);
            string[] strParts = strRest.Split(new[] { System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar },
                StringSplitOptions.RemoveEmptyEntries);

            BeginUpdate();
            try
            {
                foreach (string strPart in strParts)
                {
                    LoadChildren(objNode);
                    string strChildPath = System.IO.Path.Combine(objNode.Path, strPart);
                    FolderViewNode objChild = FindChild(objNode, strChildPath);
                    if (objChild == null)
                    {
                        // a folder the listing leaves out (hidden), added when it exists
                        if (!Directory.Exists(strChildPath)) return false;
                        objChild = new FolderViewNode(strChildPath, strPart);
                        InsertSorted(objNode, objChild);
                    }
                    objNode.Expand();
                    objNode = objChild;
                }
            }
            finally
            {
                EndUpdate();
            }

            base.SelectedNode = objNode;
            objNode.EnsureVisible();
            return true;
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            FolderViewNode objNode = e.Node as FolderViewNode;
            if (objNode != null) LoadChildren(objNode);
            base.OnBeforeExpand(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            m_blnFocusing = true;
            try
            {
                base.OnGotFocus(e);
            }
            finally
            {
                m_blnFocusing = false;
            }
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            // Mono's tree selects its first node on getting focus; nothing is selected until the user or code does
            if (m_blnFocusing && base.SelectedNode == null) e.Cancel = true;
            base.OnBeforeSelect(e);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            FolderViewNode objNode = e.Node as FolderViewNode;
            if (objNode != null && m_objComboBox != null) m_objComboBox.CommitFromView(objNode.Path);
        }

        /// <summary>Replaces the placeholder with the node's subfolders, hidden and unreadable ones left out.</summary>
        private void LoadChildren(FolderViewNode objNode)
        {
            if (!objNode.m_blnPending) return;
            objNode.m_blnPending = false;

            List<FolderViewNode> objChildren = new List<FolderViewNode>();
            string[] strDirs;
            try
            {
                strDirs = Directory.GetDirectories(objNode.Path);
            }
            catch (Exception)
            {
                strDirs = new string[0];
            }
            foreach (string strDir in strDirs)
            {
                try
                {
                    DirectoryInfo objInfo = new DirectoryInfo(strDir);
                    if (objInfo.Name.StartsWith(".") || (objInfo.Attributes & FileAttributes.Hidden) != 0) continue;
                    objChildren.Add(new FolderViewNode(objInfo.FullName, objInfo.Name));
                }
                catch (Exception)
                {
                }
            }
            objChildren.Sort((a, b) => StringComparer.CurrentCultureIgnoreCase.Compare(a.Text, b.Text));

            BeginUpdate();
            try
            {
                objNode.Nodes.Clear();
                objNode.Nodes.AddRange(objChildren.ToArray());
            }
            finally
            {
                EndUpdate();
            }
        }

        private static FolderViewNode FindChild(FolderViewNode objParent, string strPath)
        {
            foreach (TreeNode objNode in objParent.Nodes)
            {
                FolderViewNode objChild = objNode as FolderViewNode;
                if (objChild != null && string.Equals(objChild.Path, strPath, PathComparison)) return objChild;
            }
            return null;
        }

        private static void InsertSorted(FolderViewNode objParent, FolderViewNode objChild)
        {
            int intIndex = 0;
            while (intIndex < objParent.Nodes.Count
                && StringComparer.CurrentCultureIgnoreCase.Compare(objParent.Nodes[intIndex].Text, objChild.Text) < 0)
            {
                intIndex++;
            }
            objParent.Nodes.Insert(intIndex, objChild);
        }

        private static IEnumerable<string> GetRoots()
        {
            if (!IsWindows) return new[] { "/" };
            try
            {
                return Directory.GetLogicalDrives();
            }
            catch (Exception)
            {
                return new string[0];
            }
        }

        private static bool IsSameOrUnder(string strPath, string strRoot)
        {
            if (!strPath.StartsWith(strRoot, PathComparison)) return false;
            if (strPath.Length == strRoot.Length) return true;
            char chrLast = strRoot[strRoot.Length - 1];
            char chrNext = strPath[strRoot.Length];
            return IsSeparator(chrLast) || IsSeparator(chrNext);
        }

        private static bool IsSeparator(char chr)
        {
            return chr == System.IO.Path.DirectorySeparatorChar || chr == System.IO.Path.AltDirectorySeparatorChar;
        }

        internal static bool IsWindows
        {
            get { return System.IO.Path.DirectorySeparatorChar == '\\'; }
        }

        internal static StringComparison PathComparison
        {
            get { return IsWindows ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal; }
        }

        /// <summary>Full path without a trailing separator (a root keeps its own); unparsable paths come back as given.</summary>
        internal static string NormalizePath(string strPath)
        {
            if (string.IsNullOrEmpty(strPath)) return strPath;
            try
            {
                strPath = System.IO.Path.GetFullPath(strPath);
                string strRoot = System.IO.Path.GetPathRoot(strPath) ?? string.Empty;
                while (strPath.Length > strRoot.Length && IsSeparator(strPath[strPath.Length - 1]))
                {
                    strPath = strPath.Substring(0, strPath.Length - 1);
                }
            }
            catch (Exception)
            {
            }
            return strPath;
        }
    }
}

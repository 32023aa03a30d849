// Stand-in for DevExpress XtraTab: a small replacement built on Windows Forms controls, holding only
// the members the program uses. Not the vendor's code.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    /// <summary>A tab control; a SelectedTabPage set before the page is added is selected once it is.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage m_objPendingPage;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                m_objPendingPage = null;
                if (value != null && TabPages.Contains(value))
                {
                    SelectedTab = value;
                }
                else
                {
                    m_objPendingPage = value;
                }
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            ApplyPendingPage();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ApplyPendingPage();
        }

        private void ApplyPendingPage()
        {
            if (m_objPendingPage != null && TabPages.Contains(m_objPendingPage))
            {
                SelectedTab = m_objPendingPage;
                m_objPendingPage = null;
            }
        }
    }
}

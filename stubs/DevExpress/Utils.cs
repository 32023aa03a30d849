// Stand-in for DevExpress Utils (super tool tips, image collection), DevExpress.Images and XtraSplashScreen:
// a small replacement built on Windows Forms, holding only the members the program uses. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>One line of a super tool tip.</summary>
    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem { }

    /// <summary>A tool tip made of a title and text lines; shown as plain ToolTipText.</summary>
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();

        /// <summary>The lines joined, with an optional suffix (e.g. a shortcut) after the title.</summary>
        internal string GetText(string strTitleSuffix)
        {
            List<string> lstLines = new List<string>();
            foreach (BaseToolTipItem objItem in Items)
            {
                if (objItem == null || string.IsNullOrEmpty(objItem.Text)) continue;
                string strLine = objItem.Text;
                if (objItem is ToolTipTitleItem && !string.IsNullOrEmpty(strTitleSuffix)) strLine += " (" + strTitleSuffix + ")";
                lstLines.Add(strLine);
            }
            return string.Join("\n", lstLines);
        }
    }

    /// <summary>Serialized image data of the vendor; the program's resources do not hold it.</summary>
    public class ImageCollectionStreamer { }

    /// <summary>A named list of small images, kept in a Windows Forms ImageList.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList m_objImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageCollectionStreamer ImageStream { get; set; }

        public ImageList.ImageCollection Images
        {
            get { return m_objImageList.Images; }
        }

        /// <summary>Adds the image (a blank 16x16 one if null) under the name; images arrive in index order.</summary>
        public void InsertGalleryImage(string name, string path, Image image, int index)
        {
            m_objImageList.Images.Add(name, image ?? DevExpress.Images.ImageResourceCache.Default.GetImage(path));
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_objImageList.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Images
{
    /// <summary>The vendor's image gallery is not available: every image is a blank placeholder.</summary>
    public class ImageResourceCache
    {
        private ImageResourceCache() { }

        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string path)
        {
            return new Bitmap(16, 16, PixelFormat.Format32bppArgb);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a wait form, owned by and centred on the parent form, while work runs.</summary>
    public class SplashScreenManager
    {
        private readonly Form m_objParentForm;
        private readonly Type m_objWaitFormType;
        private Form m_objWaitForm;

        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            m_objParentForm = parentForm;
            m_objWaitFormType = waitFormType;
        }

        public void ShowWaitForm()
        {
            if (m_objParentForm != null && m_objParentForm.InvokeRequired)
            {
                m_objParentForm.Invoke(new Action(ShowWaitForm));
                return;
            }
            if (m_objWaitForm != null && !m_objWaitForm.IsDisposed) return;

            Form objForm = (Form)Activator.CreateInstance(m_objWaitFormType, true);
            objForm.ShowInTaskbar = false;
            if (m_objParentForm != null)
            {
                Rectangle rctParent = m_objParentForm.Bounds;
                objForm.StartPosition = FormStartPosition.Manual;
                objForm.Location = new Point(rctParent.Left + (rctParent.Width - objForm.Width) / 2,
                                             rctParent.Top + (rctParent.Height - objForm.Height) / 2);
                objForm.Show(m_objParentForm);
            }
            else
            {
                objForm.StartPosition = FormStartPosition.CenterScreen;
                objForm.Show();
            }
            m_objWaitForm = objForm;
            objForm.Refresh();
        }

        public void CloseWaitForm()
        {
            if (m_objParentForm != null && m_objParentForm.InvokeRequired)
            {
                m_objParentForm.Invoke(new Action(CloseWaitForm));
                return;
            }
            Form objForm = m_objWaitForm;
            if (objForm == null) return;
            m_objWaitForm = null;
            if (!objForm.IsDisposed)
            {
                objForm.Close();
                objForm.Dispose();
            }
        }
    }
}

// Stand-in for DevExpress XtraGrid printing and XtraPrinting: a small replacement built on System.Drawing.Printing,
// holding only the members the program uses. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    public class XtraPageSettingsBase
    {
        public bool Landscape { get; set; }
    }

    public class PrintingSystemBase
    {
        public XtraPageSettingsBase PageSettings { get; } = new XtraPageSettingsBase();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        private PrintingSystemBase RaisePrintInitialize()
        {
            PrintingSystemBase objSystem = new PrintingSystemBase();
            PrintInitialize?.Invoke(this, new PrintInitializeEventArgs(objSystem));
            return objSystem;
        }

        private GridPrintJob CreatePrintJob()
        {
            List<GridColumn> objColumns = OutputColumns();
            List<string[]> objRows = OutputRows(objColumns).Select(v => v.Select((o, i) => CellText(objColumns[i], o)).ToArray()).ToList();
            return new GridPrintJob(objColumns.Select(ColumnText).ToArray(), objColumns.Select(c => c.Width).ToArray(),
                objColumns.Select(c => IsNumeric(FieldType(c))).ToArray(), objRows);
        }

        private PrintDocument CreatePrintDocument(PrintingSystemBase printingSystem)
        {
            GridPrintJob objJob = CreatePrintJob();
            int intPage = 0;
            PrintDocument objDocument = new PrintDocument { DocumentName = string.IsNullOrEmpty(Name) ? "Grid" : Name };
            objDocument.Disposed += (s, e) => objJob.Dispose();
            // Only the Landscape flag is taken from the page settings raised through
            // PrintInitialize; the document keeps the printer's default paper and margins.
            objDocument.DefaultPageSettings.Landscape = printingSystem.PageSettings.Landscape;
            objDocument.BeginPrint += (s, e) => intPage = 0;
            objDocument.PrintPage += (s, e) => e.HasMorePages = objJob.DrawPage(e.Graphics, e.MarginBounds, intPage++, true);
            return objDocument;
        }

        /// <summary>Renders the pages itself (no printer needed) and shows them in a window of their own.</summary>
        public void ShowPrintPreview()
        {
            PrintingSystemBase objSystem = RaisePrintInitialize();
            // The preview window offers only page navigation (buttons, PageUp, PageDown and
            // Escape), with no print, zoom or export commands, unlike the DevExpress print
            // preview, which offers them.
            GridPrintPreviewForm objForm = new GridPrintPreviewForm(CreatePrintJob(), objSystem.PageSettings.Landscape);
            Form objOwner = GridControl?.FindForm();
            if (objOwner != null) objForm.Show(objOwner);
            else objForm.Show();
        }

        public void Print()
        {
            using (PrintDocument objDocument = CreatePrintDocument(RaisePrintInitialize())) objDocument.Print();
        }

        public void PrintDialog()
        {
            using (PrintDocument objDocument = CreatePrintDocument(RaisePrintInitialize()))
            using (System.Windows.Forms.PrintDialog objDialog = new System.Windows.Forms.PrintDialog { Document = objDocument, UseEXDialog = true })
            {
                if (objDialog.ShowDialog(GridControl?.FindForm()) == DialogResult.OK) objDocument.Print();
            }
        }
    }

    /// <summary>The page-drawing routine shared by the PrintDocument and the preview: a header row of captions, then rows of text.</summary>
    internal sealed class GridPrintJob : IDisposable
    {
        // Mono's libgdiplus draws printer text in points while lines and clips use the page unit (1/100 inch)
        private static readonly float m_sngPrinterTextScale = Type.GetType("Mono.Runtime") != null ? 0.72f : 1f;
        private readonly string[] m_astrCaptions;
        private readonly int[] m_aintWidths;
        private readonly bool[] m_ablnRightAlign;
        private readonly List<string[]> m_objRows;
        private readonly Font m_objFont = new Font(FontFamily.GenericSansSerif, 8f);
        private readonly Font m_objHeaderFont = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold);

        internal GridPrintJob(string[] captions, int[] widths, bool[] rightAlign, List<string[]> rows)
        {
            m_astrCaptions = captions;
            m_aintWidths = widths;
            m_ablnRightAlign = rightAlign;
            m_objRows = rows;
        }

        private int RowHeight(Graphics graphics) => (int)Math.Ceiling(m_objFont.GetHeight(graphics)) + 6;

        internal int RowsPerPage(Graphics graphics, Rectangle bounds) => Math.Max(1, bounds.Height / RowHeight(graphics) - 3);

        internal int PageCount(Graphics graphics, Rectangle bounds)
        {
            int intPerPage = RowsPerPage(graphics, bounds);
            return Math.Max(1, (m_objRows.Count + intPerPage - 1) / intPerPage);
        }

        /// <summary>Draws page <paramref name="page"/> (0-based) into bounds; returns whether more pages follow.</summary>
        internal bool DrawPage(Graphics graphics, Rectangle bounds, int page, bool printer = false)
        {
            float sngTextScale = printer ? m_sngPrinterTextScale : 1f;
            int intHeight = RowHeight(graphics), intPerPage = RowsPerPage(graphics, bounds), intPages = PageCount(graphics, bounds);
            float sngTotal = Math.Max(1, m_aintWidths.Sum());
            float[] asngLefts = new float[m_aintWidths.Length + 1];
            asngLefts[0] = bounds.Left;
            for (int i = 0; i < m_aintWidths.Length; i++) asngLefts[i + 1] = asngLefts[i] + m_aintWidths[i] * bounds.Width / sngTotal;
            using (StringFormat objFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center })
            {
                float sngTop = bounds.Top;
                graphics.FillRectangle(Brushes.Gainsboro, bounds.Left, sngTop, bounds.Width, intHeight);
                for (int i = 0; i < m_astrCaptions.Length; i++) DrawCell(graphics, m_astrCaptions[i], m_objHeaderFont, asngLefts[i], asngLefts[i + 1], sngTop, intHeight, false, objFormat, sngTextScale);
                sngTop += intHeight;
                graphics.DrawLine(Pens.Black, bounds.Left, sngTop, bounds.Right, sngTop);
                for (int r = page * intPerPage; r < Math.Min(m_objRows.Count, (page + 1) * intPerPage); r++)
                {
                    for (int i = 0; i < m_objRows[r].Length; i++) DrawCell(graphics, m_objRows[r][i], m_objFont, asngLefts[i], asngLefts[i + 1], sngTop, intHeight, m_ablnRightAlign[i], objFormat, sngTextScale);
                    sngTop += intHeight;
                    graphics.DrawLine(Pens.LightGray, bounds.Left, sngTop, bounds.Right, sngTop);
                }
                objFormat.Alignment = StringAlignment.Center;
                DrawText(graphics, "Page " + (page + 1) + " of " + intPages, m_objFont, new RectangleF(bounds.Left, bounds.Bottom - intHeight, bounds.Width, intHeight), objFormat, sngTextScale);
            }
            return page + 1 < intPages;
        }

        private static void DrawCell(Graphics graphics, string text, Font font, float left, float right, float top, int height, bool rightAlign, StringFormat format, float textScale)
        {
            format.Alignment = rightAlign ? StringAlignment.Far : StringAlignment.Near;
            DrawText(graphics, text, font, new RectangleF(left + 3, top, Math.Max(1, right - left - 6), height), format, textScale);
        }

        /// <summary>Draws text (NoClip format) clipped to rect; textScale brings printer text to the page unit.</summary>
        private static void DrawText(Graphics graphics, string text, Font font, RectangleF rect, StringFormat format, float textScale)
        {
            GraphicsState objState = graphics.Save();
            graphics.SetClip(rect, CombineMode.Intersect);
            graphics.ScaleTransform(textScale, textScale);
            graphics.DrawString(text, font, Brushes.Black, rect, format);
            graphics.Restore(objState);
        }

        public void Dispose()
        {
            m_objFont.Dispose();
            m_objHeaderFont.Dispose();
        }
    }

    /// <summary>Non-modal preview: each page is drawn into a 1/100-inch Bitmap by the same routine as printing.</summary>
    internal sealed class GridPrintPreviewForm : Form
    {
        private const int MarginSize = 50;
        private readonly GridPrintJob m_objJob;
        private readonly Size m_objPageSize;
        private readonly PictureBox m_objPage = new PictureBox { Location = new Point(20, 20), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.AutoSize };
        private readonly Panel m_objScroll = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
        private readonly Label m_objPageLabel = new Label { AutoSize = true, Location = new Point(200, 10) };
        private readonly int m_intPageCount;
        private int m_intPage;

        internal GridPrintPreviewForm(GridPrintJob job, bool landscape)
        {
            m_objJob = job;
            m_objPageSize = landscape ? new Size(1100, 850) : new Size(850, 1100);
            using (Bitmap objBitmap = NewPage())
            using (Graphics objGraphics = Graphics.FromImage(objBitmap))
                m_intPageCount = job.PageCount(objGraphics, PageBounds());
            Text = "Print Preview";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Rectangle objArea = Screen.PrimaryScreen.WorkingArea;
            Size = new Size(Math.Min(m_objPageSize.Width + 70, objArea.Width), Math.Min(m_objPageSize.Height + 120, objArea.Height));
            KeyPreview = true;
            Panel objBar = new Panel { Dock = DockStyle.Top, Height = 36 };
            string[] astrButtons = { "|<", "<", ">", ">|" };
            for (int i = 0; i < astrButtons.Length; i++)
            {
                int intButton = i;
                Button objButton = new Button { Text = astrButtons[i], Bounds = new Rectangle(8 + i * 44, 6, 40, 24) };
                objButton.Click += (s, e) => ShowPage(intButton == 0 ? 0 : intButton == 1 ? m_intPage - 1 : intButton == 2 ? m_intPage + 1 : m_intPageCount - 1);
                objBar.Controls.Add(objButton);
            }
            objBar.Controls.Add(m_objPageLabel);
            m_objScroll.Controls.Add(m_objPage);
            Controls.Add(m_objScroll);
            Controls.Add(objBar);
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.PageDown) ShowPage(m_intPage + 1);
                else if (e.KeyCode == Keys.PageUp) ShowPage(m_intPage - 1);
                else if (e.KeyCode == Keys.Escape) Close();
            };
            ShowPage(0);
        }

        private Rectangle PageBounds() => new Rectangle(MarginSize, MarginSize, m_objPageSize.Width - 2 * MarginSize, m_objPageSize.Height - 2 * MarginSize);

        private Bitmap NewPage()
        {
            Bitmap objBitmap = new Bitmap(m_objPageSize.Width, m_objPageSize.Height);
            objBitmap.SetResolution(100, 100);
            return objBitmap;
        }

        private void ShowPage(int page)
        {
            m_intPage = Math.Max(0, Math.Min(m_intPageCount - 1, page));
            Bitmap objBitmap = NewPage();
            using (Graphics objGraphics = Graphics.FromImage(objBitmap))
            {
                objGraphics.Clear(Color.White);
                objGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                m_objJob.DrawPage(objGraphics, PageBounds(), m_intPage);
            }
            Image objOld = m_objPage.Image;
            m_objPage.Image = objBitmap;
            objOld?.Dispose();
            m_objPageLabel.Text = "Page " + (m_intPage + 1) + " of " + m_intPageCount;
            m_objScroll.AutoScrollPosition = Point.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_objPage.Image?.Dispose();
                m_objJob.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Tests on the results grid after a scan of a fresh temporary folder: saving, clearing and
 * reloading results, export to CSV, XLSX and XLS read back through NPOI, the find panel with the
 * auto-filter row, grouping by extension, and the print preview. Rows are read from the GridView
 * the host exposes. The find box and the filter boxes are private fields of the grid classes,
 * reached by reflection so the tests can type into them the way a user would.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using SybeFen.Classes;
using Xunit;

namespace SybeFen.Tests
{
    public class ResultsTests
    {
        private static List<string> Names(MainFormHost objHost)
        {
            // Covers only the rows the view shows now, and sorts the names so the comparisons do
            // not depend on the grid's order.
            return Enumerable.Range(0, objHost.View.RowCount).Select(h => (string)objHost.View.GetRowCellValue(h, "FileName")).OrderBy(s => s).ToList();
        }

        [Fact]
        public void SaveClearLoadGivesTheSameRowsBack()
        {
            using (TempFolder objFolder = new TempFolder("a.png", "b.jpg", "sub/c.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                objHost.RunScan(objFolder.Path);
                string strFile = objFolder["results.dsr"];
                objHost.Scan.SaveResults(strFile);

                objHost.Form.UpdateUIState();
                objHost.Click("cmdResultsClear");
                Assert.Equal(0, objHost.View.RowCount);
                Assert.False(objHost.Scan.m_blnResultsPresent);

                objHost.Scan.LoadResults(strFile);
                Assert.Equal(new[] { "a.png", "b.jpg", "c.txt" }, Names(objHost));
                Assert.True(objHost.Scan.m_blnResultsPresent);
                // Looks up the row whose FileName is c.txt and checks that its full name still
                // points into sub after the load.
                Assert.Equal(objFolder["sub/c.txt"], objHost.View.GetDataRow(Names(objHost).IndexOf("c.txt") < 0 ? 0 : Enumerable.Range(0, 3).Single(h => (string)objHost.View.GetRowCellValue(h, "FileName") == "c.txt"))["FileFullName"]);
                // Icons are rebuilt on load, so each of the three rows must hold a Bitmap in
                // FileIcon.
                Assert.All(Enumerable.Range(0, 3), h => Assert.NotNull(objHost.View.GetRowCellValue(h, "FileIcon") as System.Drawing.Bitmap));
            }
        }

        private static List<List<string>> ReadWorkbook(IWorkbook objWorkbook)
        {
            ISheet objSheet = objWorkbook.GetSheetAt(0);
            // LastRowNum is zero-based, so adding one gives every row, the header included.
            return Enumerable.Range(0, objSheet.LastRowNum + 1).Select(r => objSheet.GetRow(r).Cells.Select(c => c.ToString()).ToList()).ToList();
        }

        [Fact]
        public void ExportWritesTheVisibleColumnsAndFilteredRows()
        {
            using (TempFolder objFolder = new TempFolder("a.png", "b.jpg"))
            using (MainFormHost objHost = new MainFormHost())
            {
                // Turned off so that exporting does not start the system opener on each output
                // file.
                objHost.Scan.m_objOptions.General.Save_OpenFileAfterExport = false;
                objHost.RunScan(objFolder.Path);
                // With FileDirectoryName hidden and the find text "png", only four columns and one
                // row (a.png) remain. Each export must therefore hold exactly the header plus one
                // row.
                objHost.View.Columns["FileDirectoryName"].Visible = false;
                SetFindText(objHost, "png");

                objHost.Scan.ExportResults(bsUtilities.ExportFileType.CSV, objFolder["out.csv"]);
                objHost.Scan.ExportResults(bsUtilities.ExportFileType.XLSX, objFolder["out.xlsx"]);
                objHost.Scan.ExportResults(bsUtilities.ExportFileType.XLS, objFolder["out.xls"]);

                string[] a_strHeader = { "Name", "Extension", "Last Modified", "Size (KB)" };
                string[] a_strCsv = File.ReadAllLines(objFolder["out.csv"]);
                Assert.Equal(string.Join(",", a_strHeader), a_strCsv[0]);
                Assert.Equal(2, a_strCsv.Length);
                Assert.StartsWith("a.png,.png,", a_strCsv[1]);
                // The XLSX workbook is read from its path, and the XLS workbook from an opened
                // stream.
                foreach (IWorkbook objWorkbook in new IWorkbook[] { new NPOI.XSSF.UserModel.XSSFWorkbook(objFolder["out.xlsx"]), new NPOI.HSSF.UserModel.HSSFWorkbook(File.OpenRead(objFolder["out.xls"])) })
                {
                    List<List<string>> a_objRows = ReadWorkbook(objWorkbook);
                    Assert.Equal(a_strHeader, a_objRows[0]);
                    Assert.Equal(2, a_objRows.Count);
                    Assert.Equal(new[] { "a.png", ".png" }, a_objRows[1].Take(2));
                }
            }
        }

        private static void SetFindText(MainFormHost objHost, string strText)
        {
            objHost.View.ShowFindPanel();
            DevExpress.XtraGrid.GridControl objGrid = objHost.Get<DevExpress.XtraGrid.GridControl>("grdGridItems");
            ((TextBox)typeof(DevExpress.XtraGrid.GridControl).GetField("m_objFindText", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objGrid)).Text = strText;
        }

        [Fact]
        public void FindAndAutoFilterNarrowTheRowsAndClearFiltersRestoresThem()
        {
            using (TempFolder objFolder = new TempFolder("apple.png", "banana.jpg", "cherry.png"))
            using (MainFormHost objHost = new MainFormHost())
            {
                objHost.RunScan(objFolder.Path);
                objHost.Click("cmdResultsFind");
                Assert.True(objHost.View.IsFindPanelVisible);
                // Upper-case "PNG" still matches the .png names, which shows the search ignores
                // case.
                SetFindText(objHost, "PNG");
                Assert.Equal(new[] { "apple.png", "cherry.png" }, Names(objHost));

                objHost.View.OptionsView.ShowAutoFilterRow = true;
                List<TextBox> a_objBoxes = (List<TextBox>)typeof(DevExpress.XtraGrid.Views.Grid.GridView).GetField("m_objFilterBoxes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objHost.View);
                // Of the two rows left, only cherry.png contains "err" in the first visible
                // column, so one row remains.
                a_objBoxes.First(b => b.Visible).Text = "err";
                Assert.Equal(new[] { "cherry.png" }, Names(objHost));

                // Clearing filters empties the auto-filter row but keeps the find text, so both
                // png rows come back. Closing the find panel then shows all three rows.
                objHost.Click("cmdResultsFilterClear");
                Assert.Equal(new[] { "apple.png", "cherry.png" }, Names(objHost));
                objHost.Click("cmdResultsFind");
                Assert.False(objHost.View.IsFindPanelVisible);
                Assert.Equal(3, objHost.View.RowCount);
            }
        }

        [Fact]
        public void GroupByExtensionShowsEachGroupsCountAndSizesAndHidingTheBoxUngroups()
        {
            // Each file's content is its own relative path, so its size is that path's length. The
            // .png files are 5 + 5 + 9 = 19 bytes, d.jpg is 5, and the .txt files are 5 + 9 = 14.
            using (TempFolder objFolder = new TempFolder("a.png", "b.png", "sub/c.png", "d.jpg", "e.txt", "sub/f.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                objHost.RunScan(objFolder.Path);
                objHost.View.Columns["FileExtension"].GroupIndex = 0;

                // Nine visible handles: three group rows, which have negative handles, and six
                // data rows, which have handles of zero or more.
                List<int> a_intShown = Enumerable.Range(0, 9).Select(objHost.View.GetVisibleRowHandle).ToList();
                Assert.Equal(new[] { "Extension: .jpg (5 bytes, 0 KB, 0 MB, Count=1)", "Extension: .png (19 bytes, 0 KB, 0 MB, Count=3)", "Extension: .txt (14 bytes, 0 KB, 0 MB, Count=2)" },
                    a_intShown.Where(objHost.View.IsGroupRow).Select(objHost.View.GetGroupRowDisplayText));
                Assert.Equal(new[] { ".jpg", ".png", ".png", ".png", ".txt", ".txt" }, a_intShown.Where(h => h >= 0).Select(h => objHost.View.GetRowCellValue(h, "FileExtension")));

                DevExpress.XtraBars.BarToggleSwitchItem cmdGroupBy = objHost.Get<DevExpress.XtraBars.BarToggleSwitchItem>("cmdLayoutFeaturesGrid_GroupBy");
                cmdGroupBy.Checked = false;
                Assert.False(objHost.View.IsGroupRow(objHost.View.GetVisibleRowHandle(0)));
                Assert.Equal(-1, objHost.View.Columns["FileExtension"].GroupIndex);
                // Turns grouping back on after the check.
                cmdGroupBy.Checked = true;
            }
        }

        [Fact]
        public void PrintPreviewShowsTheRowsOnLandscapePages()
        {
            using (TempFolder objFolder = new TempFolder("a.png", "b.jpg"))
            using (MainFormHost objHost = new MainFormHost())
            {
                objHost.RunScan(objFolder.Path);
                objHost.Form.UpdateUIState();
                objHost.Click("cmdResultsPrint");
                Form objPreview = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Print Preview");
                System.Drawing.Image objPage = MainFormHost.Descendants(objPreview).OfType<PictureBox>().Single().Image;
                // A landscape page image is wider than it is tall.
                Assert.True(objPage.Width > objPage.Height);
                // Two rows fit on one page, so the preview reports a single page.
                Assert.Contains(MainFormHost.Descendants(objPreview), c => c.Text == "Page 1 of 1");
                objPreview.Close();
            }
        }
    }
}

/*
 * Drives scans on the main form and checks the rows that land in the results grid. Each test
 * builds a throwaway folder tree, runs a scan with a given extension list, mode and subfolder
 * setting, and reads rows back by field name. Later tests pause, stop, batch and rescan a running
 * scan, pumping the message loop until the scan reports it is no longer in progress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using SybeFen.Classes;
using Xunit;

namespace SybeFen.Tests
{
    public class ScanTests
    {
        /// <summary>
        /// Reads one field from every row as text and sorts it, so checks ignore grid order;
        /// Convert.ToString lets numeric fields such as Id be compared the same way.
        /// </summary>
        private static List<string> Column(MainFormHost objHost, string strFieldName)
        {
            return Enumerable.Range(0, objHost.View.RowCount).Select(h => Convert.ToString(objHost.View.GetRowCellValue(h, strFieldName))).OrderBy(s => s).ToList();
        }

        [Fact]
        public void StartListsTheMatchingFilesWithEveryColumn()
        {
            using (TempFolder objFolder = new TempFolder("a.png", "b.jpg", "c.txt", "sub/d.png", "sub/deeper/e.JPG"))
            using (MainFormHost objHost = new MainFormHost())
            {
                objHost.RunScan(objFolder.Path, "*.png;*.jpg");

                // Matching ignores extension case, so e.JPG passes *.jpg; c.txt is skipped, and
                // both levels of subfolders are reached by default.
                Assert.Equal(new[] { "a.png", "b.jpg", "d.png", "e.JPG" }, Column(objHost, "FileName"));
                DataRow objRow = Enumerable.Range(0, 4).Select(h => objHost.View.GetDataRow(h)).Single(r => (string)r["FileName"] == "d.png");
                Assert.Equal(objFolder["sub/d.png"], objRow["FileFullName"]);
                Assert.Equal(objFolder["sub"], objRow["FileDirectoryName"]);
                Assert.Equal(".png", objRow["FileExtension"]);
                // The expected size is the length of the relative path string, 9 bytes for
                // sub/d.png; that is under one kilobyte, so the kb column holds 0.
                Assert.Equal((long)"sub/d.png".Length, objRow["FileLength"]);
                Assert.Equal(0L, Convert.ToInt64(objRow["FileLength_kb"]));
                Assert.NotNull(objRow["FileIcon"] as System.Drawing.Bitmap);
                // A second bsIcons beside the one the scan uses builds its own map.
                Assert.NotNull(new bsIcons().GetIcon(".png"));
                Assert.Equal(File.GetLastWriteTime(objFolder["sub/d.png"]), objRow["FileLastWriteTime"]);
                Assert.True(objHost.Scan.m_blnResultsPresent);
                // Each of the four rows gets its own Id.
                Assert.Equal(4, Column(objHost, "Id").Distinct().Count());
            }
        }

        [Fact]
        public void ExtensionListAcceptsWildcardsCommasAndCase()
        {
            // Entries split on semicolons and commas, lose spaces and a leading "*", gain a
            // missing dot and are lowered; the repeated .jpg appears once, and a bare "*" and the
            // empty tail add nothing.
            Assert.Equal(new[] { ".png", ".jpg", ".txt" }, bsUtilities.GetFileExtensionListFromCSV("*.PNG; jpg,*.jpg;.txt;*;"));
        }

        [Fact]
        public void FoldersModeAndSubFoldersOff()
        {
            using (TempFolder objFolder = new TempFolder("top.txt", "sub/in.txt", "sub/deeper/deep.txt", "other/x.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                // The third argument picks the mode and the fourth turns subfolders on: mode 1
                // lists folders at every depth and no files, without subfolders only the root's
                // folders remain, and mode 0 lists files.
                objHost.RunScan(objFolder.Path, "*.*", 1, true);
                Assert.Equal(new[] { "deeper", "other", "sub" }, Column(objHost, "FileName"));

                objHost.RunScan(objFolder.Path, "*.*", 1, false);
                Assert.Equal(new[] { "other", "sub" }, Column(objHost, "FileName"));

                objHost.RunScan(objFolder.Path, "*.*", 0, false);
                Assert.Equal(new[] { "top.txt" }, Column(objHost, "FileName"));
            }
        }

        /// <summary>
        /// The path is passed as a byte array so it reaches the file system as raw bytes rather
        /// than being encoded from a string.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        private static extern int creat(byte[] a_bytPath, int intMode);

        [DllImport("libc")]
        private static extern int close(int intHandle);

        [Fact]
        public void UnreadableItemIsLoggedAndTheScanGoesOn()
        {
            using (TempFolder objFolder = new TempFolder("good.txt", "sub/also.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                // A name that isn't valid UTF-8 can be listed but not read, even by root.
                byte[] a_bytPath = Encoding.UTF8.GetBytes(objFolder.Path + "/bad").Concat(new byte[] { 0xff, 0xfe, (byte)'.', (byte)'t', (byte)'x', (byte)'t', 0 }).ToArray();
                // Only the file's existence matters, so the descriptor is closed at once; octal
                // 644 is 420.
                close(creat(a_bytPath, Convert.ToInt32("644", 8)));

                objHost.RunScan(objFolder.Path);

                Assert.Equal(new[] { "also.txt", "good.txt" }, Column(objHost, "FileName"));
                // The log names the bad path, the scan still lists both readable files, and the
                // form's log box shows the same text.
                Assert.Contains(objFolder.Path + "/bad", objHost.Scan.m_strScanLog);
                Assert.Equal(objHost.Scan.m_strScanLog, objHost.Get<DevExpress.XtraEditors.MemoEdit>("txtScanLog").Text);
            }
        }

        [Fact]
        public void PauseHoldsTheScanAndStopEndsIt()
        {
            // Two thousand one-file folders keep the scan busy long enough to pause it midway.
            string[] a_strFiles = Enumerable.Range(0, 2000).Select(i => "f" + i + "/x.txt").ToArray();
            using (TempFolder objFolder = new TempFolder(a_strFiles))
            using (MainFormHost objHost = new MainFormHost())
            {
                objHost.Get<LogicNP.ShComboBoxControl.ShComboBox>("ctlFolderPath").SetPath(objFolder.Path);
                objHost.Get<DevExpress.XtraBars.BarItem>("cmdScanStart").PerformClick();
                // The two row counts taken 300 ms apart must match while the scan still counts as
                // running.
                objHost.Scan.PauseScan(true);
                System.Threading.Thread.Sleep(300);
                System.Windows.Forms.Application.DoEvents();
                int intRows = objHost.View.RowCount;
                System.Threading.Thread.Sleep(300);
                System.Windows.Forms.Application.DoEvents();
                Assert.Equal(intRows, objHost.View.RowCount);
                Assert.True(objHost.Scan.ScanInProgress());

                objHost.Form.UpdateUIState();
                // With the pause button shown pressed, a click on it must let the scan finish with
                // all 2000 files.
                objHost.Get<DevExpress.XtraBars.BarButtonItem>("cmdScanPause").Down = true;
                objHost.Click("cmdScanPause");
                MainFormHost.Pump(() => !objHost.Scan.ScanInProgress());
                Assert.Equal(2000, objHost.View.RowCount);

                objHost.Form.UpdateUIState();
                // A fresh scan is started and stopped at once, and the status bar must report the
                // stop.
                objHost.Get<DevExpress.XtraBars.BarItem>("cmdScanStart").PerformClick();
                objHost.Scan.StopScan();
                MainFormHost.Pump(() => !objHost.Scan.ScanInProgress());
                Assert.StartsWith("Scan stopped", objHost.Get<System.Windows.Forms.ToolStripStatusLabel>("lblStatus").Text);
            }
        }

        [Fact]
        public void ManyFilesComeInABatchAtATimeAndAllGetTheirRows()
        {
            // Integer division puts 500 files in each of 40 folders: i = 499 falls in d0 and i =
            // 500 in d1.
            string[] a_strFiles = Enumerable.Range(0, 20000).Select(i => "d" + (i / 500) + "/f" + i + ".txt").ToArray();
            using (TempFolder objFolder = new TempFolder(a_strFiles))
            using (MainFormHost objHost = new MainFormHost())
            {
                // The count in the status bar after each update, which shows every update that added rows.
                List<int> a_intCounts = new List<int> { 0 };
                System.Windows.Forms.ToolStripStatusLabel lblStatus = objHost.Get<System.Windows.Forms.ToolStripStatusLabel>("lblStatus");
                lblStatus.TextChanged += (sender, e) =>
                {
                    System.Text.RegularExpressions.Match objCount = System.Text.RegularExpressions.Regex.Match(lblStatus.Text, @"(\d+) items found");
                    if (objCount.Success) a_intCounts.Add(int.Parse(objCount.Groups[1].Value));
                };
                // A fixed batch of 500 replaces the automatic size, capping the rows each status
                // update may add.
                objHost.Scan.m_objOptions.General.Advanced_ScanBatchAutoSize = false;
                objHost.Scan.m_objOptions.General.Advanced_ScanBatchSize = 500;

                objHost.RunScan(objFolder.Path);
                // Options persist between runs, as the start tests show, so automatic sizing is
                // switched back on.
                objHost.Scan.m_objOptions.General.Advanced_ScanBatchAutoSize = true;

                Assert.Equal("Scan complete: 20000 items found", lblStatus.Text);
                // Pairing each count with the next gives the rows added per update: counts 0, 500,
                // 1000 give steps of 500 and 500, and a step of 0 allows updates that add nothing.
                Assert.All(a_intCounts.Zip(a_intCounts.Skip(1), (intBefore, intAfter) => intAfter - intBefore), intAdded => Assert.InRange(intAdded, 0, 500));
                Assert.Equal(a_strFiles.Select(f => objFolder[f]).OrderBy(f => f), Column(objHost, "FileFullName"));
            }
        }

        [Fact]
        public void RescanFromHereScansTheFocusedRowsFolder()
        {
            using (TempFolder objFolder = new TempFolder("a.txt", "sub/b.txt", "sub/c.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                objHost.RunScan(objFolder.Path);
                int intRow = Enumerable.Range(0, objHost.View.RowCount).Single(h => (string)objHost.View.GetRowCellValue(h, "FileName") == "b.txt");
                // Rescanning starts at the focused row's folder, sub, so a.txt in the root drops
                // out of the results.
                objHost.View.FocusedRowHandle = intRow;
                objHost.Click("cmdPopGridRescanFromHere");
                MainFormHost.Pump(() => !objHost.Scan.ScanInProgress());
                Assert.Equal(new[] { "b.txt", "c.txt" }, Column(objHost, "FileName"));
            }
        }
    }
}

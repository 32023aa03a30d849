/*
 * Exercises the actions on selected grid rows: copy, move, delete, recycle, zip, bulk and in-place
 * rename, typing search and the trial limit. Each test scans a throwaway folder, picks rows by
 * name through Select, calls the scan object's action method and checks the returned summary, the
 * failure flag, the files on disk and the rows left. Rename rules are static, so SetRules writes
 * every rule before each use, and EditName and the typing test reach the grid's inner editor by
 * reflection to act as a user would.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SybeFen.Classes;
using SybeFen.Dialogs;
using SybeFen.Resources.Strings;
using Xunit;

namespace SybeFen.Tests
{
    public class SelectionTests
    {
        /// <summary>
        /// Selects the rows of the given names, as a user would, and returns their full names.
        /// </summary>
        private static List<string> Select(MainFormHost objHost, params string[] a_strNames)
        {
            // Clearing first keeps rows picked by an earlier call out of this selection.
            objHost.View.ClearSelection();
            foreach (int intRow in Enumerable.Range(0, objHost.View.RowCount).Where(h => a_strNames.Contains((string)objHost.View.GetRowCellValue(h, "FileName"))))
            {
                objHost.View.SelectRow(intRow);
            }
            // Full paths come back as a list, the form the action methods take.
            return objHost.View.GetSelectedRows().Select(h => (string)objHost.View.GetRowCellValue(h, "FileFullName")).ToList();
        }

        private static List<string> Names(MainFormHost objHost)
        {
            return Enumerable.Range(0, objHost.View.RowCount).Select(h => (string)objHost.View.GetRowCellValue(h, "FileName")).OrderBy(s => s).ToList();
        }

        [Fact]
        public void CopyKeepsTheSourcesAndReportsItemsAlreadyThere()
        {
            using (TempFolder objFolder = new TempFolder("a.txt", "b.txt", "c.txt", "target/keep.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                // Mode 0 without subfolders lists only a, b and c, so target/keep.txt never
                // becomes a row.
                objHost.RunScan(objFolder.Path, "*.txt", 0, false);
                bool blnFailed;
                List<string> a_strItems = Select(objHost, "a.txt", "b.txt");

                // False asks for a copy, so the sources stay on disk and all three rows stay in
                // the grid.
                Assert.Equal(bsErrorResx.selection_copyfiles_summary_success, objHost.Scan.RelocateItems(a_strItems, objFolder["target"], false, out blnFailed));
                Assert.False(blnFailed);
                Assert.True(File.Exists(objFolder["target/a.txt"]) && File.Exists(objFolder["target/b.txt"]) && File.Exists(objFolder["a.txt"]));
                Assert.Equal(3, objHost.View.RowCount);
                // Each copied item is written to the activity log by its source path.
                Assert.Contains("Copied " + objFolder["a.txt"], objHost.Get<DevExpress.XtraEditors.MemoEdit>("txtActivityLog").Text);

                // Copying the same two files again finds them already in target, so the failed
                // summary comes back and the flag is set.
                Assert.Equal(bsErrorResx.selection_copyfiles_summary_failed, objHost.Scan.RelocateItems(a_strItems, objFolder["target"], false, out blnFailed));
                Assert.True(blnFailed);
            }
        }

        [Fact]
        public void MoveTakesFilesAndFoldersAndTheirRowsAway()
        {
            using (TempFolder objFolder = new TempFolder("src/a.txt", "src/b.txt", "src/dir/x.txt", "src/dir/in/y.txt", "target/keep.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                bool blnFailed;
                objHost.RunScan(objFolder["src"], "*.*", 0, false);
                // True moves the file, and its row leaves the grid, leaving only b.txt.
                Assert.Equal(bsErrorResx.selection_movefiles_summary_success, objHost.Scan.RelocateItems(Select(objHost, "a.txt"), objFolder["target"], true, out blnFailed));
                Assert.Equal(new[] { "b.txt" }, Names(objHost));
                Assert.True(File.Exists(objFolder["target/a.txt"]) && !File.Exists(objFolder["src/a.txt"]));

                // Mode 1 without subfolders lists only src's direct folder, dir, so moving it
                // leaves no rows.
                objHost.RunScan(objFolder["src"], "*.*", 1, false);
                Assert.Equal(bsErrorResx.selection_movefolders_summary_success, objHost.Scan.RelocateItems(Select(objHost, "dir"), objFolder["target"], true, out blnFailed));
                Assert.False(blnFailed);
                Assert.Equal(0, objHost.View.RowCount);
                // The whole tree moves, nested in/y.txt included, and nothing of dir stays under
                // src.
                Assert.True(File.Exists(objFolder["target/dir/in/y.txt"]) && !Directory.Exists(objFolder["src/dir"]));
            }
        }

        [Fact]
        public void FolderMoveStopsBeforeDeletingWhenACopyFails()
        {
            using (TempFolder objFolder = new TempFolder("src/dir/x.txt", "target/dir/x.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                bool blnFailed;
                objHost.RunScan(objFolder["src"], "*.*", 1, false);
                // target/dir/x.txt already exists, so copying the folder fails; the source is not
                // deleted and its row stays.
                Assert.Equal(bsErrorResx.selection_movefolders_copy_summary_failed, objHost.Scan.RelocateItems(Select(objHost, "dir"), objFolder["target"], true, out blnFailed));
                Assert.True(blnFailed);
                Assert.True(File.Exists(objFolder["src/dir/x.txt"]));
                Assert.Equal(1, objHost.View.RowCount);
            }
        }

        [Fact]
        public void DeleteAndRecycleRemoveTheItemsAndRows()
        {
            using (TempFolder objFolder = new TempFolder("a.txt", "b.txt", "c.txt", "dir/x.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                bool blnFailed;
                objHost.RunScan(objFolder.Path, "*.*", 0, false);
                // False deletes outright and true recycles; each returns its own success summary
                // and removes the row.
                Assert.Equal(bsErrorResx.selection_deletefiles_summary_success, objHost.Scan.RemoveItems(Select(objHost, "a.txt"), false, out blnFailed));
                Assert.Equal(bsErrorResx.selection_recyclefiles_summary_success, objHost.Scan.RemoveItems(Select(objHost, "b.txt"), true, out blnFailed));
                Assert.Equal(new[] { "c.txt" }, Names(objHost));
                Assert.False(File.Exists(objFolder["a.txt"]) || File.Exists(objFolder["b.txt"]));

                objHost.RunScan(objFolder.Path, "*.*", 1, false);
                Assert.Equal(bsErrorResx.selection_deletefolders_summary_success, objHost.Scan.RemoveItems(Select(objHost, "dir"), false, out blnFailed));
                Assert.False(Directory.Exists(objFolder["dir"]));
            }
        }

        [Fact]
        public void SeveralRowsLeaveAfterAnEarlierOperationAcceptedTheRows()
        {
            using (TempFolder objFolder = new TempFolder("a.txt", "b.txt", "c.txt", "d.txt", "e.txt", "target/keep.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                bool blnFailed;
                objHost.RunScan(objFolder.Path, "*.txt", 0, false);
                // The copy keeps a.txt's row, so the grid still holds a to e when the multi-row
                // actions start; both must then drop every selected row, leaving only a.txt.
                objHost.Scan.RelocateItems(Select(objHost, "a.txt"), objFolder["target"], false, out blnFailed);

                Assert.Equal(bsErrorResx.selection_deletefiles_summary_success, objHost.Scan.RemoveItems(Select(objHost, "b.txt", "c.txt"), false, out blnFailed));
                Assert.Equal(bsErrorResx.selection_movefiles_summary_success, objHost.Scan.RelocateItems(Select(objHost, "d.txt", "e.txt"), objFolder["target"], true, out blnFailed));
                Assert.False(blnFailed);
                Assert.Equal(new[] { "a.txt" }, Names(objHost));
            }
        }

        [Fact]
        public void ZipHoldsTheSelectedFilesAndFolders()
        {
            using (TempFolder objFolder = new TempFolder("a.txt", "dir/x.txt", "dir/in/y.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                // The file path comes from a files scan and the folder path from a folders scan,
                // gathered into one list.
                objHost.RunScan(objFolder.Path, "*.*", 0, false);
                List<string> a_strItems = Select(objHost, "a.txt");
                objHost.RunScan(objFolder.Path, "*.*", 1, false);
                a_strItems.AddRange(Select(objHost, "dir"));

                objHost.Scan.ArchiveItems(a_strItems, objFolder["out.zip"]);
                using (ZipArchive objArchive = ZipFile.OpenRead(objFolder["out.zip"]))
                {
                    // Exactly three entries: a.txt at the root and the folder's files under paths
                    // starting with dir/, with no entries for the folders themselves.
                    Assert.Equal(new[] { "a.txt", "dir/in/y.txt", "dir/x.txt" }, objArchive.Entries.Select(e => e.FullName).OrderBy(s => s));
                }
            }
        }

        /// <summary>
        /// Defaults give no case change, no replacement and numbering from 1.
        /// </summary>
        private static void SetRules(string strPattern, bsUtilities.TextChangeCase objCase = bsUtilities.TextChangeCase.NOCHANGE, string strSource = "", string strTarget = "", bool blnRegex = false, int intStart = 1)
        {
            bsUtilities.RenamePatternRules.RenamePattern = strPattern;
            bsUtilities.RenamePatternRules.ChangeCase = objCase;
            bsUtilities.RenamePatternRules.ReplaceSource = strSource;
            bsUtilities.RenamePatternRules.ReplaceTarget = strTarget;
            bsUtilities.RenamePatternRules.UseRegexReplace = blnRegex;
            bsUtilities.RenamePatternRules.SequenceStart = intStart;
            // The sequence restarts at the start value; successive renames count up from it, as 7
            // then 8 in the rules test.
            bsUtilities.RenamePatternRules.SequenceLast = intStart;
        }

        [Fact]
        public void BulkRenameRenamesTheFilesAndTheirRowsAsThePreviewShows()
        {
            using (TempFolder objFolder = new TempFolder("a.txt", "b.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                objHost.RunScan(objFolder.Path);
                Select(objHost, "a.txt", "b.txt");
                // Items carry the row Id and full path, sorted by path to match the numbering a_5
                // then b_6.
                List<bsSelectedGridItem> a_objItems = objHost.View.GetSelectedRows().Select(h => new bsSelectedGridItem { Id = (long)objHost.View.GetRowCellValue(h, "Id"), FileFullName = (string)objHost.View.GetRowCellValue(h, "FileFullName") }).OrderBy(i => i.FileFullName).ToList();
                SetRules("<NAME>_<#>.<EXT>", intStart: 5);
                using (dlgRename objDialog = new dlgRename(a_objItems))
                {
                    // The preview table lists the new names: with start 5 the two files become
                    // a_5.txt and b_6.txt.
                    Assert.Equal(new[] { "a_5.txt", "b_6.txt" }, objDialog.m_dtPreviewResults.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["NewFileName"]).OrderBy(s => s));
                }
                // Rules are set again so the real rename numbers from 5, as the preview did.
                SetRules("<NAME>_<#>.<EXT>", intStart: 5);
                bool blnFailed;
                // The success summary has the item count, here 2, in place of %0.
                Assert.Equal(bsErrorResx.selection_renamefiles_summary_success.Replace("%0", "2"), objHost.Scan.RenameItems(a_objItems, out blnFailed));
                Assert.Equal(new[] { "a_5.txt", "b_6.txt" }, Names(objHost));
                Assert.True(File.Exists(objFolder["a_5.txt"]) && File.Exists(objFolder["b_6.txt"]) && !File.Exists(objFolder["a.txt"]));
            }
        }

        [Fact]
        public void RenameRulesApplyCodesSequenceReplaceAndCase()
        {
            string strFolder = Path.Combine(Path.GetTempPath(), "f");
            // Only the file name of the renamed path is compared; the folder part is checked at
            // the end.
            Func<string, string> fnRename = s => Path.GetFileName(bsUtilities.GetRenamedFilePath(Path.Combine(strFolder, s)));

            // <#> gives the sequence and <name> the name unchanged; the next call moves on to 8.
            SetRules("<#> - <name>.<EXT>", intStart: 7);
            Assert.Equal("7 - MyReport.docx", fnRename("MyReport.docx"));
            Assert.Equal("8 - Other.txt", fnRename("Other.txt"));
            // Replacement runs before the case change and leaves the extension alone: Report
            // becomes Doc, MyDoc becomes MYDOC, and .docx stays lower case.
            SetRules("<NAME>.<EXT>", bsUtilities.TextChangeCase.UPPERCASE, "Report", "Doc");
            Assert.Equal("MYDOC.docx", fnRename("MyReport.docx"));
            // Plain replacement is case-sensitive, so report does not match Report and the name is
            // unchanged.
            SetRules("<NAME>.<EXT>", bsUtilities.TextChangeCase.NOCHANGE, "report", "Doc");
            Assert.Equal("MyReport.docx", fnRename("MyReport.docx"));
            // The regex R.P matches Rep in MyReport although p is lower case, so regex replacement
            // ignores case; MyXort is then lowered to myxort while DOCX stays.
            SetRules("<NAME>.<EXT>", bsUtilities.TextChangeCase.LOWERCASE, "R.P", "X", true);
            Assert.Equal("myxort.DOCX", fnRename("MyReport.DOCX"));
            // Title case capitalises each word and lowers the rest: my BIG report becomes My Big
            // Report.
            SetRules("<NAME>.<EXT>", bsUtilities.TextChangeCase.TITLECASE);
            Assert.Equal("My Big Report.PDF", fnRename("my BIG report.PDF"));
            Assert.Equal(strFolder, Path.GetDirectoryName(bsUtilities.GetRenamedFilePath(Path.Combine(strFolder, "a.b"))));
        }

        private static void EditName(MainFormHost objHost, string strOldName, string strNewName)
        {
            DevExpress.XtraGrid.GridControl objGrid = objHost.Get<DevExpress.XtraGrid.GridControl>("grdGridItems");
            // The grid control keeps its row grid in a private field, read by reflection so the
            // edit goes through the cell editor as typing would.
            DataGridView objDataGrid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("m_objDataGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objGrid);
            int intRow = Enumerable.Range(0, objHost.View.RowCount).Single(h => (string)objHost.View.GetRowCellValue(h, "FileName") == strOldName);
            objDataGrid.CurrentCell = objDataGrid.Rows[intRow].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "FileName");
            objDataGrid.BeginEdit(true);
            objDataGrid.EditingControl.Text = strNewName;
            // Committing the current row is what applies the typed name to the row and the file.
            objHost.View.UpdateCurrentRow();
        }

        [Fact]
        public void RenameInTheGridRenamesOnDiskAndRefusesABadName()
        {
            using (TempFolder objFolder = new TempFolder("a.txt", "b.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                objHost.RunScan(objFolder.Path);
                // The edit renames the file on disk and refreshes the extension column from .txt
                // to .md.
                EditName(objHost, "a.txt", "c.md");
                Assert.Equal(new[] { "b.txt", "c.md" }, Names(objHost));
                Assert.True(File.Exists(objFolder["c.md"]) && !File.Exists(objFolder["a.txt"]));
                Assert.Equal(".md", objHost.View.GetDataRow(Enumerable.Range(0, 2).Single(h => (string)objHost.View.GetRowCellValue(h, "FileName") == "c.md"))["FileExtension"]);

                // A name with a path separator and a blank name are both refused: row and file
                // keep the name b.txt.
                EditName(objHost, "b.txt", "bad/name");
                EditName(objHost, "b.txt", " ");
                Assert.Equal(new[] { "b.txt", "c.md" }, Names(objHost));
                Assert.True(File.Exists(objFolder["b.txt"]));
            }
        }

        [Fact]
        public void TypingInTheGridFindsTheRowAndRenamesNothing()
        {
            using (TempFolder objFolder = new TempFolder("apple.txt", "banana.txt", "blueberry.txt", "cherry.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                objHost.RunScan(objFolder.Path);
                DevExpress.XtraGrid.GridControl objGrid = objHost.Get<DevExpress.XtraGrid.GridControl>("grdGridItems");
                DataGridView objDataGrid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("m_objDataGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objGrid);
                objDataGrid.CurrentCell = objDataGrid.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "FileName");

                // Each key as the window system hands it on: key down, character, key up ("x" leaves no name to go to).
                MethodInfo objWndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                // B then L moves focus to the first name starting with those letters, case
                // ignored: b reaches banana, bl reaches blueberry; x then matches nothing, so
                // focus stays.
                foreach (char chrKey in "BLx")
                {
                    foreach (int intMessage in new[] { 0x0100, 0x0102, 0x0101 })
                    {
                        // Key down and key up carry the upper-case key code, the character message
                        // the character as typed.
                        int intParam = intMessage == 0x0102 ? chrKey : char.ToUpperInvariant(chrKey);
                        objWndProc.Invoke(objDataGrid, new object[] { Message.Create(objDataGrid.Handle, intMessage, (IntPtr)intParam, IntPtr.Zero) });
                    }
                }
                Application.DoEvents();

                Assert.Equal("blueberry.txt", objHost.View.GetFocusedRowCellValue("FileName"));
                // Typing only searched: no editor is open and no file changed name.
                Assert.False(objHost.View.IsEditing);
                Assert.Equal(new[] { "apple.txt", "banana.txt", "blueberry.txt", "cherry.txt" }, Directory.GetFiles(objFolder.Path).Select(Path.GetFileName).OrderBy(s => s));
            }
        }

        [Fact]
        public void MoreItemsThanTheTrialAllowsShowTheLimitAndDoNothing()
        {
            // Six files, one more than the trial allows.
            using (TempFolder objFolder = new TempFolder("1.txt", "2.txt", "3.txt", "4.txt", "5.txt", "6.txt"))
            using (MainFormHost objHost = new MainFormHost())
            {
                objHost.RunScan(objFolder.Path);
                Select(objHost, "1.txt", "2.txt", "3.txt", "4.txt", "5.txt", "6.txt");
                string strShown = null;
                // A timer on the UI message loop records the visible texts of any open limit
                // dialog and closes it, so the click can return.
                using (Timer objTimer = new Timer { Interval = 100 })
                {
                    objTimer.Tick += (sender, e) =>
                    {
                        foreach (dlgFeature objDialog in Application.OpenForms.OfType<dlgFeature>().ToList())
                        {
                            strShown = string.Join("|", MainFormHost.Descendants(objDialog).Where(c => c.Visible).Select(c => c.Text));
                            objDialog.Close();
                        }
                    };
                    objTimer.Start();
                    objHost.Click("cmdSelectionRecycleDelete");
                }
                // The dialog names the limit of 5, and neither files nor rows change.
                Assert.Contains("only allows 5 files to be deleted", strShown);
                Assert.Equal(6, Directory.GetFiles(objFolder.Path).Length);
                Assert.Equal(6, objHost.View.RowCount);
            }
        }
    }
}

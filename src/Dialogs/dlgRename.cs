/*
 * Lets the user edit the bulk-rename rules and preview the result for the files handed to the
 * constructor. The rules live in the shared bsUtilities.RenamePatternRules object.
 * DisplayRenameRules copies them onto the controls, and GetRenameRules copies the controls back
 * and validates the pattern. RefreshPreview then asks bsUtilities.GetRenamedFilePath for each
 * file's new name and fills a two-column DataTable bound to the preview grid. OK and Cancel set
 * DialogResult and hide the form rather than closing it.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.IO;
using DevExpress.Utils;
using System.Linq;
using System.Data;

using SybeFen.Classes.Helpers;
using SybeFen.Classes;
using SybeFen.Resources.Strings;
using DevExpress.XtraEditors;
#endregion

namespace SybeFen.Dialogs
{
    /// <summary>
    /// Dialog to set file renaming rules and test preview.
    /// </summary>
    public partial class dlgRename : Form
    {

        /// <summary>
        /// Files to rename; each item's FileFullName is the path passed to the renamer for the
        /// preview.
        /// </summary>
        public List<bsSelectedGridItem> ma_strSelectedItemsValues;
        /// <summary>
        /// Preview rows. The column names must match the grid columns' FieldName values OldFileName
        /// and NewFileName.
        /// </summary>
        public DataTable m_dtPreviewResults;

        public dlgRename(List<bsSelectedGridItem> a_strSelectedItemsValues)
        {
            // Order matters. The controls must show the stored rules before ApplyGUIRules reads
            // the pattern text, and the table must exist before RefreshPreview clears it. This
            // first preview uses the stored rules as they are, without reading them back from the
            // controls.
            InitializeComponent();
            ma_strSelectedItemsValues = a_strSelectedItemsValues;
            DisplayRenameRules();
            ApplyGUIRules();
            InitialiseResults();
            RefreshPreview();
        }

        private void InitialiseResults()
        {
            m_dtPreviewResults = new DataTable("PreviewResults");
            m_dtPreviewResults.Columns.Add("OldFileName", typeof(System.String));
            m_dtPreviewResults.Columns.Add("NewFileName", typeof(System.String));

            this.grdPreview.DataSource = m_dtPreviewResults;
        }

        private void DisplayRenameRules()
        {
            this.mruRenamePattern.Text = bsUtilities.RenamePatternRules.RenamePattern;
            // The combo index is used as the enum value, so the items No change, Uppercase,
            // Lowercase, TitleCase must stay in the enum's order.
            this.cmbChangeCase.SelectedIndex = (int)(bsUtilities.RenamePatternRules.ChangeCase);
            this.txtSequenceStart.Value = bsUtilities.RenamePatternRules.SequenceStart;
            // Resets the running sequence counter to the start value whenever the rules are shown.
            bsUtilities.RenamePatternRules.SequenceLast = bsUtilities.RenamePatternRules.SequenceStart;
            this.txtReplaceSource.Text = bsUtilities.RenamePatternRules.ReplaceSource;
            this.txtReplaceTarget.Text = bsUtilities.RenamePatternRules.ReplaceTarget;
            this.radRegexReplace.EditValue = bsUtilities.RenamePatternRules.UseRegexReplace;
            DisplaySearchReplacePrompt();
        }

        /// <summary>
        /// Writes every control value into the shared rules before validating. The rules are
        /// therefore updated even when the pattern is rejected and false is returned.
        /// </summary>
        private bool GetRenameRules()
        {
            bsUtilities.RenamePatternRules.RenamePattern = this.mruRenamePattern.Text.Trim();
            bsUtilities.RenamePatternRules.ChangeCase = (bsUtilities.TextChangeCase)this.cmbChangeCase.SelectedIndex;
            // The spin editor holds a decimal, and the cast drops any fraction.
            bsUtilities.RenamePatternRules.SequenceStart = (int)this.txtSequenceStart.Value;
            bsUtilities.RenamePatternRules.SequenceLast = (int)this.txtSequenceStart.Value;
            bsUtilities.RenamePatternRules.ReplaceSource = this.txtReplaceSource.Text;
            bsUtilities.RenamePatternRules.ReplaceTarget = this.txtReplaceTarget.Text;
            bsUtilities.RenamePatternRules.UseRegexReplace = (bool)this.radRegexReplace.EditValue;
            if (PatternHasIllegalChars() == true)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Restores the default pattern with no case change, sequence from 1 and no replacement,
        /// then redraws the controls and the preview from those defaults.
        /// </summary>
        private void ClearRenameRules()
        {
            bsUtilities.RenamePatternRules.RenamePattern = "<NAME>.<EXT>";
            bsUtilities.RenamePatternRules.ChangeCase = bsUtilities.TextChangeCase.NOCHANGE;
            bsUtilities.RenamePatternRules.SequenceStart = 1;
            bsUtilities.RenamePatternRules.SequenceLast = 1;
            bsUtilities.RenamePatternRules.ReplaceSource = string.Empty;
            bsUtilities.RenamePatternRules.ReplaceTarget = string.Empty;
            bsUtilities.RenamePatternRules.UseRegexReplace = false;
            DisplayRenameRules();
            RefreshPreview();
        }

        /// <summary>
        /// Only the hint text changes; the replace source value itself is kept when switching
        /// modes.
        /// </summary>
        private void DisplaySearchReplacePrompt()
        {
            bool bUseRegexSelectedVal = (bool)this.radRegexReplace.EditValue;

            // Simple Text Replace
            if (bUseRegexSelectedVal == false)
            {
                this.txtReplaceSource.Properties.NullValuePrompt = "Old Text";
            }

            // RegEx Replace
            if (bUseRegexSelectedVal == true)
            {
                this.txtReplaceSource.Properties.NullValuePrompt = "RegEx Replace Pattern";
            }
        }

        /// <summary>
        /// Returns true, after showing a warning naming the first offending character, when the
        /// pattern would produce an invalid file name. Any exception also returns true, but with no
        /// message.
        /// </summary>
        private bool PatternHasIllegalChars()
        {
            bool bReturnVal = false;
            try
            {
                string sIllegalChar = string.Empty;
                // Placeholders are swapped for sample text first, because their angle brackets are
                // themselves invalid file-name characters. For example, "<NAME>_<#>.<EXT>" becomes
                // "FILENAME_1.EXT", which passes, while "<NAME>:<#>" becomes "FILENAME:1" and
                // fails on the colon.
                string sTestNameResults = bsUtilities.RenamePatternRules.RenamePattern;

                //Replace variables <NAME> and <#> and <EXT>
                sTestNameResults = Regex.Replace(sTestNameResults, "<NAME>",
                    "FILENAME", RegexOptions.IgnoreCase);
                sTestNameResults = Regex.Replace(sTestNameResults, "<EXT>",
                    "EXT", RegexOptions.IgnoreCase);
                sTestNameResults = Regex.Replace(sTestNameResults, "<#>",
                    "1", RegexOptions.IgnoreCase);

                char[] invalidfilechars = Path.GetInvalidFileNameChars();
                foreach (char cInvalid in invalidfilechars)
                {
                    // Assigned before the test, so after the break it holds the character that was
                    // found.
                    sIllegalChar = cInvalid.ToString();
                    if (sTestNameResults.Contains(cInvalid))
                    {
                        bReturnVal = true;
                        break;
                    }
                }

                if (bReturnVal)
                {
                    string sMsgBoxMessage = "The renaming pattern contains an illegal character: " + sIllegalChar;
                    System.Windows.Forms.MessageBox.Show(sMsgBoxMessage, "Illegal Character in Rename Pattern", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch
            {
                return true;
            }

            return bReturnVal;
        }
        private void RefreshPreview()
        {
            int iErrorCount = 0;
            int iTestCount = 0;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Removes the old rows but keeps the columns, so the grid binding stays valid.
                m_dtPreviewResults.Clear();
                foreach (var item in ma_strSelectedItemsValues)
                {
                    try
                    {
                        //Create new display grid item 
                        DataRow drTest = m_dtPreviewResults.NewRow();
                        drTest["OldFileName"] = Path.GetFileName(item.FileFullName);
                        // If the renamer throws, the row is never added to the table, and the file
                        // is counted only as an error.
                        drTest["NewFileName"] = Path.GetFileName(bsUtilities.GetRenamedFilePath(item.FileFullName));
                        m_dtPreviewResults.Rows.Add(drTest);

                        iTestCount++;
                    }
                    catch
                    {
                        iErrorCount++;
                    }
                }

                // For example, with 5 files and 1 failure this reads "4 file(s) selected. 1 file
                // name(s) had errors testing pattern."
                this.lblRenameCount.Text = iTestCount + " file(s) selected.";
                if (iErrorCount > 0)
                {
                    this.lblRenameCount.Text += " " + iErrorCount + " file name(s) had errors testing pattern.";
                }

            }
            catch
            {
            }
            finally
            {
                // Runs even when the outer catch swallows an error, so the wait cursor is always
                // cleared.
                Cursor.Current = Cursors.Default;
            }
        }
        private void ApplyGUIRules()
        {
            // A pattern that is empty or only whitespace disables OK.
            this.cmdOK.Enabled = !string.IsNullOrEmpty(this.mruRenamePattern.Text.Trim());
        }

        #region Control Events
        private void cmdRefreshPreview_Click(object sender, EventArgs e)
        {
            // Rejected rules leave the previous preview on screen.
            if (GetRenameRules() == false)
            {
                return;
            }

            RefreshPreview();
        }

        private void cmdClearRules_Click(object sender, EventArgs e)
        {
            ClearRenameRules();
            DisplayRenameRules();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (GetRenameRules() == false)
            {
                return;
            }

            // Reached only after validation has passed. A blank pattern gives Cancel instead of
            // OK.
            if (string.IsNullOrEmpty(this.mruRenamePattern.Text.Trim()))
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }

            // Hide keeps the form object alive after it closes.
            this.Hide();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        private void mruRenamePattern_EditValueChanged(object sender, EventArgs e)
        {
            ApplyGUIRules();
        }

        private void radRegexReplace_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplaySearchReplacePrompt();
        }

        private void lblRegExQuickReference_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the regular-expression reference page through the program's launcher; any
                // failure is shown as a warning instead of being thrown.
                bsUtilities.StartItemFromDisk(@"https://msdn.microsoft.com/en-us/library/az24scfc(v=vs.110).aspx");
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.system_starturl_failed, bsErrorHelper.ErrorLevel.Warning, ex);
            }
        }
        #endregion

    }

}

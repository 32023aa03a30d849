#region -------------------------------------------- NameSpaces -------------------------------------------- 
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SybeFen.Classes.Helpers;
using SybeFen.Resources.Strings;
#endregion

namespace SybeFen.Classes
{
    /// <summary>
    /// Application-wide helpers: names, paths, extension lists, rename rules and shell starts.
    /// </summary>
    internal static class bsUtilities
    {
        #region Enums
        /// <summary>
        /// The numbers match the items of the scan type combo: 0 is "Files" and 1 is "Folders".
        /// </summary>
        public enum ItemScanType
        {
            Files = 0,
            Folders = 1
        }

        public enum ExportFileType
        {
            XLSX = 0,
            XLS = 1,
            CSV = 2
        }

        public enum OptionsGroup
        {
            General = 0,
            Licensing = 1
        }

        /// <summary>
        /// In the order of the rename dialog's change case combo.
        /// </summary>
        public enum TextChangeCase
        {
            NOCHANGE = 0,
            UPPERCASE = 1,
            LOWERCASE = 2,
            TITLECASE = 3
        }
        #endregion

        #region Rename Rules
        /// <summary>
        /// The bulk rename rules, set by dlgRename and applied by GetRenamedFilePath. SequenceLast is the
        /// number the next &lt;#&gt; gets; each renamed path moves it on by one.
        /// </summary>
        public static class RenamePatternRules
        {
            public static string RenamePattern = "<NAME>.<EXT>";
            public static TextChangeCase ChangeCase = TextChangeCase.NOCHANGE;
            public static int SequenceStart = 1;
            public static int SequenceLast = 1;
            public static string ReplaceSource = string.Empty;
            public static string ReplaceTarget = string.Empty;
            public static bool UseRegexReplace = false;
        }
        #endregion

        #region Application
        public static string GetApplicationName()
        {
            AssemblyProductAttribute objProduct = (AssemblyProductAttribute)Attribute.GetCustomAttribute(typeof(bsUtilities).Assembly, typeof(AssemblyProductAttribute));
            return objProduct.Product;
        }

        /// <summary>
        /// Major and minor version, e.g. "1.0".
        /// </summary>
        public static string GetApplicationShortVersion()
        {
            Version objVersion = typeof(bsUtilities).Assembly.GetName().Version;
            return objVersion.Major + "." + objVersion.Minor;
        }

        /// <summary>
        /// The program holds no licence key scheme, so no stored key is accepted: every key, or none, gives
        /// the trial edition.
        /// </summary>
        public static string GetApplicationEdition(string strLicenceKey)
        {
            return "Trial Edition";
        }

        /// <summary>
        /// The folder for options, the trial record and the error log; created when missing.
        /// </summary>
        public static string GetApplicationDataPath()
        {
            string strPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), GetApplicationName());
            Directory.CreateDirectory(strPath);
            return strPath;
        }

        /// <summary>
        /// Starts the program again in a new process and ends this one. Under Mono the exe is handed to the
        /// running runtime, since the system cannot start a .exe by itself.
        /// </summary>
        public static void RestartApplication()
        {
            try
            {
                string strExe = Assembly.GetEntryAssembly().Location;
                if (Type.GetType("Mono.Runtime") != null)
                {
                    Process.Start(Process.GetCurrentProcess().MainModule.FileName, "\"" + strExe + "\"");
                }
                else
                {
                    Process.Start(strExe);
                }
                Application.Exit();
            }
            catch (Exception ex)
            {
                bsErrorHelper.LogError(ex);
            }
        }
        #endregion

        #region Files and Names
        /// <summary>
        /// Turns "*.png;*.jpg" or "png, jpg" into ".png" and ".jpg" (lower case, each once).
        /// </summary>
        public static List<string> GetFileExtensionListFromCSV(string strExtensions)
        {
            List<string> a_strExtensions = new List<string>();
            foreach (string strPart in strExtensions.Split(new char[] { ';', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string strExtension = "." + strPart.Trim().TrimStart('*').TrimStart('.').ToLower();
                if (strExtension != "." && !a_strExtensions.Contains(strExtension))
                {
                    a_strExtensions.Add(strExtension);
                }
            }
            return a_strExtensions;
        }

        /// <summary>
        /// Applies RenamePatternRules to a path: the pattern's &lt;NAME&gt;, &lt;EXT&gt; and &lt;#&gt; codes, then
        /// find and replace (simple: case sensitive; RegEx: case insensitive) and the change of case, both on
        /// the new name without its extension.
        /// </summary>
        public static string GetRenamedFilePath(string strFilePath)
        {
            string strName = Path.GetFileNameWithoutExtension(strFilePath);
            string strExtension = Path.GetExtension(strFilePath).TrimStart('.');
            string strSequence = RenamePatternRules.SequenceLast.ToString(CultureInfo.InvariantCulture);
            RenamePatternRules.SequenceLast++;

            string strNewName = Regex.Replace(RenamePatternRules.RenamePattern, "<NAME>", m => strName, RegexOptions.IgnoreCase);
            strNewName = Regex.Replace(strNewName, "<EXT>", m => strExtension, RegexOptions.IgnoreCase);
            strNewName = Regex.Replace(strNewName, "<#>", m => strSequence, RegexOptions.IgnoreCase);

            string strNewBase = Path.GetFileNameWithoutExtension(strNewName);
            string strNewExtension = Path.GetExtension(strNewName);
            if (!string.IsNullOrEmpty(RenamePatternRules.ReplaceSource))
            {
                strNewBase = RenamePatternRules.UseRegexReplace
                    ? Regex.Replace(strNewBase, RenamePatternRules.ReplaceSource, RenamePatternRules.ReplaceTarget ?? string.Empty, RegexOptions.IgnoreCase)
                    : strNewBase.Replace(RenamePatternRules.ReplaceSource, RenamePatternRules.ReplaceTarget ?? string.Empty);
            }
            switch (RenamePatternRules.ChangeCase)
            {
                case TextChangeCase.UPPERCASE:
                    strNewBase = strNewBase.ToUpper();
                    break;
                case TextChangeCase.LOWERCASE:
                    strNewBase = strNewBase.ToLower();
                    break;
                case TextChangeCase.TITLECASE:
                    strNewBase = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(strNewBase.ToLower());
                    break;
            }
            return Path.Combine(Path.GetDirectoryName(strFilePath), strNewBase + strNewExtension);
        }
        #endregion

        #region Grid
        /// <summary>
        /// True when the mouse is over a data row of the grid.
        /// </summary>
        public static bool GridHitMouseInRow(DevExpress.XtraGrid.Views.Grid.GridView objGridView)
        {
            return objGridView.CalcHitInfo(objGridView.GridControl.PointToClient(Control.MousePosition)).InDataRow;
        }

        /// <summary>
        /// True when a selected row is a file on disk rather than a folder.
        /// </summary>
        public static bool SelectedRowsContainsFiles(DevExpress.XtraGrid.Views.Grid.GridView objGridView)
        {
            foreach (int intRowHandle in objGridView.GetSelectedRows())
            {
                string strFullName = objGridView.GetRowCellValue(intRowHandle, "FileFullName") as string;
                if (strFullName != null && File.Exists(strFullName))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Shell
        /// <summary>
        /// Opens a file, folder or URL with the program the system has for it. Mono cannot hand a document or
        /// URL to the desktop by shell execute, so on Linux xdg-open is asked to. A failure is shown and
        /// logged, and false returned.
        /// </summary>
        public static bool StartItemFromDisk(string strPath)
        {
            try
            {
                ProcessStartInfo objStartInfo = Environment.OSVersion.Platform == PlatformID.Unix
                    ? new ProcessStartInfo("xdg-open", "\"" + strPath + "\"") { UseShellExecute = false }
                    : new ProcessStartInfo(strPath) { UseShellExecute = true };
                using (Process.Start(objStartInfo))
                {
                }
                return true;
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.system_startitemfromdisk_failed, bsErrorHelper.ErrorLevel.Warning, ex);
                return false;
            }
        }

        /// <summary>
        /// Opens the user guide's table of contents, shipped in the Help folder beside the program.
        /// </summary>
        public static void DisplayHTMLHelp()
        {
            try
            {
                string strHelpFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", bsHelpResx.TableOfContents);
                if (!File.Exists(strHelpFile))
                {
                    throw new FileNotFoundException(strHelpFile);
                }
                StartItemFromDisk(strHelpFile);
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.help_displayhelp_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
        }
        #endregion
    }
}

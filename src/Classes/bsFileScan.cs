/*
 * Scans a folder tree on several background threads, collecting files that match the chosen
 * extensions (or the subfolders themselves), and feeds what they find into a DataTable bound to
 * the main form's grid. The threads share a blocking queue of folders to read and a bag of value
 * arrays for the items found. They post updates to the form's thread with BeginInvoke, where
 * UpdateUIStatus moves a batch from the bag into the table, and the Application.Idle handler lets
 * the next update be posted once the window has caught up. The same table drives saving and
 * loading as XML, export through the grid view, and the file operations on selected rows, which
 * delete or rewrite rows to match the disk. Options are read and written with
 * DataContractSerializer, and a trial period and an item limit gate the bulk actions.
 */
#region -------------------------------------------- NameSpaces -------------------------------------------- 
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using LogicNP.FolderViewControl;
using LogicNP.ShComboBoxControl;
using Microsoft.VisualBasic.FileIO;
using SybeFen.Classes.Helpers;
using SybeFen.Dialogs;
using SybeFen.Resources.Strings;
#endregion

namespace SybeFen.Classes
{
    /// <summary>
    /// Runs the scans behind the main form and every action on their results: the results grid, saving,
    /// loading and exporting, the file operations on the selected rows, the options and the trial rules.
    /// </summary>
    internal class bsFileScan
    {
        #region Data Members
        /// <summary>
        /// Replaced wholesale by LoadState and by DisplayOptions on OK, so code should read the
        /// options through this field each time rather than hold on to an earlier bsOptions object.
        /// </summary>
        public bsOptions m_objOptions;
        /// <summary>
        /// Set by PauseScan and cleared by StartScan, StopScan and the end of a scan; the scan
        /// threads block on m_evtScanResumed instead, and this flag only drives the status text and
        /// whether Application_Idle keeps flushing batches.
        /// </summary>
        public bool m_blnScanPaused = false;
        /// <summary>
        /// Recomputed from the table's row count after each step that adds or removes rows.
        /// </summary>
        public bool m_blnResultsPresent = false;
        /// <summary>
        /// Appended to by the scan threads under m_objLogLocker; UpdateUIStatus copies it into the
        /// scan log memo on the form's thread whenever the two differ.
        /// </summary>
        public string m_strScanLog = string.Empty;

        /// <summary>
        /// The trial edition runs this many days from the first run, and its bulk actions take this many items.
        /// </summary>
        private const int TRIAL_PERIOD_DAYS = 30;
        private const int TRIAL_ITEM_LIMIT = 5;

        /// <summary>
        /// One bsIcons, built with the first bsFileScan, serves every scan.
        /// </summary>
        private static bsIcons m_objIcons;

        /// <summary>
        /// Main form controls passed in by the constructor. The scan threads touch none of them;
        /// they only call m_frmMain.BeginInvoke, and everything else here runs on the form's
        /// thread.
        /// </summary>
        private frmMain m_frmMain;
        private GridControl m_objGrid;
        private GridView m_objGridView;
        private FolderView m_objFolderView;
        private ShComboBox m_objFolderPath;
        private ToolStripStatusLabel m_lblStatus;
        private ToolStripProgressBar m_prbProgress;
        private MemoEdit m_txtScanLog;
        private MemoEdit m_txtActivityLog;
        private SplashScreenManager m_mngrWaitForm;
        private MRUEdit m_mruItemScanExtensions;

        /// <summary>
        /// Bound to the grid as its DataSource; the columns are fixed in the constructor, and every
        /// column except Id is filled from a found item's array by name through FOUND_ITEM_COLUMNS.
        /// </summary>
        private DataTable m_dtResults;
        /// <summary>
        /// The last Id given to a row: UpdateUIStatus pre-increments it so the first row gets 1,
        /// LoadResults raises it to the largest loaded Id so later rows continue after those, and
        /// ClearResults sets it back to 0.
        /// </summary>
        private long m_lngLastId = 0;

        //scan state, shared with the scan threads
        private BlockingCollection<string> m_colFolderQueue = new BlockingCollection<string>();
        /// <summary>
        /// A ConcurrentBag gives no ordering, so rows reach the table in an order unrelated to the
        /// order in which the threads found the items.
        /// </summary>
        private ConcurrentBag<object[]> m_colFoundItems = new ConcurrentBag<object[]>();
        //the columns of a found item's values, in the order AddFoundItem gives them
        private static readonly string[] FOUND_ITEM_COLUMNS = { "FileIcon", "FileName", "FileDirectoryName", "FileFullName", "FileExtension", "FileCreationTime", "FileLastWriteTime", "FileLastAccessTime", "FileIsReadOnly", "FileLength" };
        /// <summary>
        /// Starts set, so the threads run straight away; PauseScan resets it, and every Wait in
        /// ScanFolders then holds its thread until the event is set again.
        /// </summary>
        private ManualResetEventSlim m_evtScanResumed = new ManualResetEventSlim(true);
        /// <summary>
        /// True from StartScan until UpdateUIStatus sees the threads done and the bag empty, so the
        /// scan counts as running while the last batches are still being added.
        /// </summary>
        private volatile bool m_blnScanInProgress = false;
        /// <summary>
        /// Set by StopScan on the form's thread and read by the scan threads between items and
        /// folders.
        /// </summary>
        private volatile bool m_blnScanCancelled = false;
        /// <summary>
        /// Set only by the last scan thread to leave its loop, just before it forces a final
        /// update.
        /// </summary>
        private volatile bool m_blnScanThreadsDone = false;
        /// <summary>
        /// Counted down with Interlocked.Decrement as each thread leaves ScanFolders; the thread
        /// that brings it to 0 is the last one.
        /// </summary>
        private int m_intScanThreadsRunning = 0;
        /// <summary>
        /// Folders queued or being read but not finished. It starts at 1 for the start path, rises
        /// before each subfolder is queued and falls after each folder is done, so 0 means no
        /// thread can add more. Example: a start path with two subfolders goes 1, 2, 3, then 2 when
        /// the start path is done, then 1 and 0 as the subfolders finish.
        /// </summary>
        private int m_intFoldersPending = 0;
        /// <summary>
        /// Folders found and folders done feed the progress bar and status text; found keeps
        /// growing while the scan runs.
        /// </summary>
        private int m_intFoldersFound = 0;
        private int m_intFoldersDone = 0;
        /// <summary>
        /// Items found against the count at the last posted update; the gap decides when a batch is
        /// full enough to post.
        /// </summary>
        private int m_intItemsFound = 0;
        private int m_intItemsAtLastUpdate = 0;
        /// <summary>
        /// UTC time of the last posted update; MinValue makes the first check see more than 500 ms
        /// elapsed and post at once.
        /// </summary>
        private DateTime m_dtLastUpdate = DateTime.MinValue;
        /// <summary>
        /// True from a post until Application_Idle runs, so at most one unforced update waits in
        /// the form's message queue.
        /// </summary>
        private volatile bool m_blnUpdatePosted = false;
        /// <summary>
        /// Guards the string concatenation on m_strScanLog, which several scan threads may do at
        /// the same time.
        /// </summary>
        private object m_objLogLocker = new object();
        #endregion

        #region Constructors
        public bsFileScan(frmMain objMainForm, GridControl objGrid, GridView objGridView, FolderView objFolderView, ShComboBox objFolderPath, ToolStripStatusLabel lblStatus, ToolStripProgressBar prbProgress, MemoEdit txtScanLog, MemoEdit txtActivityLog, SplashScreenManager mngrWaitForm, MRUEdit mruItemScanExtensions)
        {
            m_frmMain = objMainForm;
            m_objGrid = objGrid;
            m_objGridView = objGridView;
            m_objFolderView = objFolderView;
            m_objFolderPath = objFolderPath;
            m_lblStatus = lblStatus;
            m_prbProgress = prbProgress;
            m_txtScanLog = txtScanLog;
            m_txtActivityLog = txtActivityLog;
            m_mngrWaitForm = mngrWaitForm;
            m_mruItemScanExtensions = mruItemScanExtensions;

            // The icon cache is static, so this check lets only the first instance create it.
            if (m_objIcons == null)
            {
                m_objIcons = new bsIcons();
            }
            // Loads the options before the table is built; the constructor itself does not read
            // them.
            LoadState();

            // The column names here must match FOUND_ITEM_COLUMNS, the grid view's column field
            // names and the names that SaveResults, LoadResults and SetRowPath use.
            m_dtResults = new DataTable("Results");
            m_dtResults.Columns.Add("Id", typeof(long));
            m_dtResults.Columns.Add("FileIcon", typeof(System.Drawing.Bitmap));
            m_dtResults.Columns.Add("FileName", typeof(string));
            m_dtResults.Columns.Add("FileDirectoryName", typeof(string));
            m_dtResults.Columns.Add("FileFullName", typeof(string));
            m_dtResults.Columns.Add("FileExtension", typeof(string));
            m_dtResults.Columns.Add("FileCreationTime", typeof(DateTime));
            m_dtResults.Columns.Add("FileLastWriteTime", typeof(DateTime));
            m_dtResults.Columns.Add("FileLastAccessTime", typeof(DateTime));
            m_dtResults.Columns.Add("FileIsReadOnly", typeof(bool));
            m_dtResults.Columns.Add("FileLength", typeof(long));
            // From here on, rows added to m_dtResults appear in the grid.
            m_objGrid.DataSource = m_dtResults;
        }
        #endregion

        #region State and Options
        private static string GetOptionsFilePath()
        {
            // The options live in the application data folder next to trial.dat.
            return Path.Combine(bsUtilities.GetApplicationDataPath(), "options.xml");
        }

        /// <summary>
        /// Reads the stored options; the serializer runs no constructor, so InitialiseOptions follows.
        /// </summary>
        private void LoadState()
        {
            // Starts from defaults so a missing options file simply leaves them in place.
            m_objOptions = new bsOptions();
            try
            {
                if (File.Exists(GetOptionsFilePath()))
                {
                    using (FileStream objStream = File.OpenRead(GetOptionsFilePath()))
                    {
                        m_objOptions = (bsOptions)new DataContractSerializer(typeof(bsOptions)).ReadObject(objStream);
                    }
                    m_objOptions.InitialiseOptions();
                }
            }
            catch (Exception ex)
            {
                // Any read or parse failure falls back to defaults and shows a warning; the
                // application keeps running with those defaults.
                m_objOptions = new bsOptions();
                bsErrorHelper.DisplayError(bsErrorResx.state_loadstate_failed, bsErrorHelper.ErrorLevel.Warning, ex);
            }
        }

        public void SaveState()
        {
            try
            {
                // File.Create overwrites an existing options file rather than appending to it.
                using (FileStream objStream = File.Create(GetOptionsFilePath()))
                {
                    new DataContractSerializer(typeof(bsOptions)).WriteObject(objStream, m_objOptions);
                }
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.state_savestate_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
        }

        /// <summary>
        /// Shows one options section on a copy of the options; OK keeps the copy, Cancel drops it.
        /// </summary>
        public void DisplayOptions(bsUtilities.OptionsGroup objOptionsGroup)
        {
            try
            {
                // Serialising to memory and reading it back makes a deep copy, so edits in the
                // dialog reach only the copy until OK.
                DataContractSerializer objSerializer = new DataContractSerializer(typeof(bsOptions));
                bsOptions objOptions;
                using (MemoryStream objStream = new MemoryStream())
                {
                    objSerializer.WriteObject(objStream, m_objOptions);
                    objStream.Position = 0;
                    objOptions = (bsOptions)objSerializer.ReadObject(objStream);
                }
                // The copy is deserialised like a loaded file, so it gets the same
                // InitialiseOptions call as LoadState makes.
                objOptions.InitialiseOptions();

                // Any group other than General shows the Licence section of the copy.
                bool blnGeneral = objOptionsGroup == bsUtilities.OptionsGroup.General;
                using (dlgOptions objDialog = new dlgOptions(blnGeneral ? (object)objOptions.General : objOptions.Licence, blnGeneral ? "Options" : "Licence"))
                {
                    if (objDialog.ShowDialog(m_frmMain) == DialogResult.OK)
                    {
                        // OK swaps in the whole copy; nothing is written to disk here, that
                        // happens only when SaveState runs.
                        m_objOptions = objOptions;
                    }
                }
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.options_displayoptions_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
        }

        /// <summary>
        /// Returns false while a scan runs, so the main form stays open.
        /// </summary>
        public bool CloseApplication()
        {
            // Because the scan counts as running until its last batch is in, even a stopped scan
            // refuses the close until UpdateUIStatus has finished it.
            if (ScanInProgress())
            {
                m_lblStatus.Text = "Stop the scan before closing " + bsUtilities.GetApplicationName() + ".";
                return false;
            }
            return true;
        }
        #endregion

        #region Licence
        /// <summary>
        /// No licence key is accepted, so this is the trial edition: valid within the trial period counted from
        /// the first run. Past it, dlgFeature shows the expiry (after intDelay ms when given, so the main form
        /// shows first) and false is returned.
        /// </summary>
        public bool ActiveEditionValid(int intDelay = 0)
        {
            // An exception from reading or parsing the trial file lands in the catch, shows an
            // error and still returns false, so an unreadable trial file counts as invalid.
            try
            {
                if (TrialPeriodValid())
                {
                    return true;
                }
                if (intDelay > 0)
                {
                    // A Windows Forms timer ticks on the UI thread; the tick disposes the timer
                    // first, so the expiry dialog appears only once.
                    System.Windows.Forms.Timer objTimer = new System.Windows.Forms.Timer { Interval = intDelay };
                    objTimer.Tick += (sender, e) => { objTimer.Dispose(); ShowFeatureLimit(dlgFeature.FeatureType.EXPIRED, null, null); };
                    objTimer.Start();
                }
                else
                {
                    ShowFeatureLimit(dlgFeature.FeatureType.EXPIRED, null, null);
                }
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.options_licencestatus_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
            // Reached both after the expiry dialog is shown or scheduled and after an error.
            return false;
        }

        /// <summary>
        /// The first run's date is recorded once in the application data folder.
        /// </summary>
        internal bool TrialPeriodValid()
        {
            string strTrialFile = Path.Combine(bsUtilities.GetApplicationDataPath(), "trial.dat");
            if (!File.Exists(strTrialFile))
            {
                // Written with the round-trip format and the invariant culture, so the Parse below
                // reads back the same instant whatever the user's culture.
                File.WriteAllText(strTrialFile, DateTime.Now.ToString("o", CultureInfo.InvariantCulture));
            }
            DateTime dtFirstRun = DateTime.Parse(File.ReadAllText(strTrialFile).Trim(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            // The comparison is strict: with a first run at noon, the edition stays valid until
            // just before noon thirty days later.
            return DateTime.Now < dtFirstRun.AddDays(TRIAL_PERIOD_DAYS);
        }

        /// <summary>
        /// The trial edition's bulk actions take at most TRIAL_ITEM_LIMIT items; more shows dlgFeature.
        /// </summary>
        private bool TrialAllowsItems(dlgFeature.FeatureType objFeatureType, List<string> a_strItems)
        {
            // Example: five selected items pass, six show the limit dialog and nothing happens.
            if (a_strItems.Count <= TRIAL_ITEM_LIMIT)
            {
                return true;
            }
            // The dialog gets the limit as its first value, and "files" as its second if any
            // selected path is an existing file, otherwise "folders".
            ShowFeatureLimit(objFeatureType, TRIAL_ITEM_LIMIT.ToString(CultureInfo.InvariantCulture), a_strItems.Any(File.Exists) ? "files" : "folders");
            return false;
        }

        private void ShowFeatureLimit(dlgFeature.FeatureType objFeatureType, string strN1, string strN2)
        {
            using (dlgFeature objDialog = new dlgFeature(objFeatureType, strN1, strN2))
            {
                objDialog.ShowDialog(m_frmMain);
            }
        }
        #endregion

        #region Scanning
        public bool ScanInProgress()
        {
            return m_blnScanInProgress;
        }

        /// <summary>
        /// Starts the scan threads (option Advanced_ScanThreadCount) on strStartPath. They share a queue of
        /// folders and hand the items found to the main form in batches (UpdateUIStatus).
        /// </summary>
        public void StartScan(string strStartPath, List<string> a_strExtensions, bsUtilities.ItemScanType objItemScanType, bool blnSubFolders)
        {
            try
            {
                // An empty path or a scan already running is ignored without a message.
                if (string.IsNullOrEmpty(strStartPath) || ScanInProgress())
                {
                    return;
                }
                // Empties the found-item bag as well as the table, so items left over from an
                // earlier scan can't join this one.
                ClearResults();
                // Puts the extension text at the top of the recent list when it isn't already in
                // it.
                if (!string.IsNullOrEmpty(m_mruItemScanExtensions.Text) && !m_mruItemScanExtensions.Properties.Items.Contains(m_mruItemScanExtensions.Text))
                {
                    m_mruItemScanExtensions.Properties.Items.Insert(0, m_mruItemScanExtensions.Text);
                }

                // Every counter and flag is reset before any thread starts, because the threads
                // read them from their first folder on.
                m_blnScanCancelled = false;
                m_blnScanThreadsDone = false;
                m_blnScanPaused = false;
                m_evtScanResumed.Set();
                // The start path counts as one folder found and one pending, so the pending count
                // reaches 0 only after it has been read.
                m_intFoldersPending = 1;
                m_intFoldersFound = 1;
                m_intFoldersDone = 0;
                m_intItemsFound = 0;
                m_intItemsAtLastUpdate = 0;
                // A new queue each time, since the previous scan ended with CompleteAdding, after
                // which a BlockingCollection takes no more items.
                m_colFolderQueue = new BlockingCollection<string>();
                m_colFolderQueue.Add(strStartPath);

                // An option value of 0 or below still gives one thread.
                int intThreadCount = Math.Max(1, m_objOptions.General.Advanced_ScanThreadCount);
                // Set to the full count before any thread starts, so a thread that finishes early
                // can't bring it to 0 while others have yet to begin.
                m_intScanThreadsRunning = intThreadCount;
                // Set before the threads start, so an update they post already sees the scan
                // running.
                m_blnScanInProgress = true;
                // The folder controls stay disabled until UpdateUIStatus ends the scan.
                m_objFolderView.Enabled = false;
                m_objFolderPath.Enabled = false;
                m_lblStatus.Text = "Scanning " + strStartPath;
                for (int intThread = 0; intThread < intThreadCount; intThread++)
                {
                    // Background threads don't keep the process alive after the main form closes;
                    // every thread gets the same extensions, mode and subfolder flag.
                    new Thread(() => ScanFolders(a_strExtensions, objItemScanType, blnSubFolders)) { IsBackground = true }.Start();
                }
            }
            catch (Exception ex)
            {
                // If setup throws, the scan is marked not running so the form isn't left waiting
                // for it.
                m_blnScanInProgress = false;
                bsErrorHelper.DisplayError(bsErrorResx.scan_startscan_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
        }

        /// <summary>
        /// A scan thread: takes folders from the queue until it is done or the scan stops. An item or folder
        /// that can't be read is skipped (and logged when Scanning_LogScanExceptions is on).
        /// </summary>
        private void ScanFolders(List<string> a_strExtensions, bsUtilities.ItemScanType objItemScanType, bool blnSubFolders)
        {
            // "*" means every extension; otherwise an entry matches only if it equals the file's
            // lower-cased extension with its dot, such as ".txt".
            bool blnAllExtensions = a_strExtensions.Contains("*");
            // Blocks while the queue is empty and ends only once CompleteAdding has been called
            // and the queue is drained, so a thread waits for folders that others may still add
            // instead of quitting early.
            foreach (string strFolder in m_colFolderQueue.GetConsumingEnumerable())
            {
                try
                {
                    // Holds the thread here while the scan is paused.
                    m_evtScanResumed.Wait();
                    // After StopScan, folders still taken are skipped but still pass through the
                    // finally below, so the counters settle.
                    if (m_blnScanCancelled) continue;
                    DirectoryInfo objFolder = new DirectoryInfo(strFolder);
                    // In Files mode the folder's files become items; in Folders mode its
                    // subfolders do, in the loop below, which runs in both modes for the
                    // recursion.
                    if (objItemScanType == bsUtilities.ItemScanType.Files)
                    {
                        foreach (FileInfo objFile in objFolder.EnumerateFiles())
                        {
                            m_evtScanResumed.Wait();
                            if (m_blnScanCancelled) break;
                            try
                            {
                                if (blnAllExtensions || a_strExtensions.Contains(objFile.Extension.ToLower()))
                                {
                                    // Each file has its own try, so one file whose details can't
                                    // be read is logged and the rest of the folder continues.
                                    AddFoundItem(objFile, objFile.Extension, objFile.Length, objFile.IsReadOnly, objFile.DirectoryName);
                                }
                            }
                            catch (Exception ex)
                            {
                                LogScanError(objFile.FullName, ex);
                            }
                        }
                    }
                    // An error from enumerating the folder itself reaches the outer catch, which
                    // logs the folder and ends its reading.
                    foreach (DirectoryInfo objSubFolder in objFolder.EnumerateDirectories())
                    {
                        if (m_blnScanCancelled) break;
                        if (objItemScanType == bsUtilities.ItemScanType.Folders)
                        {
                            try
                            {
                                // A folder item's directory is its parent's full path; its size
                                // may be DBNull, see GetFolderSize.
                                AddFoundItem(objSubFolder, string.Empty, GetFolderSize(objSubFolder), (objSubFolder.Attributes & FileAttributes.ReadOnly) != 0, objFolder.FullName);
                            }
                            catch (Exception ex)
                            {
                                LogScanError(objSubFolder.FullName, ex);
                            }
                        }
                        // A symbolic link to a folder is not followed: it may lead back up the tree.
                        if (blnSubFolders && !m_colFolderQueue.IsAddingCompleted && (objSubFolder.Attributes & FileAttributes.ReparsePoint) == 0)
                        {
                            // Both counters rise before Add, so the pending count can't reach 0
                            // between queuing a folder and counting it; the IsAddingCompleted
                            // check stops queuing once StopScan has completed the queue.
                            Interlocked.Increment(ref m_intFoldersPending);
                            Interlocked.Increment(ref m_intFoldersFound);
                            m_colFolderQueue.Add(objSubFolder.FullName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogScanError(strFolder, ex);
                }
                finally
                {
                    // Runs for every folder taken, including failed and skipped ones. When the
                    // last pending folder finishes, CompleteAdding ends every thread's consuming
                    // loop once the queue is empty.
                    Interlocked.Increment(ref m_intFoldersDone);
                    if (Interlocked.Decrement(ref m_intFoldersPending) == 0)
                    {
                        m_colFolderQueue.CompleteAdding();
                    }
                }
                // Posts only if the throttling in PostScanUpdate allows it.
                PostScanUpdate(false);
            }
            // The last thread out forces one final update, so UpdateUIStatus sees
            // m_blnScanThreadsDone even when the throttle would have held the update back.
            if (Interlocked.Decrement(ref m_intScanThreadsRunning) == 0)
            {
                m_blnScanThreadsDone = true;
                PostScanUpdate(true);
            }
        }

        /// <summary>
        /// A folder's size, when option Scanning_CalcDirectorySize is on: the sum of its files at any depth.
        /// </summary>
        private object GetFolderSize(DirectoryInfo objFolder)
        {
            // DBNull leaves the long FileLength column empty rather than showing 0.
            if (!m_objOptions.General.Scanning_CalcDirectorySize) return DBNull.Value;
            try
            {
                // Sums every file below, at any depth: a folder with a 100-byte file and a
                // subfolder holding a 50-byte file gives 150. One unreadable subfolder makes the
                // enumeration throw, so the whole size is logged and left empty.
                return objFolder.EnumerateFiles("*", System.IO.SearchOption.AllDirectories).Sum(objFile => objFile.Length);
            }
            catch (Exception ex)
            {
                LogScanError(objFolder.FullName, ex);
                return DBNull.Value;
            }
        }

        private void AddFoundItem(FileSystemInfo objItem, string strExtension, object objLength, bool blnReadOnly, string strDirectoryName)
        {
            // Folders share the ".folder" key; files are keyed by lower-cased extension, so ".TXT"
            // and ".txt" share one icon.
            string strIconKey = objItem is DirectoryInfo ? ".folder" : strExtension.ToLower();
            // The array's order must match FOUND_ITEM_COLUMNS, because UpdateUIStatus copies it
            // into the row by position.
            m_colFoundItems.Add(new object[] { m_objIcons.GetIcon(strIconKey), objItem.Name, strDirectoryName, objItem.FullName, strExtension, objItem.CreationTime, objItem.LastWriteTime, objItem.LastAccessTime, blnReadOnly, objLength });
            Interlocked.Increment(ref m_intItemsFound);
        }

        private void LogScanError(string strPath, Exception ex)
        {
            // With the option off, scan errors are dropped without a trace.
            if (!m_objOptions.General.Scanning_LogScanExceptions) return;
            lock (m_objLogLocker)
            {
                // Each entry is an invariant-culture timestamp, the path and the exception message
                // on one line.
                m_strScanLog += DateTime.Now.ToString(CultureInfo.InvariantCulture) + "  " + strPath + ": " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Asks the main form to take the items found so far, once a batch is full (option
        /// Advanced_ScanBatchSize, or growing with the results when Advanced_ScanBatchAutoSize is on) or half
        /// a second has passed, and not before the window is idle after the last update (Application_Idle).
        /// </summary>
        private void PostScanUpdate(bool blnForce)
        {
            // Example: with a batch size of 100, 250 items found and 100 at the last update, the
            // gap of 150 posts an update; with only 30 new items, the update is posted once more
            // than 500 ms have passed. A forced post ignores both the throttle and
            // m_blnUpdatePosted.
            if (blnForce || (!m_blnUpdatePosted && (m_intItemsFound - m_intItemsAtLastUpdate >= GetScanBatchSize() || (DateTime.UtcNow - m_dtLastUpdate).TotalMilliseconds > 500)))
            {
                m_blnUpdatePosted = true;
                m_intItemsAtLastUpdate = m_intItemsFound;
                m_dtLastUpdate = DateTime.UtcNow;
                // BeginInvoke queues the call on the form's thread and returns at once, so the
                // scan thread doesn't wait for the UI.
                m_frmMain.BeginInvoke(m_frmMain.Delegate_UpdateStatus);
            }
        }

        private int GetScanBatchSize()
        {
            // Auto size is a tenth of the items found, kept between 100 and 10000: 300 found gives
            // 100, 5000 gives 500 and 200000 gives 10000. A fixed size below 1 becomes 1.
            return m_objOptions.General.Advanced_ScanBatchAutoSize ? Math.Min(Math.Max(m_intItemsFound / 10, 100), 10000) : Math.Max(1, m_objOptions.General.Advanced_ScanBatchSize);
        }

        /// <summary>
        /// Runs on the main form's thread: adds a batch of the items found to the results, shows the status,
        /// progress (folders done of folders found) and scan log, and ends the scan once the threads are done
        /// and every item is in.
        /// </summary>
        public void UpdateUIStatus()
        {
            try
            {
                object[] a_objItem;
                int intBatchSize = GetScanBatchSize();
                // BeginLoadData and EndLoadData bracket the adds, so notifications, index
                // maintenance and constraints are suspended while the batch goes in.
                m_dtResults.BeginLoadData();
                // Takes at most one batch, fewer when the bag runs dry; items left over wait for
                // the next call.
                for (int intTaken = 0; intTaken < intBatchSize && m_colFoundItems.TryTake(out a_objItem); intTaken++)
                {
                    DataRow objRow = m_dtResults.NewRow();
                    // Pre-increment: the first row of a fresh table gets Id 1.
                    objRow["Id"] = ++m_lngLastId;
                    for (int intColumn = 0; intColumn < FOUND_ITEM_COLUMNS.Length; intColumn++)
                    {
                        objRow[FOUND_ITEM_COLUMNS[intColumn]] = a_objItem[intColumn];
                    }
                    m_dtResults.Rows.Add(objRow);
                }
                m_dtResults.EndLoadData();
                m_blnResultsPresent = m_dtResults.Rows.Count > 0;
                // Assigns only on change, so the memo isn't reset with the same text on every
                // batch.
                if (m_txtScanLog.Text != m_strScanLog)
                {
                    m_txtScanLog.Text = m_strScanLog;
                }
                // Once the scan has ended, a call still flushes items and the log but leaves the
                // status and progress alone.
                if (!ScanInProgress()) return;

                // Example: 30 of 120 folders done gives 25. Because more folders keep being found,
                // the bar can move backwards; Math.Max avoids a division by zero.
                m_prbProgress.Value = Math.Min(100, m_intFoldersDone * 100 / Math.Max(1, m_intFoldersFound));
                m_lblStatus.Text = (m_blnScanPaused ? "Paused: " : "Scanning: ") + m_dtResults.Rows.Count + " items found, " + m_intFoldersDone + " of " + m_intFoldersFound + " folders read";
                // The scan ends only when the threads are done and the bag is empty, since one
                // batch may leave items behind; Application_Idle keeps calling here until then.
                if (m_blnScanThreadsDone && m_colFoundItems.IsEmpty)
                {
                    m_blnScanInProgress = false;
                    m_blnScanPaused = false;
                    m_objFolderView.Enabled = true;
                    m_objFolderPath.Enabled = true;
                    m_prbProgress.Value = 100;
                    m_lblStatus.Text = (m_blnScanCancelled ? "Scan stopped: " : "Scan complete: ") + m_dtResults.Rows.Count + " items found";
                }
            }
            catch (Exception ex)
            {
                bsErrorHelper.LogError(ex);
            }
            finally
            {
                // Removing before adding keeps the handler attached exactly once, however often
                // this method runs before the window goes idle.
                Application.Idle -= Application_Idle;
                Application.Idle += Application_Idle;
            }
        }

        /// <summary>
        /// The window has painted and taken the clicks waiting after an update: the scan threads may post the
        /// next one, and once they are done the next batch is taken from here (unless paused) until all are in.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            // Detaches first, so each update gets a single idle callback.
            Application.Idle -= Application_Idle;
            // Lets the scan threads post the next update.
            m_blnUpdatePosted = false;
            // After the threads stop, nobody posts any more, so idle drives the remaining batches;
            // while paused it stops, until PauseScan(false) calls UpdateUIStatus again.
            if (ScanInProgress() && m_blnScanThreadsDone && !m_blnScanPaused)
            {
                UpdateUIStatus();
            }
        }

        public void PauseScan(bool blnPause)
        {
            if (!ScanInProgress()) return;
            m_blnScanPaused = blnPause;
            if (blnPause)
            {
                // Threads block at their next Wait; the file or folder they are on at the moment
                // is finished first.
                m_evtScanResumed.Reset();
            }
            else
            {
                m_evtScanResumed.Set();
            }
            // Refreshes the status text so it shows "Paused" or "Scanning" at once.
            UpdateUIStatus();
        }

        public void StopScan()
        {
            try
            {
                if (!ScanInProgress()) return;
                // Cancelled is set before the event, so threads woken from a pause see the stop
                // and skip their remaining work.
                m_blnScanCancelled = true;
                m_blnScanPaused = false;
                m_evtScanResumed.Set();
                // With the queue completed, every consuming loop ends once it is empty. The scan
                // is not marked over here; UpdateUIStatus does that after the last thread is done.
                m_colFolderQueue.Clear();
                m_colFolderQueue.CompleteAdding();
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.scan_stopscan_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
        }
        #endregion

        #region Results
        public void ClearResults()
        {
            // Also empties the bag, so no item from an earlier scan can be added later.
            m_colFoundItems.Clear();
            m_dtResults.Rows.Clear();
            m_lngLastId = 0;
            m_blnResultsPresent = false;
            m_prbProgress.Value = 0;
            m_lblStatus.Text = "Ready";
        }

        public void GridBestFit()
        {
            m_objGridView.BestFitColumns();
        }

        public void SaveResults()
        {
            using (SaveFileDialog objDialog = new SaveFileDialog { Filter = "DriveScan results (*.dsr)|*.dsr", DefaultExt = "dsr" })
            {
                if (objDialog.ShowDialog(m_frmMain) == DialogResult.OK)
                {
                    SaveResults(objDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the results with their schema as XML, without the icons and the grid's computed (unbound) columns.
        /// </summary>
        internal void SaveResults(string strFileName)
        {
            try
            {
                m_mngrWaitForm.ShowWaitForm();
                m_frmMain.SetUILockDownState(true);
                // Works on a copy, so removing columns leaves the bound table and the grid
                // untouched.
                DataTable dtResults = m_dtResults.Copy();
                // ToList collects the columns first, because removing from Columns while
                // enumerating it would throw; a table column with no grid column of the same name
                // is kept.
                foreach (DataColumn objColumn in dtResults.Columns.Cast<DataColumn>().Where(c => c.ColumnName == "FileIcon" || !string.IsNullOrEmpty(m_objGridView.Columns[c.ColumnName]?.UnboundExpression)).ToList())
                {
                    dtResults.Columns.Remove(objColumn);
                }
                // The schema goes with the data, so LoadResults gets the column types back.
                dtResults.WriteXml(strFileName, XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.results_saveresults_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
            finally
            {
                // Runs on failure too, so the wait form always closes and the UI is unlocked.
                m_mngrWaitForm.CloseWaitForm();
                m_frmMain.SetUILockDownState(false);
            }
        }

        public void LoadResults()
        {
            using (OpenFileDialog objDialog = new OpenFileDialog { Filter = "DriveScan results (*.dsr)|*.dsr|All files (*.*)|*.*" })
            {
                if (objDialog.ShowDialog(m_frmMain) == DialogResult.OK)
                {
                    LoadResults(objDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Replaces the results with those saved in the file; icons come from the items' extensions again.
        /// </summary>
        internal void LoadResults(string strFileName)
        {
            try
            {
                m_mngrWaitForm.ShowWaitForm();
                m_frmMain.SetUILockDownState(true);
                // Read into a separate table before ClearResults, so a file that can't be parsed
                // leaves the current results in place.
                DataTable dtLoaded = new DataTable();
                dtLoaded.ReadXml(strFileName);
                ClearResults();
                m_dtResults.BeginLoadData();
                foreach (DataRow objLoadedRow in dtLoaded.Rows)
                {
                    DataRow objRow = m_dtResults.NewRow();
                    foreach (DataColumn objColumn in dtLoaded.Columns)
                    {
                        // Only columns the results table has and that aren't computed are copied;
                        // extra columns in the file are ignored and missing ones stay empty.
                        if (m_dtResults.Columns.Contains(objColumn.ColumnName) && m_dtResults.Columns[objColumn.ColumnName].Expression.Length == 0)
                        {
                            objRow[objColumn.ColumnName] = objLoadedRow[objColumn];
                        }
                    }
                    string strFullName = objRow["FileFullName"].ToString();
                    // The folder test is made against the disk now, so a saved folder whose folder
                    // is gone gets the icon for its empty extension.
                    objRow["FileIcon"] = m_objIcons.GetIcon(Directory.Exists(strFullName) ? ".folder" : objRow["FileExtension"].ToString().ToLower());
                    m_dtResults.Rows.Add(objRow);
                    // Keeps new Ids after every loaded one, whatever order the loaded Ids come in.
                    m_lngLastId = Math.Max(m_lngLastId, Convert.ToInt64(objRow["Id"]));
                }
                m_dtResults.EndLoadData();
                m_blnResultsPresent = m_dtResults.Rows.Count > 0;
                m_lblStatus.Text = m_dtResults.Rows.Count + " items loaded";
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.results_loadresults_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
            finally
            {
                m_mngrWaitForm.CloseWaitForm();
                m_frmMain.SetUILockDownState(false);
            }
        }

        public void ExportResults(bsUtilities.ExportFileType objExportFileType)
        {
            // The enum name gives the extension and filter: XLSX gives "xlsx" and "XLSX file
            // (*.xlsx)|*.xlsx".
            string strExtension = objExportFileType.ToString().ToLower();
            using (SaveFileDialog objDialog = new SaveFileDialog { Filter = objExportFileType + " file (*." + strExtension + ")|*." + strExtension, DefaultExt = strExtension })
            {
                if (objDialog.ShowDialog(m_frmMain) == DialogResult.OK)
                {
                    ExportResults(objExportFileType, objDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the grid's visible columns and filtered rows; opens the file after when
        /// Save_OpenFileAfterExport is on.
        /// </summary>
        internal void ExportResults(bsUtilities.ExportFileType objExportFileType, string strFileName)
        {
            try
            {
                switch (objExportFileType)
                {
                    case bsUtilities.ExportFileType.XLSX:
                        m_objGridView.ExportToXlsx(strFileName);
                        break;
                    case bsUtilities.ExportFileType.XLS:
                        m_objGridView.ExportToXls(strFileName);
                        break;
                    case bsUtilities.ExportFileType.CSV:
                        m_objGridView.ExportToCsv(strFileName);
                        break;
                }
                if (m_objOptions.General.Save_OpenFileAfterExport)
                {
                    // The exported file is opened with StartItemFromDisk, in whatever way that
                    // helper starts items.
                    bsUtilities.StartItemFromDisk(strFileName);
                }
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.selection_exportitems_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
        }
        #endregion

        #region Selection
        private List<string> GetSelectedItems(string strFieldName = "FileFullName")
        {
            List<string> a_strItems = new List<string>();
            // Row handles in the grid view, so sorting and filtering of the grid decide which rows
            // these are.
            foreach (int intRowHandle in m_objGridView.GetSelectedRows())
            {
                object objValue = m_objGridView.GetRowCellValue(intRowHandle, strFieldName);
                // Null or DBNull cells are skipped, so the list can be shorter than the selection;
                // duplicate values are kept.
                if (objValue != null && objValue != DBNull.Value)
                {
                    a_strItems.Add(objValue.ToString());
                }
            }
            return a_strItems;
        }

        private DataRow FindResultRow(string strFullName)
        {
            // Deleted rows are skipped because reading a field of a deleted row throws; only the
            // first matching row is returned, by a linear search.
            return m_dtResults.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && r["FileFullName"].ToString() == strFullName);
        }

        private void LogActivity(string strMessage)
        {
            // With the option off, file operations go unrecorded.
            if (!m_objOptions.General.Scanning_LogFileOperations) return;
            m_txtActivityLog.Text += DateTime.Now.ToString(CultureInfo.InvariantCulture) + "  " + strMessage + Environment.NewLine;
        }

        /// <summary>
        /// The summary of a file operation: a warning when something failed, else information.
        /// </summary>
        private void ShowSummary(string strSummary, bool blnFailed)
        {
            bsErrorHelper.DisplayError(strSummary, blnFailed ? bsErrorHelper.ErrorLevel.Warning : bsErrorHelper.ErrorLevel.Information);
        }

        private static string GetSummary(int intItems, int intFailed, string strSuccess, string strFailed)
        {
            // No items gives null, which JoinSummaries drops; three items with none failed give
            // the success text; three with one failed give the failure text.
            return intItems == 0 ? null : (intFailed == 0 ? strSuccess : strFailed);
        }

        private static string JoinSummaries(params string[] a_strSummaries)
        {
            // The non-null summaries are joined one per line.
            return string.Join(Environment.NewLine, a_strSummaries.Where(s => s != null));
        }

        /// <summary>
        /// Opens the selected rows' values (files or folders); with blnOpenEachRow false each value once.
        /// </summary>
        public void OpenSelectedItems(string strFieldName, bool blnOpenEachRow = false)
        {
            try
            {
                List<string> a_strItems = GetSelectedItems(strFieldName);
                // Distinct makes ten selected files in one folder, opened by FileDirectoryName,
                // open that folder only once.
                foreach (string strItem in blnOpenEachRow ? a_strItems : a_strItems.Distinct().ToList())
                {
                    bsUtilities.StartItemFromDisk(strItem);
                }
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.selection_openitems_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
        }

        public void RecycleSelectedItems()
        {
            RemoveSelectedItems(true);
        }

        public void DeleteSelectedItems()
        {
            RemoveSelectedItems(false);
        }

        private void RemoveSelectedItems(bool blnRecycle)
        {
            try
            {
                List<string> a_strItems = GetSelectedItems();
                // An empty selection does nothing, and the trial limit is checked before the user
                // is asked.
                if (a_strItems.Count == 0 || !TrialAllowsItems(blnRecycle ? dlgFeature.FeatureType.RECYCLE : dlgFeature.FeatureType.DELETE, a_strItems)) return;
                string strQuestion = blnRecycle ? "Send the " + a_strItems.Count + " selected item(s) to the recycle bin?" : "Delete the " + a_strItems.Count + " selected item(s) permanently?";
                // Any answer other than Yes leaves everything untouched.
                if (MessageBox.Show(m_frmMain, strQuestion, bsUtilities.GetApplicationName(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                bool blnFailed;
                string strSummary = RemoveItems(a_strItems, blnRecycle, out blnFailed);
                ShowSummary(strSummary, blnFailed);
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(blnRecycle ? bsErrorResx.selection_recycleitems_failed : bsErrorResx.selection_deleteitems_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
        }

        /// <summary>
        /// Recycles or deletes files and folders; the rows of those gone leave the results.
        /// </summary>
        internal string RemoveItems(List<string> a_strItems, bool blnRecycle, out bool blnFailed)
        {
            // The Visual Basic FileSystem calls are used because they can send items to the
            // recycle bin as well as delete them.
            RecycleOption objRecycleOption = blnRecycle ? RecycleOption.SendToRecycleBin : RecycleOption.DeletePermanently;
            int intFiles = 0, intFolders = 0, intFilesFailed = 0, intFoldersFailed = 0;
            foreach (string strItem in a_strItems)
            {
                // Decided before the delete; a path that is neither a file nor a folder counts as
                // a file and fails in DeleteFile.
                bool blnFolder = Directory.Exists(strItem);
                if (blnFolder) intFolders++; else intFiles++;
                try
                {
                    if (blnFolder)
                    {
                        // OnlyErrorDialogs lets the shell show its error dialogs but no progress
                        // dialog.
                        FileSystem.DeleteDirectory(strItem, UIOption.OnlyErrorDialogs, objRecycleOption);
                    }
                    else
                    {
                        FileSystem.DeleteFile(strItem, UIOption.OnlyErrorDialogs, objRecycleOption);
                    }
                    // The row is only marked Deleted here; AcceptChanges below removes it from the
                    // table, and a path without a row is passed over.
                    FindResultRow(strItem)?.Delete();
                    LogActivity((blnRecycle ? "Recycled " : "Deleted ") + strItem);
                }
                catch (Exception ex)
                {
                    if (blnFolder) intFoldersFailed++; else intFilesFailed++;
                    LogActivity((blnRecycle ? "Failed to recycle " : "Failed to delete ") + strItem + ": " + ex.Message);
                }
            }
            // Removes the rows marked Deleted and commits any other pending changes in the table.
            m_dtResults.AcceptChanges();
            m_blnResultsPresent = m_dtResults.Rows.Count > 0;
            blnFailed = intFilesFailed + intFoldersFailed > 0;
            // Example: two files recycled and one folder failing give the file success line and
            // the folder failure line, with blnFailed true.
            return blnRecycle
                ? JoinSummaries(GetSummary(intFiles, intFilesFailed, bsErrorResx.selection_recyclefiles_summary_success, bsErrorResx.selection_recyclefiles_summary_failed),
                                GetSummary(intFolders, intFoldersFailed, bsErrorResx.selection_recyclefolders_summary_success, bsErrorResx.selection_recyclefolders_summary_failed))
                : JoinSummaries(GetSummary(intFiles, intFilesFailed, bsErrorResx.selection_deletefiles_summary_success, bsErrorResx.selection_deletefiles_summary_failed),
                                GetSummary(intFolders, intFoldersFailed, bsErrorResx.selection_deletefolders_summary_success, bsErrorResx.selection_deletefolders_summary_failed));
        }

        public void CopySelectedItems()
        {
            RelocateSelectedItems(false);
        }

        public void MoveSelectedItems()
        {
            RelocateSelectedItems(true);
        }

        private void RelocateSelectedItems(bool blnMove)
        {
            try
            {
                List<string> a_strItems = GetSelectedItems();
                // Empty selections and selections over the trial limit end here, before any folder
                // is asked for.
                if (a_strItems.Count == 0 || !TrialAllowsItems(blnMove ? dlgFeature.FeatureType.MOVE : dlgFeature.FeatureType.COPY, a_strItems)) return;
                using (FolderBrowserDialog objDialog = new FolderBrowserDialog())
                {
                    if (objDialog.ShowDialog(m_frmMain) != DialogResult.OK) return;
                    bool blnFailed;
                    string strSummary = RelocateItems(a_strItems, objDialog.SelectedPath, blnMove, out blnFailed);
                    ShowSummary(strSummary, blnFailed);
                }
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(blnMove ? bsErrorResx.selection_moveitems_failed : bsErrorResx.selection_copyitems_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
        }

        /// <summary>
        /// Copies or moves files and folders (with their contents) into strTargetFolder. Folders are moved by
        /// copying them all first and deleting the sources only when every copy succeeded.
        /// </summary>
        internal string RelocateItems(List<string> a_strItems, string strTargetFolder, bool blnMove, out bool blnFailed)
        {
            // Split by what exists on disk now; paths that no longer exist fall into the file list
            // and fail there.
            List<string> a_strFolders = a_strItems.Where(Directory.Exists).ToList();
            List<string> a_strFiles = a_strItems.Except(a_strFolders).ToList();
            string strAction = blnMove ? "Moved " : "Copied ";
            int intFilesFailed = 0, intFoldersFailed = 0;
            bool blnFolderDeleteFailed = false;
            foreach (string strFile in a_strFiles)
            {
                // Each file keeps its name in the target folder; File.Copy and File.Move throw
                // when that name already exists, which counts as a failure.
                string strTarget = Path.Combine(strTargetFolder, Path.GetFileName(strFile));
                try
                {
                    if (blnMove)
                    {
                        File.Move(strFile, strTarget);
                        // Only moves remove a row; a copied file stays listed at its old path.
                        FindResultRow(strFile)?.Delete();
                    }
                    else
                    {
                        File.Copy(strFile, strTarget);
                    }
                    LogActivity(strAction + strFile + " to " + strTarget);
                }
                catch (Exception ex)
                {
                    intFilesFailed++;
                    LogActivity("Failed to " + strAction.Trim().ToLower() + " " + strFile + ": " + ex.Message);
                }
            }
            foreach (string strFolder in a_strFolders)
            {
                // Trimming a trailing separator makes GetFileName return the folder's own name
                // rather than an empty string.
                string strTarget = Path.Combine(strTargetFolder, Path.GetFileName(strFolder.TrimEnd(Path.DirectorySeparatorChar)));
                try
                {
                    FileSystem.CopyDirectory(strFolder, strTarget);
                    LogActivity("Copied " + strFolder + " to " + strTarget);
                }
                catch (Exception ex)
                {
                    intFoldersFailed++;
                    LogActivity("Failed to copy " + strFolder + ": " + ex.Message);
                }
            }

            // The copy summary, which a move replaces below.
            string strFoldersSummary = GetSummary(a_strFolders.Count, intFoldersFailed, bsErrorResx.selection_copyfolders_summary_success, bsErrorResx.selection_copyfolders_summary_failed);
            if (blnMove && a_strFolders.Count > 0)
            {
                // A move reports a copy failure if any folder copy failed, and success until a
                // delete fails.
                strFoldersSummary = intFoldersFailed > 0 ? bsErrorResx.selection_movefolders_copy_summary_failed : bsErrorResx.selection_movefolders_summary_success;
                // The loop runs only when every copy succeeded, so after a failed copy every
                // source folder stays where it was, alongside the copies already made.
                for (int intFolder = 0; intFoldersFailed == 0 && intFolder < a_strFolders.Count; intFolder++)
                {
                    try
                    {
                        // Recursive delete of the source folder, made after its copy exists.
                        Directory.Delete(a_strFolders[intFolder], true);
                        FindResultRow(a_strFolders[intFolder])?.Delete();
                        LogActivity("Deleted " + a_strFolders[intFolder] + " after the copy");
                    }
                    catch (Exception ex)
                    {
                        // A failed delete doesn't stop the loop, so later folders are still
                        // deleted.
                        blnFolderDeleteFailed = true;
                        strFoldersSummary = bsErrorResx.selection_movefolders_delete_summary_failed;
                        LogActivity("Failed to delete " + a_strFolders[intFolder] + ": " + ex.Message);
                    }
                }
            }
            // Removes the rows of moved files and folders that were marked Deleted above.
            m_dtResults.AcceptChanges();
            m_blnResultsPresent = m_dtResults.Rows.Count > 0;
            // Failed when any file or folder copy failed, or any source folder couldn't be deleted
            // after its copy.
            blnFailed = intFilesFailed + intFoldersFailed > 0 || blnFolderDeleteFailed;
            string strFilesSummary = blnMove
                ? GetSummary(a_strFiles.Count, intFilesFailed, bsErrorResx.selection_movefiles_summary_success, bsErrorResx.selection_movefiles_summary_failed)
                : GetSummary(a_strFiles.Count, intFilesFailed, bsErrorResx.selection_copyfiles_summary_success, bsErrorResx.selection_copyfiles_summary_failed);
            return JoinSummaries(strFilesSummary, strFoldersSummary);
        }

        public void ArchiveSelectedItems()
        {
            try
            {
                List<string> a_strItems = GetSelectedItems();
                // The same empty and trial-limit checks as the other bulk actions, made before the
                // file dialog.
                if (a_strItems.Count == 0 || !TrialAllowsItems(dlgFeature.FeatureType.ZIP, a_strItems)) return;
                using (SaveFileDialog objDialog = new SaveFileDialog { Filter = "ZIP archive (*.zip)|*.zip", DefaultExt = "zip" })
                {
                    if (objDialog.ShowDialog(m_frmMain) == DialogResult.OK)
                    {
                        ArchiveItems(a_strItems, objDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.selection_archiveitems_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
        }

        /// <summary>
        /// Writes the files, and the folders with their files, into a new ZIP archive.
        /// </summary>
        internal void ArchiveItems(List<string> a_strItems, string strArchiveFile)
        {
            // Removes an existing archive first, because ZipFile.Open in Create mode won't open a
            // file that already exists; File.Delete does nothing when there is none.
            File.Delete(strArchiveFile);
            using (ZipArchive objArchive = ZipFile.Open(strArchiveFile, ZipArchiveMode.Create))
            {
                foreach (string strItem in a_strItems)
                {
                    if (Directory.Exists(strItem))
                    {
                        // Entries are named relative to the folder's parent, so the folder's own
                        // name becomes the top directory: for C:\Data\Logs, the file
                        // C:\Data\Logs\a.txt becomes "Logs/a.txt".
                        string strParent = Path.GetDirectoryName(strItem.TrimEnd(Path.DirectorySeparatorChar));
                        foreach (string strFile in Directory.EnumerateFiles(strItem, "*", System.IO.SearchOption.AllDirectories))
                        {
                            objArchive.CreateEntryFromFile(strFile, strFile.Substring(strParent.Length + 1).Replace('\\', '/'));
                        }
                    }
                    else
                    {
                        // A single file goes into the root of the archive under its name.
                        objArchive.CreateEntryFromFile(strItem, Path.GetFileName(strItem));
                    }
                    // Logged once per selected item, after all of its files are written.
                    LogActivity("Archived " + strItem + " to " + strArchiveFile);
                }
            }
            // The count is of selected items, not of files written into the archive.
            m_lblStatus.Text = a_strItems.Count + " items archived to " + strArchiveFile;
        }

        /// <summary>
        /// Renames the selected files through dlgRename's rules.
        /// </summary>
        public void RenameSelectedItems()
        {
            try
            {
                List<bsSelectedGridItem> a_objItems = new List<bsSelectedGridItem>();
                foreach (int intRowHandle in m_objGridView.GetSelectedRows())
                {
                    string strFullName = m_objGridView.GetRowCellValue(intRowHandle, "FileFullName") as string;
                    // Only existing files are collected; folders and missing paths in the
                    // selection are left out.
                    if (strFullName != null && File.Exists(strFullName))
                    {
                        // The row's Id goes with each item, so its row can still be found after
                        // the file's path has changed.
                        a_objItems.Add(new bsSelectedGridItem { Id = Convert.ToInt64(m_objGridView.GetRowCellValue(intRowHandle, "Id")), FileFullName = strFullName });
                    }
                }
                if (a_objItems.Count == 0 || !TrialAllowsItems(dlgFeature.FeatureType.RENAME, a_objItems.Select(i => i.FileFullName).ToList())) return;
                using (dlgRename objDialog = new dlgRename(a_objItems))
                {
                    // RenameItems runs only after OK, with the dialog already closed.
                    if (objDialog.ShowDialog(m_frmMain) != DialogResult.OK) return;
                }
                bool blnFailed;
                string strSummary = RenameItems(a_objItems, out blnFailed);
                ShowSummary(strSummary, blnFailed);
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.selection_renameitems_failed, bsErrorHelper.ErrorLevel.Error, ex);
            }
        }

        /// <summary>
        /// Renames each file to bsUtilities.GetRenamedFilePath of its path and updates its row.
        /// </summary>
        internal string RenameItems(List<bsSelectedGridItem> a_objItems, out bool blnFailed)
        {
            int intRenamed = 0, intFailed = 0;
            foreach (bsSelectedGridItem objItem in a_objItems)
            {
                try
                {
                    string strNewPath = bsUtilities.GetRenamedFilePath(objItem.FileFullName);
                    // A path that comes back unchanged is counted as renamed, without touching the
                    // disk or the row.
                    if (strNewPath != objItem.FileFullName)
                    {
                        File.Move(objItem.FileFullName, strNewPath);
                        // Found by Id, since the row's FileFullName may no longer be unique or
                        // current.
                        DataRow objRow = m_dtResults.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt64(r["Id"]) == objItem.Id);
                        if (objRow != null)
                        {
                            SetRowPath(objRow, strNewPath, false);
                        }
                        LogActivity("Renamed " + objItem.FileFullName + " to " + strNewPath);
                    }
                    intRenamed++;
                }
                catch (Exception ex)
                {
                    intFailed++;
                    LogActivity("Failed to rename " + objItem.FileFullName + ": " + ex.Message);
                }
            }
            blnFailed = intFailed > 0;
            // %0 becomes a count: the failed count when anything failed, else the number renamed.
            return blnFailed ? bsErrorResx.selection_renamefiles_summary_failed.Replace("%0", intFailed.ToString(CultureInfo.InvariantCulture))
                             : bsErrorResx.selection_renamefiles_summary_success.Replace("%0", intRenamed.ToString(CultureInfo.InvariantCulture));
        }

        private void SetRowPath(DataRow objRow, string strNewPath, bool blnFolder)
        {
            objRow["FileName"] = Path.GetFileName(strNewPath);
            objRow["FileFullName"] = strNewPath;
            // Folder rows keep their extension and icon; a file gets its new extension, with its
            // dot, and the icon for it lower-cased, as AddFoundItem does.
            if (!blnFolder)
            {
                objRow["FileExtension"] = Path.GetExtension(strNewPath);
                objRow["FileIcon"] = m_objIcons.GetIcon(Path.GetExtension(strNewPath).ToLower());
            }
        }

        /// <summary>
        /// Renames the item of an edited name cell on disk. False (the old name stays) when the new name is
        /// empty or invalid or the rename fails.
        /// </summary>
        public bool RenameSingleItem(DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // By validation time, FileName already holds the edited text while FileFullName still
            // holds the old path.
            DataRowView objRow = (DataRowView)e.Row;
            string strOldPath = objRow["FileFullName"].ToString();
            try
            {
                string strNewName = objRow["FileName"].ToString().Trim();
                // The name is trimmed, so "a.txt " counts as unchanged, and nothing on disk is
                // touched.
                if (strNewName == Path.GetFileName(strOldPath)) return true;
                // Example: "a?b" contains an invalid character and is refused before any move is
                // tried.
                if (strNewName.Length == 0 || strNewName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return false;

                // The renamed item stays in its current folder.
                string strNewPath = Path.Combine(Path.GetDirectoryName(strOldPath), strNewName);
                bool blnFolder = Directory.Exists(strOldPath);
                if (blnFolder)
                {
                    Directory.Move(strOldPath, strNewPath);
                }
                else
                {
                    File.Move(strOldPath, strNewPath);
                }
                // The row's path, extension and icon are updated only after the move on disk
                // succeeded.
                SetRowPath(objRow.Row, strNewPath, blnFolder);
                LogActivity("Renamed " + strOldPath + " to " + strNewPath);
                return true;
            }
            catch (Exception ex)
            {
                LogActivity("Failed to rename " + strOldPath + ": " + ex.Message);
                // False tells the caller the rename didn't happen; the failure is logged when
                // activity logging is on.
                return false;
            }
        }
        #endregion
    }
}

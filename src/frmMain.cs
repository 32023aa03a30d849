using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using SybeFen.Classes;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Microsoft.VisualBasic.FileIO;

using SybeFen.Resources.Strings;

namespace SybeFen
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Member Variables

        //custom events
        public delegate void DelegateBringWindowToFront();
        public delegate void DelegateUpdateStatus();

        //public events
        public DelegateBringWindowToFront Delegate_BringWindowToFront;
        public DelegateUpdateStatus Delegate_UpdateStatus;
        bsFileScan m_bsFileScan;

        //define the gui refresh update timer
        System.Windows.Forms.Timer m_objUIUpdateTimer;

        //flag to indicate the form has finished initialising and is ready for UI updates
        public bool m_blnMainFormReady = false;

        //define a flag to stop the ui update thread from continually running when an operation is in prog
        private bool m_blnUIStateUpdatesInProgress = false;

        //define a flag to stop and cancel the UI state updates
        private bool m_blnUIStateUpdatesCancelled = false;

        //repository item used for the file icon cell of the filter row
        private DevExpress.XtraEditors.Repository.RepositoryItem m_objFileIconRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItem();
        #endregion

        #region Constructors and Destructors and Initialisation

        /// <summary>
        /// This is a default constructor for the main form. All variables are 
        /// initialised to their appropriate values.
        /// </summary>
        public frmMain()
        {
            try
            {
                if (!this.DesignMode)
                {
                    //we're not in design mode
                    InitializeComponent();

                    //setup the gui callback events
                    this.Delegate_BringWindowToFront = new DelegateBringWindowToFront(this.BringWindowToFront);
                    this.Delegate_UpdateStatus = new DelegateUpdateStatus(this.UpdateResultsStatus);
                }
            }
            catch (Exception exception)
            {
                // Constructor errors are shown, not rethrown, so the form object is still created.
                SybeFen.Classes.Helpers.bsErrorHelper.DisplayError(bsErrorResx.init_unexpected,
                    Classes.Helpers.bsErrorHelper.ErrorLevel.Error, exception);
            }
        }

        private void UpdateResultsStatus()
        {
            m_bsFileScan.UpdateUIStatus();
        }

        /// <summary>
        /// Handles the Load event of the form. This event is raised before the form is 
        /// displayed for the first time.
        /// <remarks>This is one of the best places to run series of tests to detect 
        /// pre-reqs required to run our application.</remarks>
        /// </summary>
        /// <param name="sender">The <see cref="object"/> instance that raised this event.</param>
        /// <param name="e">Arguments pertaining to the raised event.</param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Must be created before InitialiseFormUI and the timer start, since both read
                // m_bsFileScan and its options.
                m_bsFileScan = new bsFileScan(this, this.grdGridItems, this.grdGridItemsView, this.ctlFolderView, this.ctlFolderPath, this.lblStatus, this.prbProgress, this.txtScanLog, this.txtActivityLog, this.mngrWaitForm, this.mruItemScanExtensions);
                InitialiseFormUI();

                //start the action timer
                StartUpdatingUIState();
            }
            catch (Exception exception)
            {
                SybeFen.Classes.Helpers.bsErrorHelper.DisplayError(bsErrorResx.init_unexpected,
                    Classes.Helpers.bsErrorHelper.ErrorLevel.Error, exception);
            }
            finally 
            {
                //flag the ui is now oky dokey to use.
                m_blnMainFormReady = true;
                // This finally runs even after an error above. The form is still marked ready,
                // brought forward and licence-checked.
                this.BringWindowToFront();

                //check we are licensed to use this application
                m_bsFileScan.ActiveEditionValid(1000);
            }

        }

        /// <summary>
        /// Handles the FormClosing event of the form. This event is raised before the form is 
        /// closed.
        /// <remarks>
        /// I use this event to do a number of common tasks before quitting the application such as: save layout state, clear down objects.
        /// 
        /// </remarks>
        /// </summary>
        /// <param name="sender">The <see cref="object"/> instance that raised this event.</param>
        /// <param name="e">Arguments pertaining to the raised event.</param>
        private void frmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                //close the main application. Returns false if we are running a scan is progess and we can't quit yet.
                if (m_bsFileScan != null)
                {
                    // False cancels the close. SaveState is then skipped and the UI timer keeps
                    // running.
                    bool blnCloseApplication = m_bsFileScan.CloseApplication();
                    if (!blnCloseApplication)
                    {
                        e.Cancel = true;
                        return;
                    }

                    //save prefs
                    m_bsFileScan.SaveState();
                }

                //close the main timer
                StopUpdatingUIState();
            }
            catch (Exception exception)
            {
                // Errors here are only logged, so the form still closes.
                Classes.Helpers.bsErrorHelper.LogError(exception);
            }
        }
        #endregion

        #region Main App Logic

        #region Main UI Management

        /// <summary>
        /// Setup main UI contents.
        /// </summary>
        private void InitialiseFormUI()
        {
            try
            {
                //set main window title
                InitialiseWindowCaption();

                //intilaise fields
                cmdLayoutFeaturesGrid_AutoSize.Checked = m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_AutoSize;
                cmdLayoutFeaturesGrid_GroupBy.Checked = m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_GroupBy;
                cmdLayoutFeaturesGrid_AutoFilter.Checked = m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_AutoFilter;
                // cmdResultsFind is a check-style button, so its state is read through Down rather
                // than Checked.
                cmdResultsFind.Down = m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_FindPanel;

                //initialise grid settings
                this.grdGridItemsView.OptionsView.ColumnAutoWidth = m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_AutoSize;
                this.grdGridItemsView.OptionsView.ShowGroupPanel = m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_GroupBy;
                this.grdGridItemsView.OptionsView.ShowAutoFilterRow = m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_AutoFilter;
                if (m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_FindPanel)
                {
                    this.grdGridItemsView.ShowFindPanel();
                }
                else
                {
                    this.grdGridItemsView.HideFindPanel();
                }
            }
            catch (Exception exception)
            {
                SybeFen.Classes.Helpers.bsErrorHelper.LogError(exception);
            }
        }

        /// <summary>
        /// Initialise the applications window captionm, including the version number.
        /// </summary>
        private void InitialiseWindowCaption()
        {
            try
            {
                string strAppEdition = bsUtilities.GetApplicationName();
                strAppEdition += " " + bsUtilities.GetApplicationShortVersion();
                // The edition text depends on the stored licence key, which is why the caption is
                // rebuilt after the options dialog closes.
                strAppEdition += " - " + SybeFen.Classes.bsUtilities.GetApplicationEdition(m_bsFileScan.m_objOptions.Licence.Licence_Key);

                //set the caption of the main windows
                this.Text = strAppEdition;
            }
            catch (Exception ex)
            {
                SybeFen.Classes.Helpers.bsErrorHelper.LogError(ex);
                // Any failure leaves a fixed caption instead of an empty one.
                this.Text = "DriveScan";
            }
        }

        /// <summary>
        /// Start the timer that handles Progress Bar, and Status Bar text updates.
        /// </summary>
        public void StartUpdatingUIState()
        {
            try
            {
                // Cleared first so a stopped timer can be started again. A flag left true would
                // stop the new timer on its first tick.
                m_blnUIStateUpdatesCancelled = false;

                //UI update timer
                m_objUIUpdateTimer = new Timer();
                // Buttons are refreshed at most twice a second, so their enabled state can lag a
                // change by up to 500 ms.
                m_objUIUpdateTimer.Interval = 500;
                m_objUIUpdateTimer.Tick += new EventHandler(UpdateUIStateTrigger);
                m_objUIUpdateTimer.Enabled = true;
            }
            catch (Exception exception)
            {
                SybeFen.Classes.Helpers.bsErrorHelper.DisplayError(bsErrorResx.init_unexpected,
                    Classes.Helpers.bsErrorHelper.ErrorLevel.Error, exception);
            }
        }

        /// <summary>
        /// Stop the timer that handles Progress Bar, and Status Bar text updates.
        /// </summary>
        public void StopUpdatingUIState()
        {
            try
            {
                this.m_blnUIStateUpdatesCancelled = true;
                // The flag alone would only stop the timer on its next tick; Stop ends it now. If
                // no timer was ever created, the exception is ignored.
                this.m_objUIUpdateTimer.Stop();
            }
            catch { }
        }

        /// <summary>
        /// Triggered by m_objUIUpdateTimer in order to actually update the UI state.
        /// </summary>
        private void UpdateUIStateTrigger(object sender, EventArgs e)
        {
            try
            {
                //check if we want to cancel this
                if (m_blnUIStateUpdatesCancelled)
                {
                    // The return skips the finally of the second try. Once cancelled, the timer
                    // stays stopped until StartUpdatingUIState is called again.
                    m_objUIUpdateTimer.Stop();
                    m_objUIUpdateTimer.Enabled = false;

                    m_blnUIStateUpdatesInProgress = false;
                    return;
                }
            }
            catch { }

            //stop us piling up when we're in the middle of doing an update
            if (m_blnUIStateUpdatesInProgress) return;
            // Ticks never overlap: the timer is stopped before the work and restarted in the
            // finally. The flag also covers a tick delivered while UpdateUIState pumps messages
            // through DoEvents.
            try 
            {
                //stop the update from triggering in the middle of doing work
                m_objUIUpdateTimer.Stop();
                m_blnUIStateUpdatesInProgress = true;
                
                //setup the main UI state, using various triggers
                UpdateUIState();
            }
            catch { }
            finally 
            {
                //let our next call through
                m_blnUIStateUpdatesInProgress = false;

                //restart the UI update timer
                m_objUIUpdateTimer.Start();

            }
        }

        /// <summary>
        /// Refreshes the main UI and checks for active management and create/edit/delete permissions. Adjust on the fly the visual aspects of the main UI i.e. grids, comboboxes, ribbon menus etc.
        /// </summary>
        public void UpdateUIState()
        {
            // Every error is swallowed. Since this runs on each tick, a failure only skips that
            // refresh.
            try
            {
                //get status
                bool blnScanInProgress = m_bsFileScan.ScanInProgress();
                bool blnScanPaused = m_bsFileScan.m_blnScanPaused;
                bool blnResultsPresent = m_bsFileScan.m_blnResultsPresent;

                //init main buttons
                this.cmdScanStart.Enabled = !blnScanInProgress;
                this.cmdScanStop.Enabled = blnScanInProgress;
                this.cmdScanPause.Enabled = blnScanInProgress;
                this.cmdResultsFilter.Enabled = blnResultsPresent;
                this.cmdResultsLoad.Enabled = !blnScanInProgress;
                // Save, export and print need results and either no running scan or a paused one,
                // so the results of a paused scan can be written out. Load and Clear stay off
                // during any scan, paused or not.
                this.cmdResultsSave.Enabled =  blnResultsPresent && (!blnScanInProgress || blnScanPaused);
                this.cmdResultsClear.Enabled = !blnScanInProgress && blnResultsPresent;
                this.cmdResultsExport.Enabled = blnResultsPresent && (!blnScanInProgress || blnScanPaused);
                this.cmdResultsPrint.Enabled = blnResultsPresent && (!blnScanInProgress || blnScanPaused);

                //results
                this.cmdSelectionOpen.Enabled = this.grdGridItemsView.SelectedRowsCount > 0;
                this.cmdSelectionRecycle.Enabled = this.grdGridItemsView.SelectedRowsCount > 0;
                this.cmdSelectionRelocate.Enabled = this.grdGridItemsView.SelectedRowsCount > 0;
                this.cmdSelectionZIP.Enabled = this.grdGridItemsView.SelectedRowsCount > 0;
                // Bulk rename also needs the helper to report a file among the selected rows. A
                // folder-only selection leaves it off.
                this.cmdSelectionRename.Enabled = this.grdGridItemsView.SelectedRowsCount > 0 && SybeFen.Classes.bsUtilities.SelectedRowsContainsFiles(this.grdGridItemsView);

                //disable gridview sorting while looking at results
                this.grdGridItemsView.OptionsCustomization.AllowSort = !blnScanInProgress;

                //grid toggle buttons
                cmdLayoutFeaturesGrid_AutoSize.Checked = this.grdGridItemsView.OptionsView.ColumnAutoWidth;
                cmdLayoutFeaturesGrid_GroupBy.Checked = this.grdGridItemsView.OptionsView.ShowGroupPanel;
                cmdLayoutFeaturesGrid_AutoFilter.Checked = this.grdGridItemsView.OptionsView.ShowAutoFilterRow;
                // Reading visibility back from the grid keeps the saved option and the Find button
                // in step when the panel is closed from the grid itself rather than from the
                // ribbon.
                m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_FindPanel = this.grdGridItemsView.IsFindPanelVisible;
                cmdResultsFind.Down = m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_FindPanel;

                // DoEvents lets queued messages, including ribbon clicks, run in the middle of
                // this tick. The in-progress flag keeps a nested tick from starting another
                // update.
                System.Windows.Forms.Application.DoEvents();
            }
            catch { }
        }

        /// <summary>
        /// Enabled off-disables the menus based on the blnLockDownUI passed.
        /// </summary>
        /// <param name="blnLockDownUI">True= disable, false = enable sections of the UI.</param>
        public void SetUILockDownState(bool blnLockDownUI)
        {
            try
            {
                ribbonMain.Enabled = !blnLockDownUI;
            }
            catch (Exception)
            {
                // If setting Enabled throws, the ribbon is forced on so the UI cannot stay locked.
                ribbonMain.Enabled = true;
            }

            // Runs even after an error, letting the ribbon repaint before the caller carries on.
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion

        #region Main UI Events and Subroutines
        /// <summary>
        /// Handles click event on the "MAIN" ribbon groups (Home, Reports, etc)
        /// </summary>
        /// <param name="sender">Standard sender param</param>
        /// <param name="e">Standard event param</param>
        private void ribbonMain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Dispatch is by the item's Name string, so a renamed bar item silently drops out
                // of this switch. Drop-down parents share a case with their first entry: Export
                // runs XLSX, Print shows the preview, Recycle recycles and Relocate copies.
                switch (e.Item.Name)
                {

                    case "cmdApplicationOptions":
                        //show the user options window
                        m_bsFileScan.DisplayOptions(SybeFen.Classes.bsUtilities.OptionsGroup.General);

                        //reset caption pefix
                        this.InitialiseWindowCaption();

                        break;

                    case "cmdApplicationExit":
                        this.Close();
                        break;

                    case "cmdScanStart":
                        try
                        {
                            this.InitialiseScan();
                        }
                        catch (Exception exception)
                        {
                            SybeFen.Classes.Helpers.bsErrorHelper.DisplayError(bsErrorResx.scan_startscan_failed,
                                Classes.Helpers.bsErrorHelper.ErrorLevel.Error, exception);
                        }
                        break;

                    // cmdScanPause is a check-style button, so pressed means pause and released
                    // means resume.
                    case "cmdScanPause":
                        //pause scan
                        m_bsFileScan.PauseScan(this.cmdScanPause.Down);
                        break;

                    case "cmdScanStop":
                        //stop any scan in progress
                        m_bsFileScan.StopScan();
                        break;

                    case "cmdResultsSave":
                        //save results
                        m_bsFileScan.SaveResults();
                        break;

                    case "cmdResultsLoad":
                        //license valid?
                        if (!m_bsFileScan.ActiveEditionValid()) return;

                        //show opendialog - load results
                        m_bsFileScan.LoadResults();
                        break;

                    case "cmdResultsClear":
                        //clear existing file scan results
                        m_bsFileScan.ClearResults();
                        break;

                    case "cmdResultsExport":
                    case "cmdResultsExportXLSX":
                        //save results
                        m_bsFileScan.ExportResults(SybeFen.Classes.bsUtilities.ExportFileType.XLSX);
                        break;

                    case "cmdResultsExportXLS":
                        //save results
                        m_bsFileScan.ExportResults(SybeFen.Classes.bsUtilities.ExportFileType.XLS);
                        break;

                    case "cmdResultsExportCSV":
                        //save results
                        m_bsFileScan.ExportResults(SybeFen.Classes.bsUtilities.ExportFileType.CSV);
                        break;

                    case "cmdLayoutGridColumnChooser":
                        // A fixed screen point, so the chooser opens at the same spot wherever the
                        // window is.
                        Point customizationformLocation = new System.Drawing.Point(300, 300);
                        grdGridItemsView.ColumnsCustomization(customizationformLocation);
                        break;

                    case "cmdLayoutFeaturesGrid_BestFit":
                        //best fit grid columns
                        m_bsFileScan.GridBestFit();
                        break;

                    // These three toggles are also wired to CheckedChanged, so this case runs
                    // whenever Checked is set in code, including from InitialiseFormUI and
                    // UpdateUIState. The values written back are the ones just read, so no loop
                    // arises.
                    case "cmdLayoutFeaturesGrid_AutoSize":
                        //toggle feature settings
                        this.grdGridItemsView.OptionsView.ColumnAutoWidth = cmdLayoutFeaturesGrid_AutoSize.Checked;

                        //save state to our settings
                        m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_AutoSize = cmdLayoutFeaturesGrid_AutoSize.Checked;
                        break;

                    case "cmdLayoutFeaturesGrid_GroupBy":
                        //toggle feature settings
                        this.grdGridItemsView.OptionsView.ShowGroupPanel = cmdLayoutFeaturesGrid_GroupBy.Checked;

                        //save state to our settings
                        m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_GroupBy = cmdLayoutFeaturesGrid_GroupBy.Checked;
                        break;

                    case "cmdLayoutFeaturesGrid_AutoFilter":
                        //toggle feature settings
                        this.grdGridItemsView.OptionsView.ShowAutoFilterRow = cmdLayoutFeaturesGrid_AutoFilter.Checked;

                        //save state to our settings
                        m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_AutoFilter = cmdLayoutFeaturesGrid_AutoFilter.Checked;
                        break;

                    case "cmdResultsFilter":
                        // Opens the filter editor with the "FileName" column preselected. The
                        // string must match that column's FieldName.
                        this.grdGridItemsView.ShowFilterEditor(this.grdGridItemsView.Columns["FileName"]);
                        break;

                    case "cmdResultsFilterClear":
                        this.grdGridItemsView.ClearColumnsFilter();
                        break;

                    case "cmdResultsFind":
                        //toggle feature settings
                        if (cmdResultsFind.Down)
                        {
                            this.grdGridItemsView.ShowFindPanel();
                        }
                        else
                        {
                            this.grdGridItemsView.HideFindPanel();
                        }

                        //save state to our settings
                        m_bsFileScan.m_objOptions.General.Layout_FeaturesGrid_FindPanel = cmdResultsFind.Down;
                        break;

                    case "cmdResultsPrint":
                    case "cmdResultsPrintPreview":
                        this.grdGridItemsView.ShowPrintPreview();
                        break;

                    case "cmdResultsPrintQuick":
                        this.grdGridItemsView.Print();
                        break;

                    case "cmdResultsPrintDialog":
                        this.grdGridItemsView.PrintDialog();
                        break;

                    case "cmdSelectionOpen":
                        //open selected items
                        m_bsFileScan.OpenSelectedItems("FileFullName", true);
                        break;

                    case "cmdSelectionRecycle":
                    case "cmdSelectionRecycleRecycle":
                        //send selected files and folders to the recycle bin
                        m_bsFileScan.RecycleSelectedItems();
                        break;

                    case "cmdSelectionRecycleDelete":
                        //permanently delete selected files and folders
                        m_bsFileScan.DeleteSelectedItems();
                        break;

                    case "cmdSelectionRelocate":
                    case "cmdSelectionCopy":
                        //copy selected files and folders to a new location
                        m_bsFileScan.CopySelectedItems();
                        break;

                    case "cmdSelectionMove":
                        //move selected files and folders to a new location
                        m_bsFileScan.MoveSelectedItems();
                        break;

                    case "cmdSelectionZIP":
                        //zip/archive selected files and folders to a compressed file type e.g. .ZIP
                        m_bsFileScan.ArchiveSelectedItems();
                        break;

                    case "cmdSelectionRename":
                        //rename all selected files and folders to a common new file name pattern e.g. new_file_name_{0:yyyy-mm-dd}_{0:n0}
                        m_bsFileScan.RenameSelectedItems();
                        break;


                    case "cmdHelpUserGuide":
                        SybeFen.Classes.bsUtilities.DisplayHTMLHelp();
                        break;

                    case "cmdHelpRegister":
                    case "cmdHelpRegisterBuy":
                        try
                        {
                            SybeFen.Classes.bsUtilities.StartItemFromDisk(@"http://www.vendor.example/bulk-file-manager/default.aspx#pricing");
                        }
                        catch (Exception exception)
                        {
                            SybeFen.Classes.Helpers.bsErrorHelper.DisplayError(bsErrorResx.system_unknown_nonfatal,
    Classes.Helpers.bsErrorHelper.ErrorLevel.Error, exception);
                        }
                       
                        break;

                    case "cmdHelpRegisterLicence":
                        m_bsFileScan.DisplayOptions(SybeFen.Classes.bsUtilities.OptionsGroup.Licensing);
                        break;



                    case "cmdPopGridRescanFromHere":
                        object objCellValue = grdGridItemsView.GetFocusedRowCellValue("FileDirectoryName");

                        //make sure we have a valid cell reference
                        if (objCellValue == null) return;
                        // The rescan starts from the focused row's folder only, even when several
                        // rows are selected.
                        this.InitialiseScan(objCellValue.ToString());

                        break;

                    case "cmdPopGridOpenFolder":
                        try
                        {
                            // A focus failure is ignored so the folders are still opened.
                            this.grdGridItemsView.Focus();
                        }
                        catch { }

                        m_bsFileScan.OpenSelectedItems("FileDirectoryName");
                        break;

                }

            }
            catch (Exception exception)
            {
                // The ready flag is set again so an error in a command does not leave it false.
                this.m_blnMainFormReady = true;
                SybeFen.Classes.Helpers.bsErrorHelper.DisplayError(bsErrorResx.ui_ribbon_failed,
                    Classes.Helpers.bsErrorHelper.ErrorLevel.Warning, exception);
            }
        }

        /// <summary>
        /// Initialises a new scan of the entered file path.
        /// </summary>
        /// <param name="strStartPath">Enter a start file path or leave blank. If blank we use the start path defined in the main UI.</param>
        private void InitialiseScan(string strStartPath = "")
        {
            //license valid?
            if (!m_bsFileScan.ActiveEditionValid()) return;

            //setup runtime objects
            string strValidStartPath; //start path
            if (string.IsNullOrEmpty(strStartPath))
            {
                // A null or empty argument means the path comes from the folder box or the folder
                // tree.
                strValidStartPath = GetStartFilePath();
            }
            else 
            {
                strValidStartPath = strStartPath;
            }

            //get scan extensions
            List<string> strScanExtensions = this.GetItemScanExtensions();

            //get scan type
            bsUtilities.ItemScanType objItemScanType = this.GetItemScanType();

            //check for include subfolders
            bool blnItemScanSubFolders = this.GetItemScanSubFolders();

            //start actual scan
            m_bsFileScan.StartScan(strValidStartPath, strScanExtensions, objItemScanType, blnItemScanSubFolders);
        }

        /// <summary>
        /// Finds the folder the scan should start from: a path typed into the folder box, the folder selected in the folder box, or the node selected in the folder tree.
        /// </summary>
        /// <returns>string</returns>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        private string GetStartFilePath()
        {
            string strStartFilePath = null;
            bool blnPathFound = false;

            try
            {

                //check for contents of the text box
                if (string.IsNullOrEmpty(ctlFolderPath.Text))
                {
                    //imitate pressing the return key
                    string strPath = ctlFolderPath.EditBoxText;

                    // An empty Text with something typed means the typed path has not been
                    // committed. It is accepted only if the directory exists, and SetPath then
                    // commits it as pressing Return would.
                    if (!string.IsNullOrEmpty(strPath) && System.IO.Directory.Exists(strPath))
                    {
                        ctlFolderPath.SetPath(strPath);
                        strStartFilePath = strPath;

                        //set flag
                        blnPathFound = true;
                    }

                }

                //1: we have a manually entered folder path e.g. \\laptop\public\shared documents
                if (!blnPathFound)
                {
                    // The AccessViolationException catch below can only run because the method is
                    // marked HandleProcessCorruptedStateExceptions. Since .NET 4, corrupted-state
                    // exceptions otherwise bypass catch blocks. A null SelectedItem throws here
                    // too and falls through to the tree lookup.
                    try
                    {
                        strStartFilePath = ctlFolderPath.SelectedItem.Path;

                        //set flag
                        blnPathFound = true;

                        //oky dokey so no manually entered path ensure we have a path in the combobox
                        if (string.IsNullOrEmpty(ctlFolderPath.Text))
                        {
                            // The box is filled only when it shows nothing, so a path already
                            // shown is left alone.
                            ctlFolderPath.SetPath(strStartFilePath);
                            ctlFolderPath.Text = strStartFilePath;

                            ctlFolderPath.Refresh();
                        }
                    }
                    catch (System.AccessViolationException)
                    {
                    }
                    catch (Exception)
                    {
                    }
                }

                //2: attempt to base location upon selected node
                if (!blnPathFound)
                {
                    try
                    {
                        if (ctlFolderView.SelectedNode != null)
                        {
                            strStartFilePath = ctlFolderView.SelectedNode.Path.ToString();

                            //set flag
                            blnPathFound = true;

                            //set the manual path box to this folder now we know it is valid
                            try
                            {
                                ctlFolderPath.SetPath(strStartFilePath);
                            }
                            catch { }
                        }

                    }
                    catch { }
                }

                //10: double check we have a recognised and usable path
                if (blnPathFound && strStartFilePath.StartsWith(@"::{")) { blnPathFound = false; strStartFilePath = null; }


                //FINALLY: count no joy so display a warning
                if (!blnPathFound)
                {
                    // Reached when no source gave a path, or the path begins with "::{", which is
                    // the shell parsing form of a virtual folder rather than a file-system path.
                    SybeFen.Classes.Helpers.bsErrorHelper.DisplayError(bsErrorResx.scan_getstartfolder_failed,
                        Classes.Helpers.bsErrorHelper.ErrorLevel.Warning);
                }
            }
            catch (Exception exception)
            {
                SybeFen.Classes.Helpers.bsErrorHelper.DisplayError(bsErrorResx.scan_startpathvalidate_failed,
                    Classes.Helpers.bsErrorHelper.ErrorLevel.Error, exception);

            }
            // Null when no source gave a usable path.
            return strStartFilePath;
        }

        /// <summary>
        /// GetItemScanExtensions - builds a valid List<string> of file extensions based upon user entered item scan extensions. If no user extensions are entered, all items are included in the output scan.
        /// </summary>
        /// <returns></returns>
        private List<string> GetItemScanExtensions()
        {
            List<string> objListItemScanExtensions = new List<string>();

            // The second check catches whitespace-only text such as "   ".
            if(!string.IsNullOrEmpty(this.mruItemScanExtensions.Text) && !string.IsNullOrEmpty(this.mruItemScanExtensions.Text.Trim()) ) 
            {
                string strItemScanExtensions = this.mruItemScanExtensions.Text.Trim().ToLower();
                // Any "*.*" anywhere in the text, or a bare "*", means no filtering. For example,
                // "*.png;*.*" ends up as the single entry "*".
                if(!strItemScanExtensions.Contains("*.*") && strItemScanExtensions != "*")
                {

                   objListItemScanExtensions =  bsUtilities.GetFileExtensionListFromCSV(strItemScanExtensions);
                }
            }

            // The list is never empty. "*" is the match-everything entry, used for blank input,
            // for "*.*", or for input the CSV helper turns into nothing.
            if(objListItemScanExtensions.Count <= 0) 
            {
                objListItemScanExtensions.Add("*");
            }

            return objListItemScanExtensions;
        }

        /// <summary>
        /// GetItemScanType - returns the itemScan type.
        /// </summary>
        private SybeFen.Classes.bsUtilities.ItemScanType GetItemScanType()
        {
            bsUtilities.ItemScanType objItemScanType = bsUtilities.ItemScanType.Files;
            
            try
            {
                // This relies on the combo order matching the enum's numeric values: item 0 is
                // "Files" and item 1 is "Folders". A parse error leaves the Files default.
                objItemScanType = (SybeFen.Classes.bsUtilities.ItemScanType) Enum.Parse(typeof(SybeFen.Classes.bsUtilities.ItemScanType), this.cmbItemScanType.SelectedIndex.ToString());
            }
            catch {}

            return objItemScanType;
        }

        /// <summary>
        /// GetItemScanSubFolders - returns the value of the "include sub folders" checkbox.
        /// </summary>
        private bool GetItemScanSubFolders() 
        {
            return this.chkItemScanSubFolders.Checked;
        } 

        private void BringWindowToFront()
        {
            try
            {
                this.BringToFront();
                this.Focus();
            }
            catch { }
        }

        #endregion

        #endregion

        /// <summary>
        /// This method clears the scan logs
        /// </summary>
        private void cmdClearScanLog_Click(object sender, EventArgs e)
        {
            // Clears the stored scan log as well as its text box. The activity log handler below
            // clears only its text box.
            m_bsFileScan.m_strScanLog = String.Empty;
            this.txtScanLog.Text = String.Empty;
        }

        /// <summary>
        /// This method clears the activity logs
        /// </summary>
        private void cmdClearActivityLog_Click(object sender, EventArgs e)
        {
            this.txtActivityLog.Text = String.Empty;
        }

        /// <summary>
        /// This method enables quickly opening grid search results by double clicking on the grid
        /// </summary>
        private void grdGridItemsView_DoubleClick(object sender, EventArgs e)
        {
            // Ignores double-clicks the helper does not place in a row, such as on column headers.
            if (!SybeFen.Classes.bsUtilities.GridHitMouseInRow((DevExpress.XtraGrid.Views.Grid.GridView)sender)) return;
            object objCellValue = this.grdGridItemsView.GetFocusedRowCellValue("FileFullName");

            //make sure we have a valid cell reference
            if (objCellValue == null) return;

            //try and open the object using the default windows shell
            SybeFen.Classes.bsUtilities.StartItemFromDisk(objCellValue.ToString());

            // Sent after opening so no cell editor stays active from the double-click.
            System.Windows.Forms.SendKeys.Send("{ESC}"); //ensure no cell control are being edited
        }

        private void grdGridItemsView_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystemBase ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            // PrintInitialize is raised for preview, quick print and the print dialog alike, so
            // all three come out landscape.
            ps.PageSettings.Landscape = true;
        }

        private void grdGridItemsView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // A row edit is accepted only if RenameSingleItem returns true. False keeps the grid
            // in the invalid-row state. The name column is the only one not marked read-only.
            e.Valid = m_bsFileScan.RenameSingleItem(e);
        }

        private void grdGridItemsView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //accept return key to commit edit
                if (e.KeyCode == System.Windows.Forms.Keys.Return &&  grdGridItemsView.IsEditing)
                {
                    grdGridItemsView.CloseEditor();
                    grdGridItemsView.UpdateCurrentRow();  
                    System.Windows.Forms.SendKeys.Send("{ESC}"); //ensure no cell control are being edited
                    return;
                }

                //enable quick open of item in result grid
                if (e.KeyCode == System.Windows.Forms.Keys.Return && !grdGridItemsView.IsEditing)
                {
                    // Return outside editing passes the focused row's full name to
                    // StartItemFromDisk.
                    object objCellValue = grdGridItemsView.GetFocusedRowCellValue("FileFullName");

                    //make sure we have a valid cell reference
                    if (objCellValue == null) return;

                    //start an item from disk - open it default win apllication
                    SybeFen.Classes.bsUtilities.StartItemFromDisk(objCellValue.ToString());
                }
            }
            catch { }
        }

        private void grdGridItemsView_PopupMenuShowing(object sender,
              DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (!SybeFen.Classes.bsUtilities.GridHitMouseInRow((DevExpress.XtraGrid.Views.Grid.GridView)sender)) return;
             DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
             DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Point);

             if (info.InDataRow)
             {

                 //set status of controls
                 bool blnScanInProgress = m_bsFileScan.ScanInProgress();
                 // Rescan from here is offered only with exactly one selected row, no running scan
                 // and a folder value on the focused row.
                 bool blnHasOneResultRowSelected = this.grdGridItemsView.SelectedRowsCount == 1;
                 bool blnHasMultipleResultRowsSelected = this.grdGridItemsView.SelectedRowsCount > 1;

                 bool blnHasValidSelectionFilePath = false;

                 //check cell has a value
                 if (this.grdGridItemsView.GetFocusedRowCellValue("FileDirectoryName") != null)
                 {
                     blnHasValidSelectionFilePath = true;
                 }

                 //check cell has a valid path
                 if (this.grdGridItemsView.GetFocusedRowCellValue("FileFullName") != null)
                 {
                     string strSelectionFileFullName = (string)this.grdGridItemsView.GetFocusedRowCellValue("FileFullName");
                     FileAttributes objSelectionFileAttribs = File.GetAttributes(strSelectionFileFullName);
                 }

                 //apply status rules
                 cmdPopGridRescanFromHere.Enabled = !blnScanInProgress && blnHasOneResultRowSelected && blnHasValidSelectionFilePath;
                // Zero selected rows gives false. One or more gives whether the focused row has a
                // folder value. For example, three selected rows with a folder value enable this
                // item, while Rescan stays off.
                cmdPopGridOpenFolder.Enabled = !blnHasMultipleResultRowsSelected && !blnHasOneResultRowSelected ? false : blnHasValidSelectionFilePath;

                 popGridMenu.ShowPopup(System.Windows.Forms.Cursor.Position);

             }
         }

        private void grdGridItemsView_CustomRowCellEdit(object sender,
        DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The filter row gets a plain repository item for the icon column, so no picture
            // editor appears in that cell.
            if (view.IsFilterRow(e.RowHandle))
                
                if (e.Column.FieldName == "FileIcon")
                        e.RepositoryItem = this.m_objFileIconRepositoryItem;
            
        } 
        /// <summary>
        /// This method sets up the text of the customizationform when called.
        /// </summary>
        private void grdGridItemsView_ShowCustomizationForm(object sender, EventArgs e)
        {
            grdGridItemsView.CustomizationForm.Text = "Drag and Drop Columns";
        }

        #region Handler for Scan Type
/// <summary>
/// Disables the file extension box when scanning for folders
/// </summary>
/// <param name="sender"></param>
/// <param name="e"></param>
private void cmbItemScanType_SelectedIndexChanged(object sender, EventArgs e)
{
int intItemType = this.cmbItemScanType.SelectedIndex;
// Extensions do not apply to a scan for folders.
if (intItemType == (int)bsUtilities.ItemScanType.Folders)
{
this.mruItemScanExtensions.Enabled = false;
}
else 
{
this.mruItemScanExtensions.Enabled = true;
}
}
#endregion

    }
}

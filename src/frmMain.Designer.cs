namespace SybeFen
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            this.mngrWaitForm = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(frmWaitResults), true, false);
            this.ribbonMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.popApplicationMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmdResultsSave = new DevExpress.XtraBars.BarButtonItem();
            this.cmdApplicationOptions = new DevExpress.XtraBars.BarButtonItem();
            this.cmdApplicationExit = new DevExpress.XtraBars.BarButtonItem();
            this.cmdScanStop = new DevExpress.XtraBars.BarButtonItem();
            this.cmdScanStart = new DevExpress.XtraBars.BarButtonItem();
            this.cmdResultsExport = new DevExpress.XtraBars.BarButtonItem();
            this.popResultsExport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmdResultsExportXLSX = new DevExpress.XtraBars.BarButtonItem();
            this.cmdResultsExportCSV = new DevExpress.XtraBars.BarButtonItem();
            this.cmdResultsExportXLS = new DevExpress.XtraBars.BarButtonItem();
            this.cmdSelectionOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.cmdScanPause = new DevExpress.XtraBars.BarButtonItem();
            this.cmdResultsFilter = new DevExpress.XtraBars.BarButtonItem();
            this.popResultsFilter = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmdResultsFilterClear = new DevExpress.XtraBars.BarButtonItem();
            this.cmdResultsFind = new DevExpress.XtraBars.BarButtonItem();
            this.cmdResultsLoad = new DevExpress.XtraBars.BarButtonItem();
            this.cmdResultsClear = new DevExpress.XtraBars.BarButtonItem();
            this.cmdResultsPrint = new DevExpress.XtraBars.BarButtonItem();
            this.popResultsPrint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmdResultsPrintQuick = new DevExpress.XtraBars.BarButtonItem();
            this.cmdResultsPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.cmdResultsPrintDialog = new DevExpress.XtraBars.BarButtonItem();
            this.cmdLayoutGridColumnChooser = new DevExpress.XtraBars.BarButtonItem();
            this.cmdLayoutFeaturesGrid_BestFit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.popLayoutFeatures = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmdLayoutFeaturesGrid_AutoSize = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.cmdLayoutFeaturesGrid_GroupBy = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.cmdLayoutFeaturesGrid_AutoFilter = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.cmdHelpRegister = new DevExpress.XtraBars.BarButtonItem();
            this.popHelpRegister = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmdHelpRegisterBuy = new DevExpress.XtraBars.BarButtonItem();
            this.cmdHelpRegisterLicence = new DevExpress.XtraBars.BarButtonItem();
            this.cmdHelpUserGuide = new DevExpress.XtraBars.BarButtonItem();
            this.cmdSelectionRecycle = new DevExpress.XtraBars.BarButtonItem();
            this.popSelectionRecycle = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmdSelectionRecycleRecycle = new DevExpress.XtraBars.BarButtonItem();
            this.cmdSelectionRecycleDelete = new DevExpress.XtraBars.BarButtonItem();
            this.cmdSelectionRelocate = new DevExpress.XtraBars.BarButtonItem();
            this.popSelectionRelocate = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmdSelectionCopy = new DevExpress.XtraBars.BarButtonItem();
            this.cmdSelectionMove = new DevExpress.XtraBars.BarButtonItem();
            this.cmdSelectionZIP = new DevExpress.XtraBars.BarButtonItem();
            this.cmdPopGridRescanFromHere = new DevExpress.XtraBars.BarButtonItem();
            this.cmdSelectionRename = new DevExpress.XtraBars.BarButtonItem();
            this.cmdPopGridOpenFolder = new DevExpress.XtraBars.BarButtonItem();
            this.ribPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupScanning = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupFind = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupResults = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupLayout = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupSelection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.prbProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.grdGridItems = new DevExpress.XtraGrid.GridControl();
            this.grdGridItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileDirectoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileCreationTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileLastWriteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileLastAccessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileIsReadOnly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileLength_b = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileLength_kb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileLength_mb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlFolderPath = new LogicNP.ShComboBoxControl.ShComboBox();
            this.ctlFolderView = new LogicNP.FolderViewControl.FolderView();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.cmbItemScanType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblStartingFilePath = new DevExpress.XtraEditors.LabelControl();
            this.chkItemScanSubFolders = new DevExpress.XtraEditors.CheckEdit();
            this.mruItemScanExtensions = new DevExpress.XtraEditors.MRUEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabcMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabResults = new DevExpress.XtraTab.XtraTabPage();
            this.tabLogs = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.txtScanLog = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cmdClearScanLog = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtActivityLog = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.cmdClearActivityLog = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popApplicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popResultsExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popResultsFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popResultsPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popLayoutFeatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popHelpRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSelectionRecycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSelectionRelocate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGridItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItemScanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemScanSubFolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruItemScanExtensions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabcMain)).BeginInit();
            this.tabcMain.SuspendLayout();
            this.tabResults.SuspendLayout();
            this.tabLogs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtScanLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivityLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonMain
            // 
            this.ribbonMain.ApplicationButtonDropDownControl = this.popApplicationMenu;
            this.ribbonMain.ApplicationButtonText = "File";
            this.ribbonMain.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbonMain.ApplicationIcon")));
            this.ribbonMain.ExpandCollapseItem.Id = 0;
            this.ribbonMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonMain.ExpandCollapseItem,
            this.cmdScanStop,
            this.cmdScanStart,
            this.cmdResultsExport,
            this.cmdSelectionOpen,
            this.barButtonItem2,
            this.barButtonItem3,
            this.cmdScanPause,
            this.cmdResultsFilter,
            this.cmdResultsFind,
            this.cmdResultsLoad,
            this.cmdResultsSave,
            this.cmdResultsClear,
            this.cmdResultsPrint,
            this.cmdLayoutGridColumnChooser,
            this.cmdLayoutFeaturesGrid_BestFit,
            this.barButtonItem14,
            this.cmdHelpRegister,
            this.cmdHelpUserGuide,
            this.cmdSelectionRecycle,
            this.cmdSelectionRelocate,
            this.cmdSelectionZIP,
            this.cmdApplicationOptions,
            this.cmdResultsExportXLSX,
            this.cmdResultsExportCSV,
            this.cmdResultsExportXLS,
            this.cmdResultsPrintQuick,
            this.cmdResultsPrintPreview,
            this.cmdResultsPrintDialog,
            this.cmdResultsFilterClear,
            this.cmdSelectionRecycleDelete,
            this.cmdLayoutFeaturesGrid_AutoSize,
            this.cmdLayoutFeaturesGrid_GroupBy,
            this.cmdLayoutFeaturesGrid_AutoFilter,
            this.cmdApplicationExit,
            this.cmdHelpRegisterBuy,
            this.cmdHelpRegisterLicence,
            this.cmdSelectionMove,
            this.cmdSelectionCopy,
            this.cmdSelectionRecycleRecycle,
            this.cmdPopGridRescanFromHere,
            this.cmdSelectionRename,
            this.cmdPopGridOpenFolder});
            this.ribbonMain.Location = new System.Drawing.Point(0, 0);
            this.ribbonMain.MaxItemId = 14;
            this.ribbonMain.Name = "ribbonMain";
            this.ribbonMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribPageHome});
            this.ribbonMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMRUEdit1});
            this.ribbonMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonMain.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonMain.ShowToolbarCustomizeItem = false;
            this.ribbonMain.Size = new System.Drawing.Size(1088, 143);
            this.ribbonMain.Toolbar.ShowCustomizeItem = false;
            // 
            // popApplicationMenu
            // 
            this.popApplicationMenu.ItemLinks.Add(this.cmdResultsSave);
            this.popApplicationMenu.ItemLinks.Add(this.cmdApplicationOptions, true);
            this.popApplicationMenu.ItemLinks.Add(this.cmdApplicationExit, true);
            this.popApplicationMenu.Name = "popApplicationMenu";
            this.popApplicationMenu.Ribbon = this.ribbonMain;
            // 
            // cmdResultsSave
            // 
            this.cmdResultsSave.Caption = "Save";
            this.cmdResultsSave.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsSave.Glyph")));
            this.cmdResultsSave.Id = 14;
            this.cmdResultsSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsSave.LargeGlyph")));
            this.cmdResultsSave.Name = "cmdResultsSave";
            toolTipTitleItem1.Text = "Save";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Save the current scan results to file.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cmdResultsSave.SuperTip = superToolTip1;
            this.cmdResultsSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdApplicationOptions
            // 
            this.cmdApplicationOptions.Caption = "Options";
            this.cmdApplicationOptions.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdApplicationOptions.Glyph")));
            this.cmdApplicationOptions.Id = 25;
            this.cmdApplicationOptions.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdApplicationOptions.LargeGlyph")));
            this.cmdApplicationOptions.Name = "cmdApplicationOptions";
            toolTipTitleItem2.Text = "Options";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "View and modify user configurable options.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.cmdApplicationOptions.SuperTip = superToolTip2;
            this.cmdApplicationOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdApplicationExit
            // 
            this.cmdApplicationExit.Caption = "Exit";
            this.cmdApplicationExit.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdApplicationExit.Glyph")));
            this.cmdApplicationExit.Id = 5;
            this.cmdApplicationExit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdApplicationExit.LargeGlyph")));
            this.cmdApplicationExit.Name = "cmdApplicationExit";
            toolTipTitleItem3.Text = "Exit";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Close DriveScan";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.cmdApplicationExit.SuperTip = superToolTip3;
            this.cmdApplicationExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdScanStop
            // 
            this.cmdScanStop.Caption = "Stop";
            this.cmdScanStop.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdScanStop.Glyph")));
            this.cmdScanStop.Id = 3;
            this.cmdScanStop.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdScanStop.LargeGlyph")));
            this.cmdScanStop.Name = "cmdScanStop";
            toolTipTitleItem4.Text = "Stop";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Stop a running scan.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.cmdScanStop.SuperTip = superToolTip4;
            this.cmdScanStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdScanStart
            // 
            this.cmdScanStart.Caption = "Start";
            this.cmdScanStart.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdScanStart.Glyph")));
            this.cmdScanStart.Id = 4;
            this.cmdScanStart.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.cmdScanStart.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdScanStart.LargeGlyph")));
            this.cmdScanStart.Name = "cmdScanStart";
            this.cmdScanStart.ShortcutKeyDisplayString = "F5";
            toolTipTitleItem5.Text = "Start";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Scan the selected directory for files or folders.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.cmdScanStart.SuperTip = superToolTip5;
            this.cmdScanStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdResultsExport
            // 
            this.cmdResultsExport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.cmdResultsExport.Caption = "Export";
            this.cmdResultsExport.DropDownControl = this.popResultsExport;
            this.cmdResultsExport.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsExport.Glyph")));
            this.cmdResultsExport.Id = 5;
            this.cmdResultsExport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsExport.LargeGlyph")));
            this.cmdResultsExport.Name = "cmdResultsExport";
            toolTipTitleItem6.Text = "Export Results";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = resources.GetString("toolTipItem9.Text");
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.cmdResultsExport.SuperTip = superToolTip6;
            this.cmdResultsExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // popResultsExport
            // 
            this.popResultsExport.ItemLinks.Add(this.cmdResultsExportXLSX);
            this.popResultsExport.ItemLinks.Add(this.cmdResultsExportCSV);
            this.popResultsExport.ItemLinks.Add(this.cmdResultsExportXLS);
            this.popResultsExport.Name = "popResultsExport";
            this.popResultsExport.Ribbon = this.ribbonMain;
            // 
            // cmdResultsExportXLSX
            // 
            this.cmdResultsExportXLSX.Caption = "XLSX (Excel 2007 onwards *.xlsx)";
            this.cmdResultsExportXLSX.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsExportXLSX.Glyph")));
            this.cmdResultsExportXLSX.Id = 26;
            this.cmdResultsExportXLSX.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsExportXLSX.LargeGlyph")));
            this.cmdResultsExportXLSX.Name = "cmdResultsExportXLSX";
            toolTipTitleItem7.Text = "XLSX (Excel 2007 onwards *.xlsx)";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Export results in the newer Excel xlsx format.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.cmdResultsExportXLSX.SuperTip = superToolTip7;
            this.cmdResultsExportXLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdResultsExportCSV
            // 
            this.cmdResultsExportCSV.Caption = "CSV (CSV file *.csv)";
            this.cmdResultsExportCSV.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsExportCSV.Glyph")));
            this.cmdResultsExportCSV.Id = 27;
            this.cmdResultsExportCSV.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsExportCSV.LargeGlyph")));
            this.cmdResultsExportCSV.Name = "cmdResultsExportCSV";
            toolTipTitleItem8.Text = "CSV (CSV file *.csv)";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Export results to a comma-separated file with a .csv extension.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.cmdResultsExportCSV.SuperTip = superToolTip8;
            this.cmdResultsExportCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdResultsExportXLS
            // 
            this.cmdResultsExportXLS.Caption = "XLS (Excel 2003 onwards *.xls)";
            this.cmdResultsExportXLS.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsExportXLS.Glyph")));
            this.cmdResultsExportXLS.Id = 28;
            this.cmdResultsExportXLS.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsExportXLS.LargeGlyph")));
            this.cmdResultsExportXLS.Name = "cmdResultsExportXLS";
            toolTipTitleItem9.Text = "XLS (Excel 2003 onwards *.xls)";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Export results in the older Excel xls format.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.cmdResultsExportXLS.SuperTip = superToolTip9;
            this.cmdResultsExportXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdSelectionOpen
            // 
            this.cmdSelectionOpen.Caption = "Open";
            this.cmdSelectionOpen.Glyph = global::SybeFen.Properties.Resources.open_folder;
            this.cmdSelectionOpen.Id = 6;
            this.cmdSelectionOpen.LargeGlyph = global::SybeFen.Properties.Resources.page_white_get;
            this.cmdSelectionOpen.Name = "cmdSelectionOpen";
            toolTipTitleItem10.Text = "ZIP Selected Items";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Open selected results in their associated application.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.cmdSelectionOpen.SuperTip = superToolTip10;
            this.cmdSelectionOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Files";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 7;
            this.barButtonItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.LargeGlyph")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Folders";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 8;
            this.barButtonItem3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.LargeGlyph")));
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // cmdScanPause
            // 
            this.cmdScanPause.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.cmdScanPause.Caption = "Pause";
            this.cmdScanPause.Glyph = global::SybeFen.Properties.Resources.pause_16x16;
            this.cmdScanPause.Id = 9;
            this.cmdScanPause.LargeGlyph = global::SybeFen.Properties.Resources.pause28x28;
            this.cmdScanPause.Name = "cmdScanPause";
            toolTipTitleItem11.Text = "Pause";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Pause the running scan (click again to resume).";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.cmdScanPause.SuperTip = superToolTip11;
            this.cmdScanPause.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdResultsFilter
            // 
            this.cmdResultsFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.cmdResultsFilter.Caption = "Filter";
            this.cmdResultsFilter.DropDownControl = this.popResultsFilter;
            this.cmdResultsFilter.Id = 11;
            this.cmdResultsFilter.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsFilter.LargeGlyph")));
            this.cmdResultsFilter.Name = "cmdResultsFilter";
            this.cmdResultsFilter.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem12.Text = "Filter Results";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Create filters to apply to the results.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.cmdResultsFilter.SuperTip = superToolTip12;
            this.cmdResultsFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // popResultsFilter
            // 
            this.popResultsFilter.ItemLinks.Add(this.cmdResultsFilterClear);
            this.popResultsFilter.Name = "popResultsFilter";
            this.popResultsFilter.Ribbon = this.ribbonMain;
            // 
            // cmdResultsFilterClear
            // 
            this.cmdResultsFilterClear.Caption = "Clear Filters";
            this.cmdResultsFilterClear.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsFilterClear.Glyph")));
            this.cmdResultsFilterClear.Id = 32;
            this.cmdResultsFilterClear.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsFilterClear.LargeGlyph")));
            this.cmdResultsFilterClear.Name = "cmdResultsFilterClear";
            toolTipTitleItem13.Text = "Clear Filters";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Clear filters from results (show all results).";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.cmdResultsFilterClear.SuperTip = superToolTip13;
            this.cmdResultsFilterClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdResultsFind
            // 
            this.cmdResultsFind.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.cmdResultsFind.Caption = "Find";
            this.cmdResultsFind.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsFind.Glyph")));
            this.cmdResultsFind.Id = 12;
            this.cmdResultsFind.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsFind.LargeGlyph")));
            this.cmdResultsFind.Name = "cmdResultsFind";
            toolTipTitleItem14.Text = "Find";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Display the Find panel to search and filter results using a keyword or phrase.\r\n\r\nUse quotes for an exact phrase match e.g. \"My Documents\"";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.cmdResultsFind.SuperTip = superToolTip14;
            this.cmdResultsFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdResultsLoad
            // 
            this.cmdResultsLoad.Caption = "Load";
            this.cmdResultsLoad.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsLoad.Glyph")));
            this.cmdResultsLoad.Id = 13;
            this.cmdResultsLoad.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsLoad.LargeGlyph")));
            this.cmdResultsLoad.Name = "cmdResultsLoad";
            toolTipTitleItem15.Text = "Load";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Load previously saved scan results.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.cmdResultsLoad.SuperTip = superToolTip15;
            this.cmdResultsLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdResultsClear
            // 
            this.cmdResultsClear.Caption = "Clear";
            this.cmdResultsClear.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsClear.Glyph")));
            this.cmdResultsClear.Id = 15;
            this.cmdResultsClear.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsClear.LargeGlyph")));
            this.cmdResultsClear.Name = "cmdResultsClear";
            toolTipTitleItem16.Text = "Clear";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Clear existing scan results and log entries.";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.cmdResultsClear.SuperTip = superToolTip16;
            this.cmdResultsClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdResultsPrint
            // 
            this.cmdResultsPrint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.cmdResultsPrint.Caption = "Print";
            this.cmdResultsPrint.DropDownControl = this.popResultsPrint;
            this.cmdResultsPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsPrint.Glyph")));
            this.cmdResultsPrint.Id = 16;
            this.cmdResultsPrint.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsPrint.LargeGlyph")));
            this.cmdResultsPrint.Name = "cmdResultsPrint";
            toolTipTitleItem17.Text = "Print";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Display a print preview of the results.";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.cmdResultsPrint.SuperTip = superToolTip17;
            this.cmdResultsPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // popResultsPrint
            // 
            this.popResultsPrint.ItemLinks.Add(this.cmdResultsPrintQuick);
            this.popResultsPrint.ItemLinks.Add(this.cmdResultsPrintPreview);
            this.popResultsPrint.ItemLinks.Add(this.cmdResultsPrintDialog);
            this.popResultsPrint.Name = "popResultsPrint";
            this.popResultsPrint.Ribbon = this.ribbonMain;
            // 
            // cmdResultsPrintQuick
            // 
            this.cmdResultsPrintQuick.Caption = "Quick Print";
            this.cmdResultsPrintQuick.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsPrintQuick.Glyph")));
            this.cmdResultsPrintQuick.Id = 29;
            this.cmdResultsPrintQuick.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsPrintQuick.LargeGlyph")));
            this.cmdResultsPrintQuick.Name = "cmdResultsPrintQuick";
            toolTipTitleItem18.Text = "Quick Print";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Print results immediately to the default printer.";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.cmdResultsPrintQuick.SuperTip = superToolTip18;
            this.cmdResultsPrintQuick.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdResultsPrintPreview
            // 
            this.cmdResultsPrintPreview.Caption = "Print Preview...";
            this.cmdResultsPrintPreview.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsPrintPreview.Glyph")));
            this.cmdResultsPrintPreview.Id = 30;
            this.cmdResultsPrintPreview.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsPrintPreview.LargeGlyph")));
            this.cmdResultsPrintPreview.Name = "cmdResultsPrintPreview";
            toolTipTitleItem19.Text = "Print Preview...";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Display a print preview of the results.";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipItem19);
            this.cmdResultsPrintPreview.SuperTip = superToolTip19;
            this.cmdResultsPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdResultsPrintDialog
            // 
            this.cmdResultsPrintDialog.Caption = "Print (via system dialog)...";
            this.cmdResultsPrintDialog.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsPrintDialog.Glyph")));
            this.cmdResultsPrintDialog.Id = 31;
            this.cmdResultsPrintDialog.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdResultsPrintDialog.LargeGlyph")));
            this.cmdResultsPrintDialog.Name = "cmdResultsPrintDialog";
            toolTipTitleItem20.Text = "Print (via system dialog)...";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Print results via the standard system print dialog.";
            superToolTip20.Items.Add(toolTipTitleItem20);
            superToolTip20.Items.Add(toolTipItem20);
            this.cmdResultsPrintDialog.SuperTip = superToolTip20;
            this.cmdResultsPrintDialog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdLayoutGridColumnChooser
            // 
            this.cmdLayoutGridColumnChooser.Caption = "Columns";
            this.cmdLayoutGridColumnChooser.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdLayoutGridColumnChooser.Glyph")));
            this.cmdLayoutGridColumnChooser.Id = 17;
            this.cmdLayoutGridColumnChooser.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdLayoutGridColumnChooser.LargeGlyph")));
            this.cmdLayoutGridColumnChooser.Name = "cmdLayoutGridColumnChooser";
            toolTipTitleItem21.Text = "Columns";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Choose which columns to view in the results grid.";
            superToolTip21.Items.Add(toolTipTitleItem21);
            superToolTip21.Items.Add(toolTipItem21);
            this.cmdLayoutGridColumnChooser.SuperTip = superToolTip21;
            this.cmdLayoutGridColumnChooser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdLayoutFeaturesGrid_BestFit
            // 
            this.cmdLayoutFeaturesGrid_BestFit.Caption = "Best Fit All Columns";
            this.cmdLayoutFeaturesGrid_BestFit.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdLayoutFeaturesGrid_BestFit.Glyph")));
            this.cmdLayoutFeaturesGrid_BestFit.Id = 18;
            this.cmdLayoutFeaturesGrid_BestFit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdLayoutFeaturesGrid_BestFit.LargeGlyph")));
            this.cmdLayoutFeaturesGrid_BestFit.Name = "cmdLayoutFeaturesGrid_BestFit";
            toolTipTitleItem22.Text = "Best Fit All Columns";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Auto-size column widths to best fit the data they contain.";
            superToolTip22.Items.Add(toolTipTitleItem22);
            superToolTip22.Items.Add(toolTipItem22);
            this.cmdLayoutFeaturesGrid_BestFit.SuperTip = superToolTip22;
            this.cmdLayoutFeaturesGrid_BestFit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem14.Caption = "Features";
            this.barButtonItem14.DropDownControl = this.popLayoutFeatures;
            this.barButtonItem14.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem14.Glyph")));
            this.barButtonItem14.Id = 19;
            this.barButtonItem14.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem14.LargeGlyph")));
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // popLayoutFeatures
            // 
            this.popLayoutFeatures.ItemLinks.Add(this.cmdLayoutFeaturesGrid_BestFit);
            this.popLayoutFeatures.ItemLinks.Add(this.cmdLayoutFeaturesGrid_AutoSize, true);
            this.popLayoutFeatures.ItemLinks.Add(this.cmdLayoutFeaturesGrid_GroupBy);
            this.popLayoutFeatures.ItemLinks.Add(this.cmdLayoutFeaturesGrid_AutoFilter);
            this.popLayoutFeatures.Name = "popLayoutFeatures";
            this.popLayoutFeatures.Ribbon = this.ribbonMain;
            // 
            // cmdLayoutFeaturesGrid_AutoSize
            // 
            this.cmdLayoutFeaturesGrid_AutoSize.Caption = "AutoSize Columns";
            this.cmdLayoutFeaturesGrid_AutoSize.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdLayoutFeaturesGrid_AutoSize.Glyph")));
            this.cmdLayoutFeaturesGrid_AutoSize.Id = 1;
            this.cmdLayoutFeaturesGrid_AutoSize.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdLayoutFeaturesGrid_AutoSize.LargeGlyph")));
            this.cmdLayoutFeaturesGrid_AutoSize.Name = "cmdLayoutFeaturesGrid_AutoSize";
            this.cmdLayoutFeaturesGrid_AutoSize.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdLayoutFeaturesGrid_GroupBy
            // 
            this.cmdLayoutFeaturesGrid_GroupBy.Caption = "Show Group By box";
            this.cmdLayoutFeaturesGrid_GroupBy.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdLayoutFeaturesGrid_GroupBy.Glyph")));
            this.cmdLayoutFeaturesGrid_GroupBy.Id = 2;
            this.cmdLayoutFeaturesGrid_GroupBy.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdLayoutFeaturesGrid_GroupBy.LargeGlyph")));
            this.cmdLayoutFeaturesGrid_GroupBy.Name = "cmdLayoutFeaturesGrid_GroupBy";
            this.cmdLayoutFeaturesGrid_GroupBy.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdLayoutFeaturesGrid_AutoFilter
            // 
            this.cmdLayoutFeaturesGrid_AutoFilter.Caption = "Show AutoFilter row";
            this.cmdLayoutFeaturesGrid_AutoFilter.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdLayoutFeaturesGrid_AutoFilter.Glyph")));
            this.cmdLayoutFeaturesGrid_AutoFilter.Id = 3;
            this.cmdLayoutFeaturesGrid_AutoFilter.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdLayoutFeaturesGrid_AutoFilter.LargeGlyph")));
            this.cmdLayoutFeaturesGrid_AutoFilter.Name = "cmdLayoutFeaturesGrid_AutoFilter";
            this.cmdLayoutFeaturesGrid_AutoFilter.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdHelpRegister
            // 
            this.cmdHelpRegister.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.cmdHelpRegister.Caption = "Register";
            this.cmdHelpRegister.DropDownControl = this.popHelpRegister;
            this.cmdHelpRegister.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdHelpRegister.Glyph")));
            this.cmdHelpRegister.Id = 20;
            this.cmdHelpRegister.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdHelpRegister.LargeGlyph")));
            this.cmdHelpRegister.Name = "cmdHelpRegister";
            toolTipTitleItem23.Text = "Register";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Purchase a licence to activate the full version of DriveScan.";
            superToolTip23.Items.Add(toolTipTitleItem23);
            superToolTip23.Items.Add(toolTipItem23);
            this.cmdHelpRegister.SuperTip = superToolTip23;
            this.cmdHelpRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // popHelpRegister
            // 
            this.popHelpRegister.ItemLinks.Add(this.cmdHelpRegisterBuy);
            this.popHelpRegister.ItemLinks.Add(this.cmdHelpRegisterLicence);
            this.popHelpRegister.Name = "popHelpRegister";
            this.popHelpRegister.Ribbon = this.ribbonMain;
            // 
            // cmdHelpRegisterBuy
            // 
            this.cmdHelpRegisterBuy.Caption = "Buy a License";
            this.cmdHelpRegisterBuy.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdHelpRegisterBuy.Glyph")));
            this.cmdHelpRegisterBuy.Id = 6;
            this.cmdHelpRegisterBuy.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdHelpRegisterBuy.LargeGlyph")));
            this.cmdHelpRegisterBuy.Name = "cmdHelpRegisterBuy";
            toolTipTitleItem24.Text = "Buy a Licence";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Buy a DriveScan license securely online.";
            superToolTip24.Items.Add(toolTipTitleItem24);
            superToolTip24.Items.Add(toolTipItem24);
            this.cmdHelpRegisterBuy.SuperTip = superToolTip24;
            this.cmdHelpRegisterBuy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdHelpRegisterLicence
            // 
            this.cmdHelpRegisterLicence.Caption = "Enter License Key";
            this.cmdHelpRegisterLicence.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdHelpRegisterLicence.Glyph")));
            this.cmdHelpRegisterLicence.Id = 7;
            this.cmdHelpRegisterLicence.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdHelpRegisterLicence.LargeGlyph")));
            this.cmdHelpRegisterLicence.Name = "cmdHelpRegisterLicence";
            toolTipTitleItem25.Text = "Enter License Key";
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Display the license activation screen.";
            superToolTip25.Items.Add(toolTipTitleItem25);
            superToolTip25.Items.Add(toolTipItem25);
            this.cmdHelpRegisterLicence.SuperTip = superToolTip25;
            this.cmdHelpRegisterLicence.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdHelpUserGuide
            // 
            this.cmdHelpUserGuide.Caption = "Help";
            this.cmdHelpUserGuide.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdHelpUserGuide.Glyph")));
            this.cmdHelpUserGuide.Id = 21;
            this.cmdHelpUserGuide.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdHelpUserGuide.LargeGlyph")));
            this.cmdHelpUserGuide.Name = "cmdHelpUserGuide";
            this.cmdHelpUserGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdSelectionRecycle
            // 
            this.cmdSelectionRecycle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.cmdSelectionRecycle.Caption = "Recycle";
            this.cmdSelectionRecycle.DropDownControl = this.popSelectionRecycle;
            this.cmdSelectionRecycle.Glyph = global::SybeFen.Properties.Resources.bin_recycle;
            this.cmdSelectionRecycle.Id = 22;
            this.cmdSelectionRecycle.LargeGlyph = global::SybeFen.Properties.Resources.bin_recycle1;
            this.cmdSelectionRecycle.Name = "cmdSelectionRecycle";
            toolTipTitleItem26.Text = "Recycle";
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Move all selected items to the Recycle Bin.\r\n\r\nItems which cannot be stored in the recycle bin will remain where they are.";
            superToolTip26.Items.Add(toolTipTitleItem26);
            superToolTip26.Items.Add(toolTipItem26);
            this.cmdSelectionRecycle.SuperTip = superToolTip26;
            this.cmdSelectionRecycle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // popSelectionRecycle
            // 
            this.popSelectionRecycle.ItemLinks.Add(this.cmdSelectionRecycleRecycle);
            this.popSelectionRecycle.ItemLinks.Add(this.cmdSelectionRecycleDelete);
            this.popSelectionRecycle.Name = "popSelectionRecycle";
            this.popSelectionRecycle.Ribbon = this.ribbonMain;
            // 
            // cmdSelectionRecycleRecycle
            // 
            this.cmdSelectionRecycleRecycle.Caption = "Send to Recycle Bin";
            this.cmdSelectionRecycleRecycle.Glyph = global::SybeFen.Properties.Resources.bin_recycle;
            this.cmdSelectionRecycleRecycle.Id = 10;
            this.cmdSelectionRecycleRecycle.LargeGlyph = global::SybeFen.Properties.Resources.bin_recycle1;
            this.cmdSelectionRecycleRecycle.Name = "cmdSelectionRecycleRecycle";
            toolTipTitleItem27.Text = "Send to Recycle Bin";
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = "Move all selected items to the Recycle Bin.\r\n\r\nItems which cannot be stored in the recycle bin will remain where they are.";
            superToolTip27.Items.Add(toolTipTitleItem27);
            superToolTip27.Items.Add(toolTipItem27);
            this.cmdSelectionRecycleRecycle.SuperTip = superToolTip27;
            this.cmdSelectionRecycleRecycle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdSelectionRecycleDelete
            // 
            this.cmdSelectionRecycleDelete.Caption = "Delete Permanently";
            this.cmdSelectionRecycleDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdSelectionRecycleDelete.Glyph")));
            this.cmdSelectionRecycleDelete.Id = 34;
            this.cmdSelectionRecycleDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdSelectionRecycleDelete.LargeGlyph")));
            this.cmdSelectionRecycleDelete.Name = "cmdSelectionRecycleDelete";
            toolTipTitleItem28.Text = "Delete Permanently";
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "Permanently and irrevocably delete all selected files or folders.\r\n\r\nEnsure all files are safely backed up and can be restored before performing bulk delete operations.";
            superToolTip28.Items.Add(toolTipTitleItem28);
            superToolTip28.Items.Add(toolTipItem28);
            this.cmdSelectionRecycleDelete.SuperTip = superToolTip28;
            this.cmdSelectionRecycleDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdSelectionRelocate
            // 
            this.cmdSelectionRelocate.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.cmdSelectionRelocate.Caption = "Copy";
            this.cmdSelectionRelocate.DropDownControl = this.popSelectionRelocate;
            this.cmdSelectionRelocate.Glyph = global::SybeFen.Properties.Resources.copy_files_folders16x16;
            this.cmdSelectionRelocate.Id = 23;
            this.cmdSelectionRelocate.LargeGlyph = global::SybeFen.Properties.Resources.copy_files_folders32x32;
            this.cmdSelectionRelocate.Name = "cmdSelectionRelocate";
            toolTipTitleItem29.Text = "Copy";
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "Creates a copy of each selected items in a new location leaving the originals where they are.";
            superToolTip29.Items.Add(toolTipTitleItem29);
            superToolTip29.Items.Add(toolTipItem29);
            this.cmdSelectionRelocate.SuperTip = superToolTip29;
            this.cmdSelectionRelocate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // popSelectionRelocate
            // 
            this.popSelectionRelocate.ItemLinks.Add(this.cmdSelectionCopy);
            this.popSelectionRelocate.ItemLinks.Add(this.cmdSelectionMove);
            this.popSelectionRelocate.Name = "popSelectionRelocate";
            this.popSelectionRelocate.Ribbon = this.ribbonMain;
            // 
            // cmdSelectionCopy
            // 
            this.cmdSelectionCopy.Caption = "Copy";
            this.cmdSelectionCopy.Glyph = global::SybeFen.Properties.Resources.copy_files_folders16x16;
            this.cmdSelectionCopy.Id = 9;
            this.cmdSelectionCopy.LargeGlyph = global::SybeFen.Properties.Resources.copy_files_folders32x32;
            this.cmdSelectionCopy.Name = "cmdSelectionCopy";
            toolTipTitleItem30.Text = "Copy";
            toolTipItem30.LeftIndent = 6;
            toolTipItem30.Text = "Copy the selected items to a new location.";
            superToolTip30.Items.Add(toolTipTitleItem30);
            superToolTip30.Items.Add(toolTipItem30);
            this.cmdSelectionCopy.SuperTip = superToolTip30;
            this.cmdSelectionCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdSelectionMove
            // 
            this.cmdSelectionMove.Caption = "Move";
            this.cmdSelectionMove.Glyph = global::SybeFen.Properties.Resources.move_to_folder_16x16;
            this.cmdSelectionMove.Id = 8;
            this.cmdSelectionMove.LargeGlyph = global::SybeFen.Properties.Resources.move_to_folder32x32;
            this.cmdSelectionMove.Name = "cmdSelectionMove";
            toolTipTitleItem31.Text = "Move";
            toolTipItem31.LeftIndent = 6;
            toolTipItem31.Text = "Moves all selected items to a new location and deletes the original file.\r\n\r\nEnsure all files are safely backed up before performing bulk move operations.";
            superToolTip31.Items.Add(toolTipTitleItem31);
            superToolTip31.Items.Add(toolTipItem31);
            this.cmdSelectionMove.SuperTip = superToolTip31;
            this.cmdSelectionMove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdSelectionZIP
            // 
            this.cmdSelectionZIP.Caption = "ZIP";
            this.cmdSelectionZIP.Id = 24;
            this.cmdSelectionZIP.LargeGlyph = global::SybeFen.Properties.Resources.compress;
            this.cmdSelectionZIP.Name = "cmdSelectionZIP";
            toolTipTitleItem32.Text = "ZIP";
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Export the selected items to a compressed ZIP file.";
            superToolTip32.Items.Add(toolTipTitleItem32);
            superToolTip32.Items.Add(toolTipItem32);
            this.cmdSelectionZIP.SuperTip = superToolTip32;
            this.cmdSelectionZIP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdPopGridRescanFromHere
            // 
            this.cmdPopGridRescanFromHere.Caption = "Rescan from here";
            this.cmdPopGridRescanFromHere.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdPopGridRescanFromHere.Glyph")));
            this.cmdPopGridRescanFromHere.Id = 11;
            this.cmdPopGridRescanFromHere.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdPopGridRescanFromHere.LargeGlyph")));
            this.cmdPopGridRescanFromHere.Name = "cmdPopGridRescanFromHere";
            this.cmdPopGridRescanFromHere.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdSelectionRename
            // 
            this.cmdSelectionRename.Caption = "Bulk\r\nRename";
            this.cmdSelectionRename.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdSelectionRename.Glyph")));
            this.cmdSelectionRename.Id = 12;
            this.cmdSelectionRename.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdSelectionRename.LargeGlyph")));
            this.cmdSelectionRename.Name = "cmdSelectionRename";
            toolTipTitleItem33.Text = "Bulk Rename";
            toolTipItem33.LeftIndent = 6;
            toolTipItem33.Text = "Bulk rename all selected files.";
            superToolTip33.Items.Add(toolTipTitleItem33);
            superToolTip33.Items.Add(toolTipItem33);
            this.cmdSelectionRename.SuperTip = superToolTip33;
            this.cmdSelectionRename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // cmdPopGridOpenFolder
            // 
            this.cmdPopGridOpenFolder.Caption = "Open Folder(s)";
            this.cmdPopGridOpenFolder.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdPopGridOpenFolder.Glyph")));
            this.cmdPopGridOpenFolder.Id = 13;
            this.cmdPopGridOpenFolder.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdPopGridOpenFolder.LargeGlyph")));
            this.cmdPopGridOpenFolder.Name = "cmdPopGridOpenFolder";
            this.cmdPopGridOpenFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonMain_ItemClick);
            // 
            // ribPageHome
            // 
            this.ribPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupSettings,
            this.pageGroupScanning,
            this.pageGroupFind,
            this.pageGroupResults,
            this.pageGroupLayout,
            this.pageGroupSelection,
            this.pageGroupHelp});
            this.ribPageHome.Name = "ribPageHome";
            this.ribPageHome.Text = "Home";
            // 
            // pageGroupSettings
            // 
            this.pageGroupSettings.ItemLinks.Add(this.cmdApplicationOptions);
            this.pageGroupSettings.Name = "pageGroupSettings";
            // 
            // pageGroupScanning
            // 
            this.pageGroupScanning.ItemLinks.Add(this.cmdScanStart);
            this.pageGroupScanning.ItemLinks.Add(this.cmdScanStop);
            this.pageGroupScanning.ItemLinks.Add(this.cmdScanPause, true);
            this.pageGroupScanning.Name = "pageGroupScanning";
            this.pageGroupScanning.Text = "Scan";
            // 
            // pageGroupFind
            // 
            this.pageGroupFind.ItemLinks.Add(this.cmdResultsFind);
            this.pageGroupFind.ItemLinks.Add(this.cmdResultsFilter);
            this.pageGroupFind.Name = "pageGroupFind";
            this.pageGroupFind.Text = "Find";
            // 
            // pageGroupResults
            // 
            this.pageGroupResults.Glyph = ((System.Drawing.Image)(resources.GetObject("pageGroupResults.Glyph")));
            this.pageGroupResults.ItemLinks.Add(this.cmdResultsLoad);
            this.pageGroupResults.ItemLinks.Add(this.cmdResultsSave);
            this.pageGroupResults.ItemLinks.Add(this.cmdResultsClear, true);
            this.pageGroupResults.ItemLinks.Add(this.cmdResultsExport);
            this.pageGroupResults.ItemLinks.Add(this.cmdResultsPrint);
            this.pageGroupResults.Name = "pageGroupResults";
            this.pageGroupResults.Text = "Results";
            // 
            // pageGroupLayout
            // 
            this.pageGroupLayout.ItemLinks.Add(this.cmdLayoutGridColumnChooser);
            this.pageGroupLayout.ItemLinks.Add(this.barButtonItem14, true);
            this.pageGroupLayout.Name = "pageGroupLayout";
            this.pageGroupLayout.Text = "Grid Layout";
            // 
            // pageGroupSelection
            // 
            this.pageGroupSelection.ItemLinks.Add(this.cmdSelectionOpen);
            this.pageGroupSelection.ItemLinks.Add(this.cmdSelectionRecycle);
            this.pageGroupSelection.ItemLinks.Add(this.cmdSelectionRelocate, true);
            this.pageGroupSelection.ItemLinks.Add(this.cmdSelectionZIP);
            this.pageGroupSelection.ItemLinks.Add(this.cmdSelectionRename, true);
            this.pageGroupSelection.Name = "pageGroupSelection";
            this.pageGroupSelection.Text = "Selection";
            // 
            // pageGroupHelp
            // 
            this.pageGroupHelp.ItemLinks.Add(this.cmdHelpRegister);
            this.pageGroupHelp.ItemLinks.Add(this.cmdHelpUserGuide);
            this.pageGroupHelp.Name = "pageGroupHelp";
            this.pageGroupHelp.Text = "Help";
            // 
            // repositoryItemMRUEdit1
            // 
            this.repositoryItemMRUEdit1.AutoHeight = false;
            this.repositoryItemMRUEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEdit1.Items.AddRange(new object[] {
            "*.*",
            "*.png;*.jpg"});
            this.repositoryItemMRUEdit1.Name = "repositoryItemMRUEdit1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prbProgress,
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 621);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1088, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // prbProgress
            // 
            this.prbProgress.Name = "prbProgress";
            this.prbProgress.Size = new System.Drawing.Size(100, 16);
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(39, 17);
            this.lblStatus.Text = "Ready";
            // 
            // grdGridItems
            // 
            this.grdGridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGridItems.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdGridItems.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdGridItems.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdGridItems.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdGridItems.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdGridItems.Location = new System.Drawing.Point(0, 0);
            this.grdGridItems.MainView = this.grdGridItemsView;
            this.grdGridItems.Name = "grdGridItems";
            this.grdGridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.grdGridItems.Size = new System.Drawing.Size(855, 404);
            this.grdGridItems.TabIndex = 7;
            this.grdGridItems.UseEmbeddedNavigator = true;
            this.grdGridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdGridItemsView});
            // 
            // grdGridItemsView
            // 
            this.grdGridItemsView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.grdGridItemsView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdGridItemsView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.grdGridItemsView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdGridItemsView.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.grdGridItemsView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdGridItemsView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grdGridItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemID,
            this.colFileIcon,
            this.colFileName,
            this.colFileDirectoryName,
            this.colFileFullName,
            this.colFileExtension,
            this.colFileCreationTime,
            this.colFileLastWriteTime,
            this.colFileLastAccessTime,
            this.colFileIsReadOnly,
            this.colFileLength_b,
            this.colFileLength_kb,
            this.colFileLength_mb});
            this.grdGridItemsView.GridControl = this.grdGridItems;
            this.grdGridItemsView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FileLength", this.colFileLength_b, "{0:n0} bytes"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FileLength_kb", this.colFileLength_kb, "{0:n0} KB"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FileLength_mb", this.colFileLength_mb, "{0:n0} MB"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "FileExtension", this.colFileExtension, "Count={0:n0}")});
            this.grdGridItemsView.Name = "grdGridItemsView";
            this.grdGridItemsView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdGridItemsView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdGridItemsView.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdGridItemsView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.grdGridItemsView.OptionsMenu.ShowConditionalFormattingItem = true;
            this.grdGridItemsView.OptionsSelection.MultiSelect = true;
            this.grdGridItemsView.OptionsView.ShowAutoFilterRow = true;
            this.grdGridItemsView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdGridItemsView_CustomRowCellEdit);
            this.grdGridItemsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grdGridItemsView_PopupMenuShowing);
            this.grdGridItemsView.ShowCustomizationForm += new System.EventHandler(this.grdGridItemsView_ShowCustomizationForm);
            this.grdGridItemsView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdGridItemsView_ValidateRow);
            this.grdGridItemsView.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.grdGridItemsView_PrintInitialize);
            this.grdGridItemsView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdGridItemsView_KeyDown);
            this.grdGridItemsView.DoubleClick += new System.EventHandler(this.grdGridItemsView_DoubleClick);
            // 
            // colItemID
            // 
            this.colItemID.Caption = "ID";
            this.colItemID.FieldName = "Id";
            this.colItemID.Name = "colItemID";
            this.colItemID.OptionsColumn.AllowEdit = false;
            this.colItemID.OptionsColumn.ReadOnly = true;
            this.colItemID.OptionsFilter.AllowFilter = false;
            this.colItemID.Width = 33;
            // 
            // colFileIcon
            // 
            this.colFileIcon.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colFileIcon.FieldName = "FileIcon";
            this.colFileIcon.Name = "colFileIcon";
            this.colFileIcon.OptionsColumn.AllowEdit = false;
            this.colFileIcon.OptionsColumn.AllowMove = false;
            this.colFileIcon.OptionsColumn.AllowSize = false;
            this.colFileIcon.OptionsColumn.FixedWidth = true;
            this.colFileIcon.OptionsColumn.ReadOnly = true;
            this.colFileIcon.OptionsColumn.ShowCaption = false;
            this.colFileIcon.OptionsFilter.AllowAutoFilter = false;
            this.colFileIcon.OptionsFilter.AllowFilter = false;
            this.colFileIcon.Visible = true;
            this.colFileIcon.VisibleIndex = 0;
            this.colFileIcon.Width = 21;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.InitialImage = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit1.InitialImage")));
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colFileName
            // 
            this.colFileName.Caption = "Name";
            this.colFileName.FieldName = "FileName";
            this.colFileName.Name = "colFileName";
            this.colFileName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colFileName.Visible = true;
            this.colFileName.VisibleIndex = 1;
            this.colFileName.Width = 171;
            // 
            // colFileDirectoryName
            // 
            this.colFileDirectoryName.AppearanceCell.Options.UseTextOptions = true;
            this.colFileDirectoryName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
            this.colFileDirectoryName.Caption = "Path";
            this.colFileDirectoryName.FieldName = "FileDirectoryName";
            this.colFileDirectoryName.Name = "colFileDirectoryName";
            this.colFileDirectoryName.OptionsColumn.AllowEdit = false;
            this.colFileDirectoryName.OptionsColumn.ReadOnly = true;
            this.colFileDirectoryName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colFileDirectoryName.Visible = true;
            this.colFileDirectoryName.VisibleIndex = 2;
            this.colFileDirectoryName.Width = 425;
            // 
            // colFileFullName
            // 
            this.colFileFullName.Caption = "Full Name";
            this.colFileFullName.FieldName = "FileFullName";
            this.colFileFullName.Name = "colFileFullName";
            this.colFileFullName.OptionsColumn.AllowEdit = false;
            this.colFileFullName.OptionsColumn.ReadOnly = true;
            this.colFileFullName.OptionsFilter.AllowFilter = false;
            this.colFileFullName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // colFileExtension
            // 
            this.colFileExtension.Caption = "Extension";
            this.colFileExtension.FieldName = "FileExtension";
            this.colFileExtension.Name = "colFileExtension";
            this.colFileExtension.OptionsColumn.AllowEdit = false;
            this.colFileExtension.OptionsColumn.ReadOnly = true;
            this.colFileExtension.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colFileExtension.Visible = true;
            this.colFileExtension.VisibleIndex = 3;
            this.colFileExtension.Width = 71;
            // 
            // colFileCreationTime
            // 
            this.colFileCreationTime.Caption = "Created";
            this.colFileCreationTime.FieldName = "FileCreationTime";
            this.colFileCreationTime.Name = "colFileCreationTime";
            this.colFileCreationTime.OptionsColumn.AllowEdit = false;
            this.colFileCreationTime.OptionsColumn.ReadOnly = true;
            // 
            // colFileLastWriteTime
            // 
            this.colFileLastWriteTime.Caption = "Last Modified";
            this.colFileLastWriteTime.FieldName = "FileLastWriteTime";
            this.colFileLastWriteTime.Name = "colFileLastWriteTime";
            this.colFileLastWriteTime.OptionsColumn.AllowEdit = false;
            this.colFileLastWriteTime.OptionsColumn.ReadOnly = true;
            this.colFileLastWriteTime.Visible = true;
            this.colFileLastWriteTime.VisibleIndex = 4;
            // 
            // colFileLastAccessTime
            // 
            this.colFileLastAccessTime.Caption = "Last Accessed";
            this.colFileLastAccessTime.FieldName = "FileLastAccessTime";
            this.colFileLastAccessTime.Name = "colFileLastAccessTime";
            this.colFileLastAccessTime.OptionsColumn.AllowEdit = false;
            this.colFileLastAccessTime.OptionsColumn.ReadOnly = true;
            this.colFileLastAccessTime.Width = 71;
            // 
            // colFileIsReadOnly
            // 
            this.colFileIsReadOnly.Caption = "Read Only";
            this.colFileIsReadOnly.FieldName = "FileIsReadOnly";
            this.colFileIsReadOnly.Name = "colFileIsReadOnly";
            this.colFileIsReadOnly.OptionsColumn.AllowEdit = false;
            this.colFileIsReadOnly.OptionsColumn.ReadOnly = true;
            // 
            // colFileLength_b
            // 
            this.colFileLength_b.Caption = "Size (bytes)";
            this.colFileLength_b.DisplayFormat.FormatString = "n0";
            this.colFileLength_b.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFileLength_b.FieldName = "FileLength";
            this.colFileLength_b.Name = "colFileLength_b";
            this.colFileLength_b.OptionsColumn.AllowEdit = false;
            this.colFileLength_b.OptionsColumn.ReadOnly = true;
            // 
            // colFileLength_kb
            // 
            this.colFileLength_kb.Caption = "Size (KB)";
            this.colFileLength_kb.DisplayFormat.FormatString = "n0";
            this.colFileLength_kb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFileLength_kb.FieldName = "FileLength_kb";
            this.colFileLength_kb.Name = "colFileLength_kb";
            this.colFileLength_kb.OptionsColumn.AllowEdit = false;
            this.colFileLength_kb.OptionsColumn.ReadOnly = true;
            this.colFileLength_kb.UnboundExpression = "[FileLength] / 1000";
            this.colFileLength_kb.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colFileLength_kb.Visible = true;
            this.colFileLength_kb.VisibleIndex = 5;
            this.colFileLength_kb.Width = 80;
            // 
            // colFileLength_mb
            // 
            this.colFileLength_mb.Caption = "Size (MB)";
            this.colFileLength_mb.DisplayFormat.FormatString = "n1";
            this.colFileLength_mb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFileLength_mb.FieldName = "FileLength_mb";
            this.colFileLength_mb.Name = "colFileLength_mb";
            this.colFileLength_mb.OptionsColumn.AllowEdit = false;
            this.colFileLength_mb.OptionsColumn.ReadOnly = true;
            this.colFileLength_mb.UnboundExpression = "ToDecimal([FileLength]) / 1000000";
            this.colFileLength_mb.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // ctlFolderPath
            // 
            this.ctlFolderPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlFolderPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.ctlFolderPath.BorderStyle = LogicNP.ShComboBoxControl.BorderStyles.FixedSingle;
            this.ctlFolderPath.DropDownLines = 12;
            this.ctlFolderPath.FolderView = this.ctlFolderView;
            this.ctlFolderPath.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlFolderPath.Location = new System.Drawing.Point(171, 5);
            this.ctlFolderPath.Name = "ctlFolderPath";
            this.ctlFolderPath.ShowFullPath = true;
            this.ctlFolderPath.ShowVirtualFolders = false;
            this.ctlFolderPath.Size = new System.Drawing.Size(587, 22);
            this.ctlFolderPath.TabIndex = 8;
            // 
            // ctlFolderView
            // 
            this.ctlFolderView.BorderStyle = LogicNP.FolderViewControl.BorderStyles.None;
            this.ctlFolderView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFolderView.EnableVistaTheme = false;
            this.ctlFolderView.Indent = 20;
            this.ctlFolderView.LineColor = System.Drawing.Color.LightSlateGray;
            this.ctlFolderView.Location = new System.Drawing.Point(3, 3);
            this.ctlFolderView.Name = "ctlFolderView";
            this.ctlFolderView.NodeHeight = 20;
            this.ctlFolderView.ShowSpecialFolders = false;
            this.ctlFolderView.Size = new System.Drawing.Size(208, 423);
            this.ctlFolderView.TabIndex = 0;
            this.ctlFolderView.Text = "folderView1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Location = new System.Drawing.Point(4, 2);
            this.splitContainerControl2.LookAndFeel.SkinName = "VS2010";
            this.splitContainerControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.cmbItemScanType);
            this.splitContainerControl2.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl2.Panel1.Controls.Add(this.lblStartingFilePath);
            this.splitContainerControl2.Panel1.Controls.Add(this.ctlFolderPath);
            this.splitContainerControl2.Panel1.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.chkItemScanSubFolders);
            this.splitContainerControl2.Panel2.Controls.Add(this.mruItemScanExtensions);
            this.splitContainerControl2.Panel2.MinSize = 250;
            this.splitContainerControl2.Panel2.Padding = new System.Windows.Forms.Padding(2, 0, 4, 0);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1080, 36);
            this.splitContainerControl2.SplitterPosition = 310;
            this.splitContainerControl2.TabIndex = 11;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // cmbItemScanType
            // 
            this.cmbItemScanType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbItemScanType.EditValue = "0";
            this.cmbItemScanType.Location = new System.Drawing.Point(61, 5);
            this.cmbItemScanType.MenuManager = this.ribbonMain;
            this.cmbItemScanType.Name = "cmbItemScanType";
            this.cmbItemScanType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbItemScanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbItemScanType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Files", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Folders", "1", 1)});
            this.cmbItemScanType.Properties.SmallImages = this.imgImageCollection;
            this.cmbItemScanType.Size = new System.Drawing.Size(88, 22);
            this.cmbItemScanType.TabIndex = 11;
            this.cmbItemScanType.SelectedIndexChanged += new System.EventHandler(this.cmbItemScanType_SelectedIndexChanged);
            // 
            // imgImageCollection
            // 
            this.imgImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgImageCollection.ImageStream")));
            this.imgImageCollection.InsertGalleryImage("textbox_16x16.png", "images/content/textbox_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/content/textbox_16x16.png"), 0);
            this.imgImageCollection.Images.SetKeyName(0, "textbox_16x16.png");
            this.imgImageCollection.InsertGalleryImage("open_16x16.png", "images/actions/open_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/open_16x16.png"), 1);
            this.imgImageCollection.Images.SetKeyName(1, "open_16x16.png");
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(155, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(10, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "in";
            // 
            // lblStartingFilePath
            // 
            this.lblStartingFilePath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartingFilePath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStartingFilePath.Location = new System.Drawing.Point(6, 9);
            this.lblStartingFilePath.Name = "lblStartingFilePath";
            this.lblStartingFilePath.Size = new System.Drawing.Size(49, 13);
            this.lblStartingFilePath.TabIndex = 9;
            this.lblStartingFilePath.Text = "Scan for:";
            // 
            // chkItemScanSubFolders
            // 
            this.chkItemScanSubFolders.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkItemScanSubFolders.EditValue = true;
            this.chkItemScanSubFolders.Location = new System.Drawing.Point(2, 6);
            this.chkItemScanSubFolders.MenuManager = this.ribbonMain;
            this.chkItemScanSubFolders.Name = "chkItemScanSubFolders";
            this.chkItemScanSubFolders.Properties.Caption = "Include sub-folders?";
            this.chkItemScanSubFolders.Size = new System.Drawing.Size(118, 19);
            this.chkItemScanSubFolders.TabIndex = 11;
            // 
            // mruItemScanExtensions
            // 
            this.mruItemScanExtensions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.mruItemScanExtensions.Location = new System.Drawing.Point(126, 5);
            this.mruItemScanExtensions.MenuManager = this.ribbonMain;
            this.mruItemScanExtensions.Name = "mruItemScanExtensions";
            this.mruItemScanExtensions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.mruItemScanExtensions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruItemScanExtensions.Properties.Items.AddRange(new object[] {
            "*.*",
            "*.png",
            "*.jpg;*.png;"});
            this.mruItemScanExtensions.Properties.NullValuePrompt = "Enter file extensions to find...";
            this.mruItemScanExtensions.Properties.NullValuePromptShowForEmptyValue = true;
            this.mruItemScanExtensions.Size = new System.Drawing.Size(178, 22);
            this.mruItemScanExtensions.TabIndex = 10;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.splitContainerControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 143);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(4, 2, 4, 4);
            this.panelControl2.Size = new System.Drawing.Size(1088, 42);
            this.panelControl2.TabIndex = 15;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 185);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 7);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tabcMain);
            this.splitContainerControl1.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1088, 436);
            this.splitContainerControl1.SplitterPosition = 218;
            this.splitContainerControl1.TabIndex = 16;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ctlFolderView);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(4, 0);
            this.panelControl1.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(214, 429);
            this.panelControl1.TabIndex = 1;
            // 
            // tabcMain
            // 
            this.tabcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcMain.Location = new System.Drawing.Point(0, 0);
            this.tabcMain.Name = "tabcMain";
            this.tabcMain.SelectedTabPage = this.tabResults;
            this.tabcMain.Size = new System.Drawing.Size(861, 432);
            this.tabcMain.TabIndex = 8;
            this.tabcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabResults,
            this.tabLogs});
            // 
            // tabResults
            // 
            this.tabResults.Controls.Add(this.grdGridItems);
            this.tabResults.Name = "tabResults";
            this.tabResults.Size = new System.Drawing.Size(855, 404);
            this.tabResults.Text = "Results";
            // 
            // tabLogs
            // 
            this.tabLogs.Controls.Add(this.splitContainerControl3);
            this.tabLogs.Name = "tabLogs";
            this.tabLogs.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.tabLogs.Size = new System.Drawing.Size(855, 404);
            this.tabLogs.Text = "Logs";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(4, 4);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.txtScanLog);
            this.splitContainerControl3.Panel1.Controls.Add(this.panelControl3);
            this.splitContainerControl3.Panel1.MinSize = 100;
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.txtActivityLog);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelControl4);
            this.splitContainerControl3.Panel2.MinSize = 100;
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(847, 400);
            this.splitContainerControl3.SplitterPosition = 294;
            this.splitContainerControl3.TabIndex = 1;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // txtScanLog
            // 
            this.txtScanLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtScanLog.EditValue = "";
            this.txtScanLog.Location = new System.Drawing.Point(0, 21);
            this.txtScanLog.MenuManager = this.ribbonMain;
            this.txtScanLog.Name = "txtScanLog";
            this.txtScanLog.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtScanLog.Properties.NullValuePrompt = "Great! There are no errors or warning to display.";
            this.txtScanLog.Properties.ReadOnly = true;
            this.txtScanLog.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtScanLog.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtScanLog.Properties.WordWrap = false;
            this.txtScanLog.Size = new System.Drawing.Size(847, 80);
            this.txtScanLog.TabIndex = 1;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cmdClearScanLog);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(847, 21);
            this.panelControl3.TabIndex = 0;
            // 
            // cmdClearScanLog
            // 
            this.cmdClearScanLog.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmdClearScanLog.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.cmdClearScanLog.Image = ((System.Drawing.Image)(resources.GetObject("cmdClearScanLog.Image")));
            this.cmdClearScanLog.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdClearScanLog.Location = new System.Drawing.Point(825, 1);
            this.cmdClearScanLog.Name = "cmdClearScanLog";
            this.cmdClearScanLog.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cmdClearScanLog.Size = new System.Drawing.Size(19, 19);
            this.cmdClearScanLog.TabIndex = 3;
            this.cmdClearScanLog.ToolTip = "Clear the log";
            this.cmdClearScanLog.Click += new System.EventHandler(this.cmdClearScanLog_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Scanning Errors";
            // 
            // txtActivityLog
            // 
            this.txtActivityLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtActivityLog.EditValue = "";
            this.txtActivityLog.Location = new System.Drawing.Point(0, 21);
            this.txtActivityLog.MenuManager = this.ribbonMain;
            this.txtActivityLog.Name = "txtActivityLog";
            this.txtActivityLog.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtActivityLog.Properties.NullValuePrompt = "Great! There are no errors or warning to display.";
            this.txtActivityLog.Properties.ReadOnly = true;
            this.txtActivityLog.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtActivityLog.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtActivityLog.Properties.WordWrap = false;
            this.txtActivityLog.Size = new System.Drawing.Size(847, 273);
            this.txtActivityLog.TabIndex = 2;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.cmdClearActivityLog);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(847, 21);
            this.panelControl4.TabIndex = 1;
            // 
            // cmdClearActivityLog
            // 
            this.cmdClearActivityLog.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmdClearActivityLog.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.cmdClearActivityLog.Image = ((System.Drawing.Image)(resources.GetObject("cmdClearActivityLog.Image")));
            this.cmdClearActivityLog.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdClearActivityLog.Location = new System.Drawing.Point(825, 1);
            this.cmdClearActivityLog.Name = "cmdClearActivityLog";
            this.cmdClearActivityLog.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cmdClearActivityLog.Size = new System.Drawing.Size(19, 19);
            this.cmdClearActivityLog.TabIndex = 2;
            this.cmdClearActivityLog.ToolTip = "Clear the log";
            this.cmdClearActivityLog.Click += new System.EventHandler(this.cmdClearActivityLog_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(115, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "File && Folder Operations";
            // 
            // popGridMenu
            // 
            this.popGridMenu.ItemLinks.Add(this.cmdPopGridRescanFromHere);
            this.popGridMenu.ItemLinks.Add(this.cmdPopGridOpenFolder);
            this.popGridMenu.Name = "popGridMenu";
            this.popGridMenu.Ribbon = this.ribbonMain;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1088, 643);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.ribbonMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Ribbon = this.ribbonMain;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popApplicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popResultsExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popResultsFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popResultsPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popLayoutFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popHelpRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSelectionRecycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSelectionRelocate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGridItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbItemScanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemScanSubFolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruItemScanExtensions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabcMain)).EndInit();
            this.tabcMain.ResumeLayout(false);
            this.tabResults.ResumeLayout(false);
            this.tabLogs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtScanLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivityLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonMain;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribPageHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupSettings;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar prbProgress;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private LogicNP.ShComboBoxControl.ShComboBox ctlFolderPath;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupScanning;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupFind;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupResults;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupHelp;
        private DevExpress.XtraBars.BarButtonItem cmdScanStop;
        private DevExpress.XtraBars.BarButtonItem cmdScanStart;
        private DevExpress.XtraEditors.LabelControl lblStartingFilePath;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private LogicNP.FolderViewControl.FolderView ctlFolderView;
        private DevExpress.XtraGrid.GridControl grdGridItems;
        private DevExpress.XtraGrid.Views.Grid.GridView grdGridItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colItemID;
        private DevExpress.XtraGrid.Columns.GridColumn colFileIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colFileDirectoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colFileFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colFileExtension;
        private DevExpress.XtraGrid.Columns.GridColumn colFileCreationTime;
        private DevExpress.XtraGrid.Columns.GridColumn colFileLastAccessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colFileIsReadOnly;
        private DevExpress.XtraGrid.Columns.GridColumn colFileLength_b;
        private DevExpress.XtraGrid.Columns.GridColumn colFileLength_kb;
        private DevExpress.XtraGrid.Columns.GridColumn colFileLength_mb;
        private DevExpress.XtraTab.XtraTabControl tabcMain;
        private DevExpress.XtraTab.XtraTabPage tabResults;
        private DevExpress.XtraTab.XtraTabPage tabLogs;
        private DevExpress.XtraBars.BarButtonItem cmdResultsExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupSelection;
        private DevExpress.XtraBars.BarButtonItem cmdSelectionOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbItemScanType;
        private DevExpress.Utils.ImageCollection imgImageCollection;
        private DevExpress.XtraEditors.MRUEdit mruItemScanExtensions;
        private DevExpress.XtraBars.BarButtonItem cmdScanPause;
        private DevExpress.XtraBars.BarButtonItem cmdResultsFilter;
        private DevExpress.XtraBars.BarButtonItem cmdResultsFind;
        private DevExpress.XtraBars.BarButtonItem cmdResultsLoad;
        private DevExpress.XtraBars.BarButtonItem cmdResultsSave;
        private DevExpress.XtraBars.BarButtonItem cmdResultsClear;
        private DevExpress.XtraBars.BarButtonItem cmdResultsPrint;
        private DevExpress.XtraBars.BarButtonItem cmdLayoutGridColumnChooser;
        private DevExpress.XtraBars.BarButtonItem cmdLayoutFeaturesGrid_BestFit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem cmdHelpRegister;
        private DevExpress.XtraBars.BarButtonItem cmdHelpUserGuide;
        private DevExpress.XtraBars.BarButtonItem cmdSelectionRecycle;
        private DevExpress.XtraBars.BarButtonItem cmdSelectionRelocate;
        private DevExpress.XtraBars.BarButtonItem cmdSelectionZIP;
        private DevExpress.XtraBars.BarButtonItem cmdApplicationOptions;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkItemScanSubFolders;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraSplashScreen.SplashScreenManager mngrWaitForm;
        private DevExpress.XtraBars.PopupMenu popResultsExport;
        private DevExpress.XtraBars.BarButtonItem cmdResultsExportXLSX;
        private DevExpress.XtraBars.BarButtonItem cmdResultsExportCSV;
        private DevExpress.XtraBars.BarButtonItem cmdResultsExportXLS;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit txtScanLog;
        private DevExpress.XtraEditors.MemoEdit txtActivityLog;
        private DevExpress.XtraEditors.SimpleButton cmdClearActivityLog;
        private DevExpress.XtraEditors.SimpleButton cmdClearScanLog;
        private DevExpress.XtraBars.PopupMenu popResultsPrint;
        private DevExpress.XtraBars.BarButtonItem cmdResultsPrintQuick;
        private DevExpress.XtraBars.BarButtonItem cmdResultsPrintPreview;
        private DevExpress.XtraBars.BarButtonItem cmdResultsPrintDialog;
        private DevExpress.XtraBars.PopupMenu popResultsFilter;
        private DevExpress.XtraBars.BarButtonItem cmdResultsFilterClear;
        private DevExpress.XtraBars.BarButtonItem cmdSelectionRecycleDelete;
        private DevExpress.XtraBars.PopupMenu popSelectionRecycle;
        private DevExpress.XtraBars.PopupMenu popLayoutFeatures;
        private DevExpress.XtraBars.BarToggleSwitchItem cmdLayoutFeaturesGrid_AutoSize;
        private DevExpress.XtraBars.BarToggleSwitchItem cmdLayoutFeaturesGrid_GroupBy;
        private DevExpress.XtraBars.BarToggleSwitchItem cmdLayoutFeaturesGrid_AutoFilter;
        private DevExpress.XtraBars.BarButtonItem cmdApplicationExit;
        private DevExpress.XtraBars.PopupMenu popApplicationMenu;
        private DevExpress.XtraBars.PopupMenu popHelpRegister;
        private DevExpress.XtraBars.BarButtonItem cmdHelpRegisterBuy;
        private DevExpress.XtraBars.BarButtonItem cmdHelpRegisterLicence;
        private DevExpress.XtraBars.PopupMenu popSelectionRelocate;
        private DevExpress.XtraBars.BarButtonItem cmdSelectionMove;
        private DevExpress.XtraBars.BarButtonItem cmdSelectionCopy;
        private DevExpress.XtraBars.BarButtonItem cmdSelectionRecycleRecycle;
        private DevExpress.XtraBars.BarButtonItem cmdPopGridRescanFromHere;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarButtonItem cmdSelectionRename;
        private DevExpress.XtraBars.BarButtonItem cmdPopGridOpenFolder;
        private DevExpress.XtraGrid.Columns.GridColumn colFileLastWriteTime;
    }
}

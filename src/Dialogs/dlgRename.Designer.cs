namespace SybeFen.Dialogs
{
    partial class dlgRename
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRename));
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtSequenceStart = new DevExpress.XtraEditors.SpinEdit();
            this.cmdRefreshPreview = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grdPreview = new DevExpress.XtraGrid.GridControl();
            this.grvPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFileNameBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileNameAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdClearRules = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cmbChangeCase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtReplaceTarget = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtReplaceSource = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.mruRenamePattern = new DevExpress.XtraEditors.MRUEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblRegExQuickReference = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.radRegexReplace = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.lblRenameCount = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtSequenceStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChangeCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceTarget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruRenamePattern.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radRegexReplace.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdOK.Location = new System.Drawing.Point(662, 539);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(93, 24);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(763, 539);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(93, 24);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(18, 238);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(255, 49);
            this.labelControl19.TabIndex = 18;
            this.labelControl19.Text = "Simple Text Replace: Find and replace exact, literal string matches within the filename (Case Sensitive, ignores extension).";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.labelControl18.Location = new System.Drawing.Point(17, 24);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(73, 13);
            this.labelControl18.TabIndex = 17;
            this.labelControl18.Text = "Pattern Codes:";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(31, 198);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(210, 13);
            this.labelControl17.TabIndex = 16;
            this.labelControl17.Text = "New Report <#>.xlsx = New Report 1.xlsx";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(29, 180);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(220, 13);
            this.labelControl16.TabIndex = 15;
            this.labelControl16.Text = "<#> - <NAME>.<EXT> = 1 - MyReport.docx";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.labelControl5.Location = new System.Drawing.Point(19, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(130, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Rename Pattern Examples:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(29, 164);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(212, 13);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "<NAME>_<#>.<EXT> = MyReport_1.docx";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(81, 29);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(473, 19);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = "This screen helps you configure the rules to bulk rename all files selected in the main results grid. ";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.Silver;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl9.Location = new System.Drawing.Point(16, 113);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(258, 1);
            this.labelControl9.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(67, 87);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(172, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "=  Inserts the current file extension";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 87);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(34, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "<EXT>";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(67, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(145, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "=  Inserts a sequence number";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "<NAME>";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(67, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(151, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "=  Inserts the current file name";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(17, 67);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "<#>";
            // 
            // txtSequenceStart
            // 
            this.txtSequenceStart.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSequenceStart.Location = new System.Drawing.Point(459, 115);
            this.txtSequenceStart.Name = "txtSequenceStart";
            this.txtSequenceStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtSequenceStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSequenceStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSequenceStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSequenceStart.Properties.IsFloatValue = false;
            this.txtSequenceStart.Properties.Mask.EditMask = "N00";
            this.txtSequenceStart.Size = new System.Drawing.Size(73, 22);
            this.txtSequenceStart.TabIndex = 0;
            // 
            // cmdRefreshPreview
            // 
            this.cmdRefreshPreview.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdRefreshPreview.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdRefreshPreview.Location = new System.Drawing.Point(457, 539);
            this.cmdRefreshPreview.Name = "cmdRefreshPreview";
            this.cmdRefreshPreview.Size = new System.Drawing.Size(95, 24);
            this.cmdRefreshPreview.TabIndex = 24;
            this.cmdRefreshPreview.Text = "Refresh Preview";
            this.cmdRefreshPreview.Click += new System.EventHandler(this.cmdRefreshPreview_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.grdPreview);
            this.groupControl2.Location = new System.Drawing.Point(12, 293);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(540, 232);
            this.groupControl2.TabIndex = 34;
            this.groupControl2.Text = "Rename Preview";
            // 
            // grdPreview
            // 
            this.grdPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPreview.Location = new System.Drawing.Point(2, 20);
            this.grdPreview.MainView = this.grvPreview;
            this.grdPreview.Name = "grdPreview";
            this.grdPreview.Size = new System.Drawing.Size(536, 210);
            this.grdPreview.TabIndex = 0;
            this.grdPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPreview});
            // 
            // grvPreview
            // 
            this.grvPreview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grvPreview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFileNameBefore,
            this.colFileNameAfter});
            this.grvPreview.GridControl = this.grdPreview;
            this.grvPreview.Name = "grvPreview";
            this.grvPreview.OptionsCustomization.AllowGroup = false;
            this.grvPreview.OptionsView.ShowGroupPanel = false;
            // 
            // colFileNameBefore
            // 
            this.colFileNameBefore.Caption = "Before";
            this.colFileNameBefore.FieldName = "OldFileName";
            this.colFileNameBefore.Name = "colFileNameBefore";
            this.colFileNameBefore.OptionsColumn.AllowEdit = false;
            this.colFileNameBefore.OptionsColumn.ReadOnly = true;
            this.colFileNameBefore.Visible = true;
            this.colFileNameBefore.VisibleIndex = 0;
            // 
            // colFileNameAfter
            // 
            this.colFileNameAfter.Caption = "After";
            this.colFileNameAfter.FieldName = "NewFileName";
            this.colFileNameAfter.Name = "colFileNameAfter";
            this.colFileNameAfter.OptionsColumn.AllowEdit = false;
            this.colFileNameAfter.OptionsColumn.ReadOnly = true;
            this.colFileNameAfter.Visible = true;
            this.colFileNameAfter.VisibleIndex = 1;
            // 
            // cmdClearRules
            // 
            this.cmdClearRules.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdClearRules.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdClearRules.Location = new System.Drawing.Point(356, 539);
            this.cmdClearRules.Name = "cmdClearRules";
            this.cmdClearRules.Size = new System.Drawing.Size(95, 24);
            this.cmdClearRules.TabIndex = 36;
            this.cmdClearRules.Text = "Clear Rules";
            this.cmdClearRules.Click += new System.EventHandler(this.cmdClearRules_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(375, 120);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(78, 13);
            this.labelControl15.TabIndex = 42;
            this.labelControl15.Text = "Sequence Start:";
            // 
            // cmbChangeCase
            // 
            this.cmbChangeCase.EditValue = "No change";
            this.cmbChangeCase.Location = new System.Drawing.Point(105, 116);
            this.cmbChangeCase.Name = "cmbChangeCase";
            this.cmbChangeCase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbChangeCase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbChangeCase.Properties.Items.AddRange(new object[] {
            "No change",
            "Uppercase",
            "Lowercase",
            "TitleCase"});
            this.cmbChangeCase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbChangeCase.Size = new System.Drawing.Size(237, 22);
            this.cmbChangeCase.TabIndex = 41;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(11, 119);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(68, 13);
            this.labelControl14.TabIndex = 40;
            this.labelControl14.Text = "Change Case:";
            // 
            // txtReplaceTarget
            // 
            this.txtReplaceTarget.Location = new System.Drawing.Point(374, 57);
            this.txtReplaceTarget.Name = "txtReplaceTarget";
            this.txtReplaceTarget.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtReplaceTarget.Properties.NullValuePrompt = "New Text";
            this.txtReplaceTarget.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReplaceTarget.Size = new System.Drawing.Size(158, 22);
            this.txtReplaceTarget.TabIndex = 39;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(348, 61);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(20, 13);
            this.labelControl13.TabIndex = 38;
            this.labelControl13.Text = "with";
            // 
            // txtReplaceSource
            // 
            this.txtReplaceSource.Location = new System.Drawing.Point(105, 57);
            this.txtReplaceSource.Name = "txtReplaceSource";
            this.txtReplaceSource.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtReplaceSource.Properties.NullValuePrompt = "Old Text";
            this.txtReplaceSource.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReplaceSource.Size = new System.Drawing.Size(237, 22);
            this.txtReplaceSource.TabIndex = 37;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "Find && Replace:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(11, 29);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(82, 13);
            this.labelControl12.TabIndex = 35;
            this.labelControl12.Text = "Rename Pattern:";
            // 
            // mruRenamePattern
            // 
            this.mruRenamePattern.EditValue = "<NAME>.<EXT>";
            this.mruRenamePattern.Location = new System.Drawing.Point(105, 25);
            this.mruRenamePattern.Name = "mruRenamePattern";
            this.mruRenamePattern.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.mruRenamePattern.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruRenamePattern.Properties.Items.AddRange(new object[] {
            "<NAME>.<EXT>",
            "<NAME>_<#>.<EXT>",
            "<NAME> (<#>).<EXT>",
            "<#>_<NAME>.<EXT>"});
            this.mruRenamePattern.Properties.NullValuePrompt = "Select or enter a renaming pattern...";
            this.mruRenamePattern.Properties.NullValuePromptShowForEmptyValue = true;
            this.mruRenamePattern.Size = new System.Drawing.Size(427, 22);
            this.mruRenamePattern.TabIndex = 34;
            this.mruRenamePattern.EditValueChanged += new System.EventHandler(this.mruRenamePattern_EditValueChanged);
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(89, 51);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(443, 41);
            this.labelControl20.TabIndex = 14;
            this.labelControl20.Text = resources.GetString("labelControl20.Text");
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton1.Location = new System.Drawing.Point(18, 32);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton1.Size = new System.Drawing.Size(48, 59);
            this.simpleButton1.TabIndex = 13;
            this.simpleButton1.Text = "Rename";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblRegExQuickReference);
            this.groupBox1.Controls.Add(this.radRegexReplace);
            this.groupBox1.Controls.Add(this.mruRenamePattern);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.txtSequenceStart);
            this.groupBox1.Controls.Add(this.cmbChangeCase);
            this.groupBox1.Controls.Add(this.labelControl12);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.txtReplaceSource);
            this.groupBox1.Controls.Add(this.txtReplaceTarget);
            this.groupBox1.Controls.Add(this.labelControl13);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 127);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 152);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Renaming Rules";
            // 
            // lblRegExQuickReference
            // 
            this.lblRegExQuickReference.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRegExQuickReference.Location = new System.Drawing.Point(375, 86);
            this.lblRegExQuickReference.Name = "lblRegExQuickReference";
            this.lblRegExQuickReference.Size = new System.Drawing.Size(152, 13);
            this.lblRegExQuickReference.TabIndex = 44;
            this.lblRegExQuickReference.Text = "RegEx Quick Reference (MSDN)";
            this.lblRegExQuickReference.Click += new System.EventHandler(this.lblRegExQuickReference_Click);
            // 
            // radRegexReplace
            // 
            this.radRegexReplace.EditValue = false;
            this.radRegexReplace.Location = new System.Drawing.Point(100, 84);
            this.radRegexReplace.Name = "radRegexReplace";
            this.radRegexReplace.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radRegexReplace.Properties.Appearance.Options.UseBackColor = true;
            this.radRegexReplace.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radRegexReplace.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Simple Text Replace"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "RegEx Pattern Replace")});
            this.radRegexReplace.Size = new System.Drawing.Size(269, 19);
            this.radRegexReplace.TabIndex = 43;
            this.radRegexReplace.SelectedIndexChanged += new System.EventHandler(this.radRegexReplace_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelControl25);
            this.groupBox2.Controls.Add(this.labelControl24);
            this.groupBox2.Controls.Add(this.labelControl22);
            this.groupBox2.Controls.Add(this.labelControl23);
            this.groupBox2.Controls.Add(this.labelControl21);
            this.groupBox2.Controls.Add(this.labelControl9);
            this.groupBox2.Controls.Add(this.labelControl17);
            this.groupBox2.Controls.Add(this.labelControl18);
            this.groupBox2.Controls.Add(this.labelControl16);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.labelControl19);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.labelControl8);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl4);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(568, 127);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(288, 398);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Quick Reference";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(20, 146);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(199, 13);
            this.labelControl24.TabIndex = 22;
            this.labelControl24.Text = "For an existing file called: MyReport.docx";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.labelControl22.Location = new System.Drawing.Point(16, 339);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(68, 13);
            this.labelControl22.TabIndex = 21;
            this.labelControl22.Text = "Change Case:";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Location = new System.Drawing.Point(16, 354);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(255, 32);
            this.labelControl23.TabIndex = 20;
            this.labelControl23.Text = "Change the case of the new filename (excluding the extension).";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.labelControl21.Location = new System.Drawing.Point(18, 224);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(68, 13);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "Find & Replace:";
            // 
            // lblRenameCount
            // 
            this.lblRenameCount.Location = new System.Drawing.Point(14, 544);
            this.lblRenameCount.Name = "lblRenameCount";
            this.lblRenameCount.Size = new System.Drawing.Size(109, 13);
            this.lblRenameCount.TabIndex = 22;
            this.lblRenameCount.Text = "0 files will be renamed.";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl20);
            this.groupControl4.Controls.Add(this.simpleButton1);
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Location = new System.Drawing.Point(12, 12);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(844, 105);
            this.groupControl4.TabIndex = 36;
            this.groupControl4.Text = "How to Bulk Rename Files";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(17, 284);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(255, 49);
            this.labelControl25.TabIndex = 23;
            this.labelControl25.Text = "RegEx Pattern Replace: Find and replace text within the filename using a Regular Expression match pattern (Case Insensitive, ignores extension).";
            // 
            // dlgRename
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(868, 579);
            this.Controls.Add(this.lblRenameCount);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cmdClearRules);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdRefreshPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "dlgRename";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rename Files";
            ((System.ComponentModel.ISupportInitialize)(this.txtSequenceStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChangeCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceTarget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruRenamePattern.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radRegexReplace.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit txtSequenceStart;
        private DevExpress.XtraEditors.SimpleButton cmdRefreshPreview;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbChangeCase;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtReplaceTarget;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtReplaceSource;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MRUEdit mruRenamePattern;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton cmdClearRules;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl lblRenameCount;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl grdPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPreview;
        private DevExpress.XtraGrid.Columns.GridColumn colFileNameBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colFileNameAfter;
        private DevExpress.XtraEditors.RadioGroup radRegexReplace;
        private DevExpress.XtraEditors.HyperlinkLabelControl lblRegExQuickReference;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
    }
}

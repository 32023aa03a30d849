namespace SybeFen.Dialogs
{
    partial class dlgFeature
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgFeature));
            this.panelRename = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRename = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelCopy = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCopy = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.panelMove = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblMove = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.panelDelete = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblDelete = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.panelRecycle = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblRecycle = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.panelZip = new DevExpress.XtraEditors.PanelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lblZip = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.panelSpare_01 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.panelSpare_03 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.panelExpired = new DevExpress.XtraEditors.PanelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdUpgrade = new DevExpress.XtraEditors.SimpleButton();
            this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelRename)).BeginInit();
            this.panelRename.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCopy)).BeginInit();
            this.panelCopy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMove)).BeginInit();
            this.panelMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDelete)).BeginInit();
            this.panelDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRecycle)).BeginInit();
            this.panelRecycle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelZip)).BeginInit();
            this.panelZip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSpare_01)).BeginInit();
            this.panelSpare_01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSpare_03)).BeginInit();
            this.panelSpare_03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelExpired)).BeginInit();
            this.panelExpired.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRename
            // 
            this.panelRename.Appearance.BackColor = System.Drawing.Color.White;
            this.panelRename.Appearance.Options.UseBackColor = true;
            this.panelRename.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelRename.Controls.Add(this.labelControl2);
            this.panelRename.Controls.Add(this.lblRename);
            this.panelRename.Controls.Add(this.simpleButton1);
            this.panelRename.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRename.Location = new System.Drawing.Point(3, 3);
            this.panelRename.LookAndFeel.SkinName = "Office 2013";
            this.panelRename.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelRename.Name = "panelRename";
            this.panelRename.Size = new System.Drawing.Size(465, 85);
            this.panelRename.TabIndex = 0;
            this.panelRename.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(71, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(96, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Bulk File Rename";
            // 
            // lblRename
            // 
            this.lblRename.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblRename.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRename.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRename.Location = new System.Drawing.Point(71, 32);
            this.lblRename.Name = "lblRename";
            this.lblRename.Size = new System.Drawing.Size(386, 40);
            this.lblRename.TabIndex = 2;
            this.lblRename.Text = "The trial edition of DriveScan only allows [n1] [n2] to be bulk renamed at a time. Please consider registering to remove all limits.";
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
            this.simpleButton1.Location = new System.Drawing.Point(11, 13);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton1.Size = new System.Drawing.Size(48, 59);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Rename";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panelRename);
            this.flowLayoutPanel1.Controls.Add(this.panelCopy);
            this.flowLayoutPanel1.Controls.Add(this.panelMove);
            this.flowLayoutPanel1.Controls.Add(this.panelDelete);
            this.flowLayoutPanel1.Controls.Add(this.panelRecycle);
            this.flowLayoutPanel1.Controls.Add(this.panelZip);
            this.flowLayoutPanel1.Controls.Add(this.panelSpare_01);
            this.flowLayoutPanel1.Controls.Add(this.panelSpare_03);
            this.flowLayoutPanel1.Controls.Add(this.panelExpired);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(472, 91);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // panelCopy
            // 
            this.panelCopy.Appearance.BackColor = System.Drawing.Color.White;
            this.panelCopy.Appearance.Options.UseBackColor = true;
            this.panelCopy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCopy.Controls.Add(this.labelControl3);
            this.panelCopy.Controls.Add(this.lblCopy);
            this.panelCopy.Controls.Add(this.simpleButton3);
            this.panelCopy.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCopy.Location = new System.Drawing.Point(3, 94);
            this.panelCopy.LookAndFeel.SkinName = "Office 2013";
            this.panelCopy.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelCopy.Name = "panelCopy";
            this.panelCopy.Size = new System.Drawing.Size(465, 85);
            this.panelCopy.TabIndex = 1;
            this.panelCopy.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(71, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(128, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Trial Edition Copy Limit";
            // 
            // lblCopy
            // 
            this.lblCopy.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblCopy.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCopy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCopy.Location = new System.Drawing.Point(71, 31);
            this.lblCopy.Name = "lblCopy";
            this.lblCopy.Size = new System.Drawing.Size(375, 40);
            this.lblCopy.TabIndex = 4;
            this.lblCopy.Text = "The trial edition of DriveScan only allows [n1] [n2] to be copied at a time. Please consider registering to remove all limits.";
            // 
            // simpleButton3
            // 
            this.simpleButton3.AllowFocus = false;
            this.simpleButton3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton3.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton3.Appearance.Options.UseBackColor = true;
            this.simpleButton3.Appearance.Options.UseBorderColor = true;
            this.simpleButton3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton3.Image = global::SybeFen.Properties.Resources.copy_files_folders32x32;
            this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton3.Location = new System.Drawing.Point(11, 12);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton3.Size = new System.Drawing.Size(48, 59);
            this.simpleButton3.TabIndex = 0;
            this.simpleButton3.Text = "Copy";
            // 
            // panelMove
            // 
            this.panelMove.Appearance.BackColor = System.Drawing.Color.White;
            this.panelMove.Appearance.Options.UseBackColor = true;
            this.panelMove.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMove.Controls.Add(this.labelControl5);
            this.panelMove.Controls.Add(this.lblMove);
            this.panelMove.Controls.Add(this.simpleButton2);
            this.panelMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMove.Location = new System.Drawing.Point(3, 185);
            this.panelMove.LookAndFeel.SkinName = "Office 2013";
            this.panelMove.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelMove.Name = "panelMove";
            this.panelMove.Size = new System.Drawing.Size(465, 85);
            this.panelMove.TabIndex = 2;
            this.panelMove.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(71, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(131, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Trial Edition Move Limit";
            // 
            // lblMove
            // 
            this.lblMove.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblMove.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMove.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMove.Location = new System.Drawing.Point(71, 31);
            this.lblMove.Name = "lblMove";
            this.lblMove.Size = new System.Drawing.Size(375, 40);
            this.lblMove.TabIndex = 4;
            this.lblMove.Text = "The trial edition of DriveScan only allows [n1] [n2] to be moved at a time. Please consider registering to remove all limits.";
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton2.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseBorderColor = true;
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton2.Image = global::SybeFen.Properties.Resources.move_to_folder32x32;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton2.Location = new System.Drawing.Point(11, 8);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton2.Size = new System.Drawing.Size(48, 70);
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.Text = "Move";
            // 
            // panelDelete
            // 
            this.panelDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.panelDelete.Appearance.Options.UseBackColor = true;
            this.panelDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDelete.Controls.Add(this.labelControl7);
            this.panelDelete.Controls.Add(this.lblDelete);
            this.panelDelete.Controls.Add(this.simpleButton4);
            this.panelDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDelete.Location = new System.Drawing.Point(3, 276);
            this.panelDelete.LookAndFeel.SkinName = "Office 2013";
            this.panelDelete.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelDelete.Name = "panelDelete";
            this.panelDelete.Size = new System.Drawing.Size(465, 85);
            this.panelDelete.TabIndex = 3;
            this.panelDelete.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Location = new System.Drawing.Point(71, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(137, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Trial Edition Delete Limit";
            // 
            // lblDelete
            // 
            this.lblDelete.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDelete.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDelete.Location = new System.Drawing.Point(71, 31);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(375, 40);
            this.lblDelete.TabIndex = 4;
            this.lblDelete.Text = "The trial edition of DriveScan only allows [n1] [n2] to be deleted at a time. Please consider registering to remove all limits.";
            // 
            // simpleButton4
            // 
            this.simpleButton4.AllowFocus = false;
            this.simpleButton4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton4.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton4.Appearance.Options.UseBackColor = true;
            this.simpleButton4.Appearance.Options.UseBorderColor = true;
            this.simpleButton4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.simpleButton4.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton4.Location = new System.Drawing.Point(11, 12);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton4.Size = new System.Drawing.Size(48, 59);
            this.simpleButton4.TabIndex = 0;
            this.simpleButton4.Text = "Delete";
            // 
            // panelRecycle
            // 
            this.panelRecycle.Appearance.BackColor = System.Drawing.Color.White;
            this.panelRecycle.Appearance.Options.UseBackColor = true;
            this.panelRecycle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelRecycle.Controls.Add(this.labelControl9);
            this.panelRecycle.Controls.Add(this.lblRecycle);
            this.panelRecycle.Controls.Add(this.simpleButton5);
            this.panelRecycle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRecycle.Location = new System.Drawing.Point(3, 367);
            this.panelRecycle.LookAndFeel.SkinName = "Office 2013";
            this.panelRecycle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelRecycle.Name = "panelRecycle";
            this.panelRecycle.Size = new System.Drawing.Size(465, 85);
            this.panelRecycle.TabIndex = 4;
            this.panelRecycle.Visible = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Location = new System.Drawing.Point(71, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(144, 13);
            this.labelControl9.TabIndex = 5;
            this.labelControl9.Text = "Trial Edition Recycle Limit";
            // 
            // lblRecycle
            // 
            this.lblRecycle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblRecycle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRecycle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRecycle.Location = new System.Drawing.Point(71, 31);
            this.lblRecycle.Name = "lblRecycle";
            this.lblRecycle.Size = new System.Drawing.Size(375, 40);
            this.lblRecycle.TabIndex = 4;
            this.lblRecycle.Text = "The trial edition of DriveScan only allows [n1] [n2] to be recycled at a time. Please consider registering to remove all limits.";
            // 
            // simpleButton5
            // 
            this.simpleButton5.AllowFocus = false;
            this.simpleButton5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton5.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton5.Appearance.Options.UseBackColor = true;
            this.simpleButton5.Appearance.Options.UseBorderColor = true;
            this.simpleButton5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton5.Image = global::SybeFen.Properties.Resources.bin_recycle1;
            this.simpleButton5.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton5.Location = new System.Drawing.Point(11, 8);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton5.Size = new System.Drawing.Size(48, 70);
            this.simpleButton5.TabIndex = 0;
            this.simpleButton5.Text = "Recycle";
            // 
            // panelZip
            // 
            this.panelZip.Appearance.BackColor = System.Drawing.Color.White;
            this.panelZip.Appearance.Options.UseBackColor = true;
            this.panelZip.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelZip.Controls.Add(this.labelControl11);
            this.panelZip.Controls.Add(this.lblZip);
            this.panelZip.Controls.Add(this.simpleButton6);
            this.panelZip.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelZip.Location = new System.Drawing.Point(3, 458);
            this.panelZip.LookAndFeel.SkinName = "Office 2013";
            this.panelZip.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelZip.Name = "panelZip";
            this.panelZip.Size = new System.Drawing.Size(465, 85);
            this.panelZip.TabIndex = 5;
            this.panelZip.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Location = new System.Drawing.Point(71, 12);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(119, 13);
            this.labelControl11.TabIndex = 5;
            this.labelControl11.Text = "Trial Edition ZIP Limit";
            // 
            // lblZip
            // 
            this.lblZip.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblZip.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblZip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblZip.Location = new System.Drawing.Point(71, 31);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(375, 40);
            this.lblZip.TabIndex = 4;
            this.lblZip.Text = "The trial edition of DriveScan only allows [n1] [n2] to be Zipped at a time. Please consider registering to remove all limits.";
            // 
            // simpleButton6
            // 
            this.simpleButton6.AllowFocus = false;
            this.simpleButton6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton6.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton6.Appearance.Options.UseBackColor = true;
            this.simpleButton6.Appearance.Options.UseBorderColor = true;
            this.simpleButton6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton6.Image = global::SybeFen.Properties.Resources.compress;
            this.simpleButton6.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton6.Location = new System.Drawing.Point(11, 8);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton6.Size = new System.Drawing.Size(48, 70);
            this.simpleButton6.TabIndex = 0;
            this.simpleButton6.Text = "ZIP";
            // 
            // panelSpare_01
            // 
            this.panelSpare_01.Appearance.BackColor = System.Drawing.Color.White;
            this.panelSpare_01.Appearance.Options.UseBackColor = true;
            this.panelSpare_01.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSpare_01.Controls.Add(this.labelControl13);
            this.panelSpare_01.Controls.Add(this.labelControl14);
            this.panelSpare_01.Controls.Add(this.simpleButton7);
            this.panelSpare_01.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSpare_01.Location = new System.Drawing.Point(3, 549);
            this.panelSpare_01.LookAndFeel.SkinName = "Office 2013";
            this.panelSpare_01.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelSpare_01.Name = "panelSpare_01";
            this.panelSpare_01.Size = new System.Drawing.Size(465, 85);
            this.panelSpare_01.TabIndex = 6;
            this.panelSpare_01.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Location = new System.Drawing.Point(71, 12);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(33, 13);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Text = "Spare";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(71, 31);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(375, 40);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "This feature allows web pages and downloadable files to have download time measured in the web browser.";
            // 
            // simpleButton7
            // 
            this.simpleButton7.AllowFocus = false;
            this.simpleButton7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton7.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton7.Appearance.Options.UseBackColor = true;
            this.simpleButton7.Appearance.Options.UseBorderColor = true;
            this.simpleButton7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton7.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton7.Image")));
            this.simpleButton7.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton7.Location = new System.Drawing.Point(11, 8);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton7.Size = new System.Drawing.Size(48, 70);
            this.simpleButton7.TabIndex = 0;
            this.simpleButton7.Text = "Load\r\nTiming";
            // 
            // panelSpare_03
            // 
            this.panelSpare_03.Appearance.BackColor = System.Drawing.Color.White;
            this.panelSpare_03.Appearance.Options.UseBackColor = true;
            this.panelSpare_03.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSpare_03.Controls.Add(this.labelControl15);
            this.panelSpare_03.Controls.Add(this.labelControl16);
            this.panelSpare_03.Controls.Add(this.simpleButton8);
            this.panelSpare_03.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSpare_03.Location = new System.Drawing.Point(3, 640);
            this.panelSpare_03.LookAndFeel.SkinName = "Office 2013";
            this.panelSpare_03.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelSpare_03.Name = "panelSpare_03";
            this.panelSpare_03.Size = new System.Drawing.Size(465, 85);
            this.panelSpare_03.TabIndex = 7;
            this.panelSpare_03.Visible = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Location = new System.Drawing.Point(71, 12);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 5;
            this.labelControl15.Text = "Spare";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(71, 31);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(375, 40);
            this.labelControl16.TabIndex = 4;
            this.labelControl16.Text = "This feature allows javascript actions with <a> tags to be extracted from a web site and included in scan results ready for export.\r\n";
            // 
            // simpleButton8
            // 
            this.simpleButton8.AllowFocus = false;
            this.simpleButton8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton8.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButton8.Appearance.Options.UseBackColor = true;
            this.simpleButton8.Appearance.Options.UseBorderColor = true;
            this.simpleButton8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton8.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton8.Image")));
            this.simpleButton8.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton8.Location = new System.Drawing.Point(11, 8);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton8.Size = new System.Drawing.Size(48, 70);
            this.simpleButton8.TabIndex = 0;
            this.simpleButton8.Text = "Script\r\nLinks";
            // 
            // panelExpired
            // 
            this.panelExpired.Appearance.BackColor = System.Drawing.Color.White;
            this.panelExpired.Appearance.Options.UseBackColor = true;
            this.panelExpired.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelExpired.Controls.Add(this.labelControl19);
            this.panelExpired.Controls.Add(this.labelControl17);
            this.panelExpired.Controls.Add(this.labelControl18);
            this.panelExpired.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelExpired.Location = new System.Drawing.Point(3, 731);
            this.panelExpired.LookAndFeel.SkinName = "Office 2013";
            this.panelExpired.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelExpired.Name = "panelExpired";
            this.panelExpired.Size = new System.Drawing.Size(465, 85);
            this.panelExpired.TabIndex = 8;
            this.panelExpired.Visible = false;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl19.Appearance.Image = global::SybeFen.Properties.Resources.fileexplorer60x60;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(10, 11);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(65, 64);
            this.labelControl19.TabIndex = 6;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Location = new System.Drawing.Point(92, 12);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(130, 13);
            this.labelControl17.TabIndex = 5;
            this.labelControl17.Text = "DriveScan Trial Expired";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(92, 31);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(354, 40);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "Thank you for evaluating DriveScan. Your trial period has now ended and we hope you found it useful. Please consider upgrading by visiting our website or clicking the [Register Now] button below.";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(472, 121);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.panel1.Controls.Add(this.cmdUpgrade);
            this.panel1.Controls.Add(this.cmdClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 91);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 30);
            this.panel1.TabIndex = 2;
            // 
            // cmdUpgrade
            // 
            this.cmdUpgrade.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdUpgrade.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdUpgrade.Image = ((System.Drawing.Image)(resources.GetObject("cmdUpgrade.Image")));
            this.cmdUpgrade.Location = new System.Drawing.Point(6, 5);
            this.cmdUpgrade.Name = "cmdUpgrade";
            this.cmdUpgrade.Size = new System.Drawing.Size(101, 21);
            this.cmdUpgrade.TabIndex = 3;
            this.cmdUpgrade.Text = "Register Now";
            this.cmdUpgrade.Click += new System.EventHandler(this.cmdUpgrade_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Location = new System.Drawing.Point(375, 5);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(93, 21);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "&Close";
            // 
            // dlgFeature
            // 
            this.AcceptButton = this.cmdClose;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(472, 121);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "dlgFeature";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Trial Edition Limit";
            ((System.ComponentModel.ISupportInitialize)(this.panelRename)).EndInit();
            this.panelRename.ResumeLayout(false);
            this.panelRename.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCopy)).EndInit();
            this.panelCopy.ResumeLayout(false);
            this.panelCopy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMove)).EndInit();
            this.panelMove.ResumeLayout(false);
            this.panelMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDelete)).EndInit();
            this.panelDelete.ResumeLayout(false);
            this.panelDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRecycle)).EndInit();
            this.panelRecycle.ResumeLayout(false);
            this.panelRecycle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelZip)).EndInit();
            this.panelZip.ResumeLayout(false);
            this.panelZip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSpare_01)).EndInit();
            this.panelSpare_01.ResumeLayout(false);
            this.panelSpare_01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSpare_03)).EndInit();
            this.panelSpare_03.ResumeLayout(false);
            this.panelSpare_03.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelExpired)).EndInit();
            this.panelExpired.ResumeLayout(false);
            this.panelExpired.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelRename;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblRename;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelCopy;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton cmdClose;
        private DevExpress.XtraEditors.SimpleButton cmdUpgrade;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblCopy;
        private DevExpress.XtraEditors.PanelControl panelMove;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblMove;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.PanelControl panelDelete;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.PanelControl panelRecycle;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblRecycle;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.PanelControl panelZip;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lblZip;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.PanelControl panelSpare_01;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.PanelControl panelSpare_03;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.PanelControl panelExpired;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
    }
}

namespace Garmevan.ClientDeployment {
    public partial class MainForm : System.Windows.Forms.Form {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Wizard = new WizardBase.WizardControl();
            this.deploymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wpAdditionalFiles = new WizardBase.IntermediateStep();
            this.chkRemote = new System.Windows.Forms.CheckBox();
            this.chkFSB = new System.Windows.Forms.CheckBox();
            this.labelCustomSettings = new System.Windows.Forms.Label();
            this.txtCustomSettings = new System.Windows.Forms.TextBox();
            this.lblPropertyOverrides = new System.Windows.Forms.Label();
            this.lblExtraFiles = new System.Windows.Forms.Label();
            this.btnAddFiles = new System.Windows.Forms.Button();
            this.txtPropertyOverrides = new System.Windows.Forms.TextBox();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.txtExtraFiles = new System.Windows.Forms.TextBox();
            this.labelWarning = new System.Windows.Forms.Label();
            this.labelWarningTxt = new System.Windows.Forms.Label();
            this.settingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wpWelcome = new WizardBase.IntermediateStep();
            this.panelTypes = new System.Windows.Forms.FlowLayoutPanel();
            this.rbClientTypeDL = new System.Windows.Forms.RadioButton();
            this.rbClientTypeSE = new System.Windows.Forms.RadioButton();
            this.rbClientTypeESE = new System.Windows.Forms.RadioButton();
            this.rbBackupOperator = new System.Windows.Forms.RadioButton();
            this.labelTypeNote = new System.Windows.Forms.Label();
            this.cbShowAdvancedOptions = new System.Windows.Forms.CheckBox();
            this.linkResetToDefaults = new System.Windows.Forms.LinkLabel();
            this.linkLoadSettings = new System.Windows.Forms.LinkLabel();
            this.lblSelectLicence = new System.Windows.Forms.Label();
            this.lblBrandType = new System.Windows.Forms.Label();
            this.cmbBrandType = new System.Windows.Forms.ComboBox();
            this.lblPlatform = new System.Windows.Forms.Label();
            this.pnlPlatform = new System.Windows.Forms.Panel();
            this.rbPlatformX64 = new System.Windows.Forms.RadioButton();
            this.rbPlatformX86 = new System.Windows.Forms.RadioButton();
            this.wpStoragePlatform = new WizardBase.IntermediateStep();
            this.flowStoragePlatform = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlStoragePlatform = new System.Windows.Forms.Panel();
            this.lblNameServer = new System.Windows.Forms.Label();
            this.edtNameServer = new System.Windows.Forms.TextBox();
            this.edtGroupName = new System.Windows.Forms.TextBox();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.cbAllowAccountCreation = new System.Windows.Forms.CheckBox();
            this.pnlAccountCreateOptions = new System.Windows.Forms.Panel();
            this.edtAccountCreateKey = new System.Windows.Forms.TextBox();
            this.cmbAccountNameDefault = new System.Windows.Forms.ComboBox();
            this.lblAccountNameDefault = new System.Windows.Forms.Label();
            this.pnlProxySettings = new System.Windows.Forms.Panel();
            this.pnlProxySeparator = new System.Windows.Forms.Panel();
            this.txtProxyPort = new System.Windows.Forms.TextBox();
            this.lblProxyType = new System.Windows.Forms.Label();
            this.lblProxyPort = new System.Windows.Forms.Label();
            this.txtProxyHost = new System.Windows.Forms.TextBox();
            this.lblProxyHostName = new System.Windows.Forms.Label();
            this.cmbProxyType = new System.Windows.Forms.ComboBox();
            this.proxyTypeNamesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wpScheduling = new WizardBase.IntermediateStep();
            this.lblSkippedBackups = new System.Windows.Forms.Label();
            this.rbDontWarn = new System.Windows.Forms.RadioButton();
            this.cmbAutoBackupTime = new System.Windows.Forms.DateTimePicker();
            this.rbWarnImmediately = new System.Windows.Forms.RadioButton();
            this.rbWarnAfter4Days = new System.Windows.Forms.RadioButton();
            this.cbAutoBackup = new System.Windows.Forms.CheckBox();
            this.wpFilters = new WizardBase.IntermediateStep();
            this.btnEditSelection = new System.Windows.Forms.Button();
            this.btnRemoveSelection = new System.Windows.Forms.Button();
            this.lbInitialSelection = new System.Windows.Forms.ListBox();
            this.mnuInitSelection = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddSelection = new System.Windows.Forms.Button();
            this.cbInitialSelection = new System.Windows.Forms.CheckBox();
            this.btnFilterRemove = new System.Windows.Forms.Button();
            this.btnFilterAdd = new System.Windows.Forms.Button();
            this.gridFilters = new System.Windows.Forms.DataGridView();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maskDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectionFiltersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblFilters = new System.Windows.Forms.Label();
            this.wpExclusions = new WizardBase.IntermediateStep();
            this.cbExclusionCutOffDate = new System.Windows.Forms.CheckBox();
            this.cbExclusions = new System.Windows.Forms.CheckBox();
            this.txtExlusions = new System.Windows.Forms.TextBox();
            this.dtExclusionCutOffDate = new System.Windows.Forms.DateTimePicker();
            this.wpRestrictions = new WizardBase.IntermediateStep();
            this.cbRestrictPasswordChange = new System.Windows.Forms.CheckBox();
            this.lblAllowUser = new System.Windows.Forms.Label();
            this.lblMaxSnoozeCount = new System.Windows.Forms.Label();
            this.cbRestrictProgramOptionsChange = new System.Windows.Forms.CheckBox();
            this.numMaxSnoozeCount = new System.Windows.Forms.NumericUpDown();
            this.cbRestrictAccountSettingsChange = new System.Windows.Forms.CheckBox();
            this.lblSnoozeTimes = new System.Windows.Forms.Label();
            this.cbRestrictSelectionChange = new System.Windows.Forms.CheckBox();
            this.cbRestrictScheduleChange = new System.Windows.Forms.CheckBox();
            this.cbRestrictBackupCancel = new System.Windows.Forms.CheckBox();
            this.wpInstaller = new WizardBase.IntermediateStep();
            this.cmbClientLocale = new System.Windows.Forms.ComboBox();
            this.cmbLocale = new System.Windows.Forms.ComboBox();
            this.chkDisplayLicence = new System.Windows.Forms.CheckBox();
            this.linkLblLicence = new System.Windows.Forms.LinkLabel();
            this.lblClientLocale = new System.Windows.Forms.Label();
            this.lblLocale = new System.Windows.Forms.Label();
            this.lblInstallerUI = new System.Windows.Forms.Label();
            this.pnlInstallerUI = new System.Windows.Forms.Panel();
            this.rbInstallerUINone = new System.Windows.Forms.RadioButton();
            this.rbInstallerUIFolderOnly = new System.Windows.Forms.RadioButton();
            this.rbInstallerUIMinimal = new System.Windows.Forms.RadioButton();
            this.wpOptimisation = new WizardBase.IntermediateStep();
            this.lblBackupType = new System.Windows.Forms.Label();
            this.panelBUType = new System.Windows.Forms.Panel();
            this.radioButtonLAN = new System.Windows.Forms.RadioButton();
            this.radioButtonInt = new System.Windows.Forms.RadioButton();
            this.lblMinimise = new System.Windows.Forms.Label();
            this.panelMinimise = new System.Windows.Forms.Panel();
            this.radioButtonTime = new System.Windows.Forms.RadioButton();
            this.radioButtonSize = new System.Windows.Forms.RadioButton();
            this.lblCandP = new System.Windows.Forms.Label();
            this.panelResult = new System.Windows.Forms.Panel();
            this.lblResume = new System.Windows.Forms.Label();
            this.lblDisk = new System.Windows.Forms.Label();
            this.lblTransfer = new System.Windows.Forms.Label();
            this.lblProc = new System.Windows.Forms.Label();
            this.pBarDU = new ProgressBarEx();
            this.pBarTS = new ProgressBarEx();
            this.pBarPT = new ProgressBarEx();
            this.lblResSup = new System.Windows.Forms.Label();
            this.lblDULeft = new System.Windows.Forms.Label();
            this.lblDURight = new System.Windows.Forms.Label();
            this.lblTSLeft = new System.Windows.Forms.Label();
            this.lblTSRight = new System.Windows.Forms.Label();
            this.lblPTLeft = new System.Windows.Forms.Label();
            this.lblPTRight = new System.Windows.Forms.Label();
            this.wpCustomFields = new WizardBase.IntermediateStep();
            this.lblCustomFields = new System.Windows.Forms.Label();
            this.txtCustomFields = new System.Windows.Forms.TextBox();
            this.cbCustomFields = new System.Windows.Forms.CheckBox();

            this.wpFinish = new WizardBase.IntermediateStep();
            this.cbGetLatestClientUpdates = new System.Windows.Forms.CheckBox();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lblSummary = new System.Windows.Forms.Label();
            this.cbOpenFolder = new System.Windows.Forms.CheckBox();
            this.lblSaveSettings = new System.Windows.Forms.LinkLabel();
            this.btnBrowseOutputFolder = new System.Windows.Forms.Button();
            this.tbOutputFolder = new System.Windows.Forms.TextBox();
            this.lblOutputFolder = new System.Windows.Forms.Label();
            this.lblNoJRE64Found = new System.Windows.Forms.Label();
            this.rbPlatformIA64 = new System.Windows.Forms.RadioButton();
            this.rbInstallerUIFeaturesAndFolder = new System.Windows.Forms.RadioButton();
            this.wpMiscellaneous = new WizardBase.IntermediateStep();
            this.label23 = new System.Windows.Forms.Label();
            this.lblCRLChecking = new System.Windows.Forms.Label();
            this.lblUseDialup = new System.Windows.Forms.Label();
            this.lblIncludeJRE = new System.Windows.Forms.Label();
            this.cbConfirmPassword = new System.Windows.Forms.CheckBox();
            this.cbCRLChecking = new System.Windows.Forms.CheckBox();
            this.cbIncludeJRE = new System.Windows.Forms.CheckBox();
            this.cbUseDialup = new System.Windows.Forms.CheckBox();
            this.dlgOutputFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.dlgFileSave = new System.Windows.Forms.SaveFileDialog();
            this.dlgAddFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.dlgAddFiles = new System.Windows.Forms.OpenFileDialog();
            this.dlgFileOpen = new System.Windows.Forms.OpenFileDialog();
            this.toolTipInvalidNameServer = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInvalidOutputFolder = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.deploymentBindingSource)).BeginInit();
            this.wpAdditionalFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).BeginInit();
            this.wpWelcome.SuspendLayout();
            this.panelTypes.SuspendLayout();
            this.pnlPlatform.SuspendLayout();
            this.wpStoragePlatform.SuspendLayout();
            this.flowStoragePlatform.SuspendLayout();
            this.pnlStoragePlatform.SuspendLayout();
            this.pnlAccountCreateOptions.SuspendLayout();
            this.pnlProxySettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proxyTypeNamesBindingSource)).BeginInit();
            this.wpScheduling.SuspendLayout();
            this.wpFilters.SuspendLayout();
            this.mnuInitSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionFiltersBindingSource)).BeginInit();
            this.wpExclusions.SuspendLayout();
            this.wpRestrictions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxSnoozeCount)).BeginInit();
            this.wpInstaller.SuspendLayout();
            this.pnlInstallerUI.SuspendLayout();
            this.wpOptimisation.SuspendLayout();
            this.panelBUType.SuspendLayout();
            this.panelMinimise.SuspendLayout();
            this.panelResult.SuspendLayout();
            this.wpCustomFields.SuspendLayout();
            this.wpFinish.SuspendLayout();
            this.wpMiscellaneous.SuspendLayout();
            this.SuspendLayout();
            // 
            // Wizard
            // 
            this.Wizard.BackButtonEnabled = true;
            this.Wizard.BackButtonText = "< B&ack";
            this.Wizard.BackButtonVisible = true;
            this.Wizard.CancelButtonEnabled = true;
            this.Wizard.CancelButtonVisible = true;
            this.Wizard.DataBindings.Add(new System.Windows.Forms.Binding("FinishButtonEnabled", this.deploymentBindingSource, "IsValid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Wizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Wizard.FinishButtonEnabled = false;
            this.Wizard.FinishButtonText = "&Build";
            this.Wizard.FinishButtonVisible = true;
            this.Wizard.HelpButtonEnabled = true;
            this.Wizard.HelpButtonText = "&Help";
            this.Wizard.HelpButtonVisible = true;
            this.Wizard.Location = new System.Drawing.Point(0, 0);
            this.Wizard.Name = "Wizard";
            this.Wizard.NextButtonText = "&Next >";
            this.Wizard.NextButtonVisible = true;
            this.Wizard.Size = new System.Drawing.Size(555, 388);
            this.Wizard.WizardSteps.Add(this.wpWelcome);
            this.Wizard.WizardSteps.Add(this.wpStoragePlatform);
            this.Wizard.WizardSteps.Add(this.wpScheduling);
            this.Wizard.WizardSteps.Add(this.wpFilters);
            this.Wizard.WizardSteps.Add(this.wpExclusions);
            this.Wizard.WizardSteps.Add(this.wpRestrictions);
            this.Wizard.WizardSteps.Add(this.wpInstaller);
            this.Wizard.WizardSteps.Add(this.wpOptimisation);
            this.Wizard.WizardSteps.Add(this.wpAdditionalFiles);
            this.Wizard.WizardSteps.Add(this.wpCustomFields);
            this.Wizard.WizardSteps.Add(this.wpMiscellaneous);
            this.Wizard.WizardSteps.Add(this.wpFinish);
            this.Wizard.BackButtonClick += new WizardBase.WizardClickEventHandler(this.Wizard_BackButtonClick);
            this.Wizard.CancelButtonClick += new System.EventHandler(this.Wizard_CancelButtonClick);
            this.Wizard.CurrentStepIndexChanged += new System.EventHandler(this.Wizard_CurrentStepIndexChanged);
            this.Wizard.FinishButtonClick += new System.EventHandler(this.Wizard_FinishButtonClick);
            this.Wizard.HelpButtonClick += new System.EventHandler(this.Wizard_HelpButtonClick);
            this.Wizard.NextButtonClick += new WizardBase.WizardNextButtonClickEventHandler(this.Wizard_NextButtonClick);
            // 
            // deploymentBindingSource
            // 
            this.deploymentBindingSource.DataSource = typeof(Deployment);
            this.deploymentBindingSource.CurrentChanged += new System.EventHandler(this.deploymentBindingSource_CurrentChanged);
            // 
            // wpAdditionalFiles
            // 
            this.wpAdditionalFiles.Controls.Add(this.chkRemote);
            this.wpAdditionalFiles.Controls.Add(this.chkFSB);
            this.wpAdditionalFiles.Controls.Add(this.labelCustomSettings);
            this.wpAdditionalFiles.Controls.Add(this.txtCustomSettings);
            this.wpAdditionalFiles.Controls.Add(this.lblPropertyOverrides);
            this.wpAdditionalFiles.Controls.Add(this.lblExtraFiles);
            this.wpAdditionalFiles.Controls.Add(this.btnAddFiles);
            this.wpAdditionalFiles.Controls.Add(this.txtPropertyOverrides);
            this.wpAdditionalFiles.Controls.Add(this.btnAddFolder);
            this.wpAdditionalFiles.Controls.Add(this.txtExtraFiles);
            this.wpAdditionalFiles.Controls.Add(this.labelWarning);
            this.wpAdditionalFiles.Controls.Add(this.labelWarningTxt);
            this.wpAdditionalFiles.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.settingsBindingSource, "ShowAdvancedOptions", true));
            this.wpAdditionalFiles.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpAdditionalFiles.Name = "wpAdditionalFiles";
            this.wpAdditionalFiles.Subtitle = "Enter a list of predefined Backup Client settings that will be built into the Backup Client as defaults";
            this.wpAdditionalFiles.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpAdditionalFiles.Title = "Custom Backup Client Settings";
            this.wpAdditionalFiles.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // chkRemote
            // 
            this.chkRemote.AutoSize = true;
            this.chkRemote.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RemoteAccess", true));
            this.chkRemote.Location = new System.Drawing.Point(279, 68);
            this.chkRemote.Name = "chkRemote";
            this.chkRemote.Size = new System.Drawing.Size(101, 17);
            this.chkRemote.TabIndex = 10;
            this.chkRemote.Text = "Remote Access";
            this.chkRemote.UseVisualStyleBackColor = true;
            // 
            // chkFSB
            // 
            this.chkFSB.AutoSize = true;
            this.chkFSB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "FSB", true));
            this.chkFSB.Location = new System.Drawing.Point(144, 68);
            this.chkFSB.Name = "chkFSB";
            this.chkFSB.Size = new System.Drawing.Size(119, 17);
            this.chkFSB.TabIndex = 9;
            this.chkFSB.Text = "Full System Backup";
            this.chkFSB.UseVisualStyleBackColor = true;
            // 
            // labelCustomSettings
            // 
            this.labelCustomSettings.AutoSize = true;
            this.labelCustomSettings.Location = new System.Drawing.Point(142, 89);
            this.labelCustomSettings.Name = "labelCustomSettings";
            this.labelCustomSettings.Size = new System.Drawing.Size(366, 13);
            this.labelCustomSettings.TabIndex = 8;
            this.labelCustomSettings.Text = "Custom Backup Client settings (name=value, stored in a5backup.properties):";
            // 
            // txtCustomSettings
            // 
            this.txtCustomSettings.AcceptsReturn = true;
            this.txtCustomSettings.DataBindings.Add(new System.Windows.Forms.Binding("Lines", this.deploymentBindingSource, "CustomClientSettingsAsArray", true));
            this.txtCustomSettings.Location = new System.Drawing.Point(158, 108);
            this.txtCustomSettings.Multiline = true;
            this.txtCustomSettings.Name = "txtCustomSettings";
            this.txtCustomSettings.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCustomSettings.Size = new System.Drawing.Size(271, 64);
            this.txtCustomSettings.TabIndex = 1;
            this.txtCustomSettings.WordWrap = false;
            // 
            // lblPropertyOverrides
            // 
            this.lblPropertyOverrides.AutoSize = true;
            this.lblPropertyOverrides.Location = new System.Drawing.Point(142, 180);
            this.lblPropertyOverrides.Name = "lblPropertyOverrides";
            this.lblPropertyOverrides.Size = new System.Drawing.Size(227, 13);
            this.lblPropertyOverrides.TabIndex = 8;
            this.lblPropertyOverrides.Text = "Custom MSI (installer) properties (name=value):";
            // 
            // lblExtraFiles
            // 
            this.lblExtraFiles.AutoSize = true;
            this.lblExtraFiles.Location = new System.Drawing.Point(142, 280);
            this.lblExtraFiles.Name = "lblExtraFiles";
            this.lblExtraFiles.Size = new System.Drawing.Size(314, 13);
            this.lblExtraFiles.TabIndex = 8;
            this.lblExtraFiles.Text = "Add these files and folders to the Backup Client installation folder:";
            // 
            // btnAddFiles
            // 
            this.btnAddFiles.Location = new System.Drawing.Point(435, 320);
            this.btnAddFiles.Name = "btnAddFiles";
            this.btnAddFiles.Size = new System.Drawing.Size(93, 23);
            this.btnAddFiles.TabIndex = 3;
            this.btnAddFiles.Text = "Add Files...";
            this.btnAddFiles.UseVisualStyleBackColor = true;
            this.btnAddFiles.Click += new System.EventHandler(this.btnAddFiles_Click);
            // 
            // txtPropertyOverrides
            // 
            this.txtPropertyOverrides.AcceptsReturn = true;
            this.txtPropertyOverrides.DataBindings.Add(new System.Windows.Forms.Binding("Lines", this.deploymentBindingSource, "PropertyOverridesAsArray", true));
            this.txtPropertyOverrides.Location = new System.Drawing.Point(158, 200);
            this.txtPropertyOverrides.Multiline = true;
            this.txtPropertyOverrides.Name = "txtPropertyOverrides";
            this.txtPropertyOverrides.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPropertyOverrides.Size = new System.Drawing.Size(271, 70);
            this.txtPropertyOverrides.TabIndex = 1;
            this.txtPropertyOverrides.WordWrap = false;
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Location = new System.Drawing.Point(435, 295);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(93, 23);
            this.btnAddFolder.TabIndex = 2;
            this.btnAddFolder.Text = "Add Folder...";
            this.btnAddFolder.UseVisualStyleBackColor = true;
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // txtExtraFiles
            // 
            this.txtExtraFiles.AcceptsReturn = true;
            this.txtExtraFiles.DataBindings.Add(new System.Windows.Forms.Binding("Lines", this.deploymentBindingSource, "ExtraFiles", true));
            this.txtExtraFiles.Location = new System.Drawing.Point(158, 300);
            this.txtExtraFiles.Multiline = true;
            this.txtExtraFiles.Name = "txtExtraFiles";
            this.txtExtraFiles.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtExtraFiles.Size = new System.Drawing.Size(271, 40);
            this.txtExtraFiles.TabIndex = 1;
            this.txtExtraFiles.WordWrap = false;
            // 
            // labelWarning
            // 
            this.labelWarning.AutoSize = true;
            this.labelWarning.BackColor = System.Drawing.Color.White;
            this.labelWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelWarning.ForeColor = System.Drawing.Color.Red;
            this.labelWarning.Location = new System.Drawing.Point(141, 45);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(58, 13);
            this.labelWarning.TabIndex = 8;
            this.labelWarning.Text = "Warning:";
            // 
            // labelWarningTxt
            // 
            this.labelWarningTxt.AutoSize = true;
            this.labelWarningTxt.BackColor = System.Drawing.Color.White;
            this.labelWarningTxt.ForeColor = System.Drawing.Color.Red;
            this.labelWarningTxt.Location = new System.Drawing.Point(197, 45);
            this.labelWarningTxt.Name = "labelWarningTxt";
            this.labelWarningTxt.Size = new System.Drawing.Size(183, 13);
            this.labelWarningTxt.TabIndex = 8;
            this.labelWarningTxt.Text = "Advanced features - use with caution";
            // 
            // settingsBindingSource
            // 
            this.settingsBindingSource.DataSource = typeof(Settings);
            // 
            // wpWelcome
            // 
            this.wpWelcome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wpWelcome.Controls.Add(this.panelTypes);
            this.wpWelcome.Controls.Add(this.cbShowAdvancedOptions);
            this.wpWelcome.Controls.Add(this.linkResetToDefaults);
            this.wpWelcome.Controls.Add(this.linkLoadSettings);
            this.wpWelcome.Controls.Add(this.lblSelectLicence);
            this.wpWelcome.Controls.Add(this.lblBrandType);
            this.wpWelcome.Controls.Add(this.cmbBrandType);
            this.wpWelcome.Controls.Add(this.lblPlatform);
            this.wpWelcome.Controls.Add(this.pnlPlatform);
            this.wpWelcome.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpWelcome.LeftPanelImage = global::Garmevan.ClientDeployment.Properties.Resources.wizpanel;
            this.wpWelcome.Name = "wpWelcome";
            this.wpWelcome.Subtitle = "This wizard will help you create a Backup Client installer that can be preconfigu" +
    "red with multiple options.";
            this.wpWelcome.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpWelcome.Title = "Welcome to the Deployment Wizard.";
            this.wpWelcome.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.wpWelcome.TopIcon = ((System.Drawing.Image)(resources.GetObject("wpWelcome.TopIcon")));
            // 
            // panelTypes
            // 
            this.panelTypes.Controls.Add(this.rbClientTypeDL);
            this.panelTypes.Controls.Add(this.rbClientTypeSE);
            this.panelTypes.Controls.Add(this.rbClientTypeESE);
            this.panelTypes.Controls.Add(this.rbBackupOperator);
            this.panelTypes.Controls.Add(this.labelTypeNote);
            this.panelTypes.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelTypes.Location = new System.Drawing.Point(154, 83);
            this.panelTypes.Name = "panelTypes";
            this.panelTypes.Size = new System.Drawing.Size(398, 89);
            this.panelTypes.TabIndex = 10;
            // 
            // rbClientTypeDL
            // 
            this.rbClientTypeDL.AutoSize = true;
            this.rbClientTypeDL.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "IsDL", true));
            this.rbClientTypeDL.Location = new System.Drawing.Point(3, 0);
            this.rbClientTypeDL.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.rbClientTypeDL.Name = "rbClientTypeDL";
            this.rbClientTypeDL.Size = new System.Drawing.Size(145, 17);
            this.rbClientTypeDL.TabIndex = 0;
            this.rbClientTypeDL.Text = "Desktop && Laptop Edition";
            this.rbClientTypeDL.UseVisualStyleBackColor = true;
            this.rbClientTypeDL.CheckedChanged += new System.EventHandler(this.advancedOptionsOrClientType_Change);
            // 
            // rbClientTypeSE
            // 
            this.rbClientTypeSE.AutoSize = true;
            this.rbClientTypeSE.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "IsStandardSE", true));
            this.rbClientTypeSE.Location = new System.Drawing.Point(3, 17);
            this.rbClientTypeSE.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.rbClientTypeSE.Name = "rbClientTypeSE";
            this.rbClientTypeSE.Size = new System.Drawing.Size(91, 17);
            this.rbClientTypeSE.TabIndex = 1;
            this.rbClientTypeSE.Text = "Server Edition";
            this.rbClientTypeSE.UseVisualStyleBackColor = true;
            this.rbClientTypeSE.CheckedChanged += new System.EventHandler(this.advancedOptionsOrClientType_Change);
            // 
            // rbClientTypeESE
            // 
            this.rbClientTypeESE.AutoSize = true;
            this.rbClientTypeESE.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "IsESE", true));
            this.rbClientTypeESE.Location = new System.Drawing.Point(3, 34);
            this.rbClientTypeESE.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.rbClientTypeESE.Name = "rbClientTypeESE";
            this.rbClientTypeESE.Size = new System.Drawing.Size(141, 17);
            this.rbClientTypeESE.TabIndex = 2;
            this.rbClientTypeESE.Text = "Enterprise Server Edition";
            this.rbClientTypeESE.UseVisualStyleBackColor = true;
            this.rbClientTypeESE.Visible = false;
            this.rbClientTypeESE.CheckedChanged += new System.EventHandler(this.advancedOptionsOrClientType_Change);
            // 
            // rbBackupOperator
            // 
            this.rbBackupOperator.AutoSize = true;
            this.rbBackupOperator.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "IsBackupOperator", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbBackupOperator.Location = new System.Drawing.Point(3, 51);
            this.rbBackupOperator.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.rbBackupOperator.Name = "rbBackupOperator";
            this.rbBackupOperator.Size = new System.Drawing.Size(181, 17);
            this.rbBackupOperator.TabIndex = 3;
            this.rbBackupOperator.Text = "Server Edition (Backup Operator)";
            this.rbBackupOperator.UseVisualStyleBackColor = true;
            this.rbBackupOperator.Visible = false;
            // 
            // labelTypeNote
            // 
            this.labelTypeNote.AutoSize = true;
            this.labelTypeNote.Location = new System.Drawing.Point(0, 71);
            this.labelTypeNote.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.labelTypeNote.Name = "labelTypeNote";
            this.labelTypeNote.Size = new System.Drawing.Size(257, 13);
            this.labelTypeNote.TabIndex = 8;
            this.labelTypeNote.Text = "Note: Only licences allocated to the group are shown";
            // 
            // cbShowAdvancedOptions
            // 
            this.cbShowAdvancedOptions.AutoSize = true;
            this.cbShowAdvancedOptions.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingsBindingSource, "ShowAdvancedOptions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbShowAdvancedOptions.Location = new System.Drawing.Point(145, 287);
            this.cbShowAdvancedOptions.Name = "cbShowAdvancedOptions";
            this.cbShowAdvancedOptions.Size = new System.Drawing.Size(144, 17);
            this.cbShowAdvancedOptions.TabIndex = 5;
            this.cbShowAdvancedOptions.Text = "Show &Advanced Options";
            this.cbShowAdvancedOptions.UseVisualStyleBackColor = true;
            this.cbShowAdvancedOptions.CheckedChanged += new System.EventHandler(this.advancedOptionsOrClientType_Change);
            // 
            // linkResetToDefaults
            // 
            this.linkResetToDefaults.AutoSize = true;
            this.linkResetToDefaults.Location = new System.Drawing.Point(142, 310);
            this.linkResetToDefaults.Name = "linkResetToDefaults";
            this.linkResetToDefaults.Size = new System.Drawing.Size(89, 13);
            this.linkResetToDefaults.TabIndex = 4;
            this.linkResetToDefaults.TabStop = true;
            this.linkResetToDefaults.Text = "Reset to Defaults";
            this.linkResetToDefaults.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkResetToDefaults_LinkClicked);
            // 
            // linkLoadSettings
            // 
            this.linkLoadSettings.AutoSize = true;
            this.linkLoadSettings.Location = new System.Drawing.Point(142, 328);
            this.linkLoadSettings.Name = "linkLoadSettings";
            this.linkLoadSettings.Size = new System.Drawing.Size(127, 13);
            this.linkLoadSettings.TabIndex = 4;
            this.linkLoadSettings.TabStop = true;
            this.linkLoadSettings.Text = "Load settings from a file...";
            this.linkLoadSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLoadSettings_LinkClicked);
            this.linkLoadSettings.Click += new System.EventHandler(this.linkLoadSettings_Click);
            // 
            // lblSelectLicence
            // 
            this.lblSelectLicence.AutoSize = true;
            this.lblSelectLicence.Location = new System.Drawing.Point(142, 68);
            this.lblSelectLicence.Name = "lblSelectLicence";
            this.lblSelectLicence.Size = new System.Drawing.Size(375, 13);
            this.lblSelectLicence.TabIndex = 0;
            this.lblSelectLicence.Text = "Select one of the licences below to create the relevant Backup Client installer:";
            // 
            // lblBrandType
            // 
            this.lblBrandType.AutoSize = true;
            this.lblBrandType.Location = new System.Drawing.Point(142, 241);
            this.lblBrandType.Name = "lblBrandType";
            this.lblBrandType.Size = new System.Drawing.Size(180, 13);
            this.lblBrandType.TabIndex = 1;
            this.lblBrandType.Text = "Select the brand you want to deploy:";
            // 
            // cmbBrandType
            // 
            this.cmbBrandType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandType.Location = new System.Drawing.Point(160, 258);
            this.cmbBrandType.Name = "cmbBrandType";
            this.cmbBrandType.Size = new System.Drawing.Size(262, 21);
            this.cmbBrandType.TabIndex = 0;
            this.cmbBrandType.SelectedIndexChanged += new System.EventHandler(this.cmbBrandType_SelectedIndexChanged);
            // 
            // lblPlatform
            // 
            this.lblPlatform.AutoSize = true;
            this.lblPlatform.Location = new System.Drawing.Point(142, 177);
            this.lblPlatform.Name = "lblPlatform";
            this.lblPlatform.Size = new System.Drawing.Size(152, 13);
            this.lblPlatform.TabIndex = 6;
            this.lblPlatform.Text = "Specify the target architecture:";
            // 
            // pnlPlatform
            // 
            this.pnlPlatform.Controls.Add(this.rbPlatformX64);
            this.pnlPlatform.Controls.Add(this.rbPlatformX86);
            this.pnlPlatform.Location = new System.Drawing.Point(142, 191);
            this.pnlPlatform.Name = "pnlPlatform";
            this.pnlPlatform.Size = new System.Drawing.Size(338, 43);
            this.pnlPlatform.TabIndex = 7;
            // 
            // rbPlatformX64
            // 
            this.rbPlatformX64.AutoSize = true;
            this.rbPlatformX64.Checked = true;
            this.rbPlatformX64.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "OSPlatformX64", true));
            this.rbPlatformX64.Location = new System.Drawing.Point(16, 4);
            this.rbPlatformX64.Name = "rbPlatformX64";
            this.rbPlatformX64.Size = new System.Drawing.Size(77, 17);
            this.rbPlatformX64.TabIndex = 1;
            this.rbPlatformX64.TabStop = true;
            this.rbPlatformX64.Text = "64-bit (x64)";
            this.rbPlatformX64.UseVisualStyleBackColor = true;
            // 
            // rbPlatformX86
            // 
            this.rbPlatformX86.AutoSize = true;
            this.rbPlatformX86.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "OSPlatformX86", true));
            this.rbPlatformX86.Location = new System.Drawing.Point(16, 24);
            this.rbPlatformX86.Name = "rbPlatformX86";
            this.rbPlatformX86.Size = new System.Drawing.Size(77, 17);
            this.rbPlatformX86.TabIndex = 0;
            this.rbPlatformX86.TabStop = true;
            this.rbPlatformX86.Text = "32-bit (x86)";
            this.rbPlatformX86.UseVisualStyleBackColor = true;
            // 
            // wpStoragePlatform
            // 
            this.wpStoragePlatform.Controls.Add(this.flowStoragePlatform);
            this.wpStoragePlatform.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpStoragePlatform.Name = "wpStoragePlatform";
            this.wpStoragePlatform.Subtitle = "Enter the details required by the Backup Client to connect to the Storage Platfo" +
    "rm.";
            this.wpStoragePlatform.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpStoragePlatform.Title = "Backup Account & Connection Details";
            this.wpStoragePlatform.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // flowStoragePlatform
            // 
            this.flowStoragePlatform.Controls.Add(this.pnlStoragePlatform);
            this.flowStoragePlatform.Controls.Add(this.cbAllowAccountCreation);
            this.flowStoragePlatform.Controls.Add(this.pnlAccountCreateOptions);
            this.flowStoragePlatform.Controls.Add(this.pnlProxySettings);
            this.flowStoragePlatform.Location = new System.Drawing.Point(142, 66);
            this.flowStoragePlatform.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.flowStoragePlatform.Name = "flowStoragePlatform";
            this.flowStoragePlatform.Size = new System.Drawing.Size(350, 280);
            this.flowStoragePlatform.TabIndex = 7;
            // 
            // pnlStoragePlatform
            // 
            this.pnlStoragePlatform.AutoSize = true;
            this.pnlStoragePlatform.Controls.Add(this.lblNameServer);
            this.pnlStoragePlatform.Controls.Add(this.edtNameServer);
            this.pnlStoragePlatform.Controls.Add(this.edtGroupName);
            this.pnlStoragePlatform.Controls.Add(this.lblGroupName);
            this.flowStoragePlatform.SetFlowBreak(this.pnlStoragePlatform, true);
            this.pnlStoragePlatform.Location = new System.Drawing.Point(3, 3);
            this.pnlStoragePlatform.Name = "pnlStoragePlatform";
            this.pnlStoragePlatform.Size = new System.Drawing.Size(281, 78);
            this.pnlStoragePlatform.TabIndex = 0;
            // 
            // lblNameServer
            // 
            this.lblNameServer.AutoSize = true;
            this.lblNameServer.Location = new System.Drawing.Point(-1, 0);
            this.lblNameServer.Name = "lblNameServer";
            this.lblNameServer.Size = new System.Drawing.Size(174, 13);
            this.lblNameServer.TabIndex = 1;
            this.lblNameServer.Text = "Storage Platform address (optional):";
            // 
            // edtNameServer
            // 
            this.edtNameServer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.deploymentBindingSource, "NameServerIP", true));
            this.edtNameServer.Location = new System.Drawing.Point(16, 16);
            this.edtNameServer.Name = "edtNameServer";
            this.edtNameServer.Size = new System.Drawing.Size(262, 20);
            this.edtNameServer.TabIndex = 0;
            this.edtNameServer.TextChanged += new System.EventHandler(this.edtNameServer_TextChanged);
            // 
            // edtGroupName
            // 
            this.edtGroupName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.deploymentBindingSource, "AccountGroupName", true));
            this.edtGroupName.Location = new System.Drawing.Point(16, 55);
            this.edtGroupName.Name = "edtGroupName";
            this.edtGroupName.Size = new System.Drawing.Size(262, 20);
            this.edtGroupName.TabIndex = 1;
            this.edtGroupName.TextChanged += new System.EventHandler(this.edtGroupName_TextChanged);
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(-1, 39);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(125, 13);
            this.lblGroupName.TabIndex = 1;
            this.lblGroupName.Text = "Backup Group (optional):";
            // 
            // cbAllowAccountCreation
            // 
            this.cbAllowAccountCreation.AutoSize = true;
            this.cbAllowAccountCreation.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "AllowAccountCreation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.flowStoragePlatform.SetFlowBreak(this.cbAllowAccountCreation, true);
            this.cbAllowAccountCreation.Location = new System.Drawing.Point(3, 87);
            this.cbAllowAccountCreation.Name = "cbAllowAccountCreation";
            this.cbAllowAccountCreation.Size = new System.Drawing.Size(345, 17);
            this.cbAllowAccountCreation.TabIndex = 1;
            this.cbAllowAccountCreation.Text = "Allow the user to create a Backup Account using this key (optional):";
            this.cbAllowAccountCreation.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbAllowAccountCreation.UseVisualStyleBackColor = true;
            // 
            // pnlAccountCreateOptions
            // 
            this.pnlAccountCreateOptions.AutoSize = true;
            this.pnlAccountCreateOptions.Controls.Add(this.edtAccountCreateKey);
            this.pnlAccountCreateOptions.Controls.Add(this.cmbAccountNameDefault);
            this.pnlAccountCreateOptions.Controls.Add(this.lblAccountNameDefault);
            this.flowStoragePlatform.SetFlowBreak(this.pnlAccountCreateOptions, true);
            this.pnlAccountCreateOptions.Location = new System.Drawing.Point(3, 110);
            this.pnlAccountCreateOptions.Name = "pnlAccountCreateOptions";
            this.pnlAccountCreateOptions.Size = new System.Drawing.Size(281, 68);
            this.pnlAccountCreateOptions.TabIndex = 2;
            // 
            // edtAccountCreateKey
            // 
            this.edtAccountCreateKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.deploymentBindingSource, "AccountCreateKey", true));
            this.edtAccountCreateKey.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "AllowAccountCreation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.edtAccountCreateKey.Location = new System.Drawing.Point(16, 0);
            this.edtAccountCreateKey.Name = "edtAccountCreateKey";
            this.edtAccountCreateKey.Size = new System.Drawing.Size(262, 20);
            this.edtAccountCreateKey.TabIndex = 0;
            this.edtAccountCreateKey.UseSystemPasswordChar = true;
            // 
            // cmbAccountNameDefault
            // 
            this.cmbAccountNameDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.deploymentBindingSource, "AccountNameDefault", true));
            this.cmbAccountNameDefault.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "AllowAccountCreation", true));
            this.cmbAccountNameDefault.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.settingsBindingSource, "ShowAdvancedOptions", true));
            this.cmbAccountNameDefault.FormattingEnabled = true;
            this.cmbAccountNameDefault.Items.AddRange(new object[] {
            "%ComputerName%",
            "%UserName%",
            "%UserDomain%"});
            this.cmbAccountNameDefault.Location = new System.Drawing.Point(16, 44);
            this.cmbAccountNameDefault.Name = "cmbAccountNameDefault";
            this.cmbAccountNameDefault.Size = new System.Drawing.Size(262, 21);
            this.cmbAccountNameDefault.TabIndex = 1;
            // 
            // lblAccountNameDefault
            // 
            this.lblAccountNameDefault.AutoSize = true;
            this.lblAccountNameDefault.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "AllowAccountCreation", true));
            this.lblAccountNameDefault.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.settingsBindingSource, "ShowAdvancedOptions", true));
            this.lblAccountNameDefault.Location = new System.Drawing.Point(0, 28);
            this.lblAccountNameDefault.Name = "lblAccountNameDefault";
            this.lblAccountNameDefault.Size = new System.Drawing.Size(156, 13);
            this.lblAccountNameDefault.TabIndex = 1;
            this.lblAccountNameDefault.Text = "Default Backup Account name:";
            // 
            // pnlProxySettings
            // 
            this.pnlProxySettings.Controls.Add(this.pnlProxySeparator);
            this.pnlProxySettings.Controls.Add(this.txtProxyPort);
            this.pnlProxySettings.Controls.Add(this.lblProxyType);
            this.pnlProxySettings.Controls.Add(this.lblProxyPort);
            this.pnlProxySettings.Controls.Add(this.txtProxyHost);
            this.pnlProxySettings.Controls.Add(this.lblProxyHostName);
            this.pnlProxySettings.Controls.Add(this.cmbProxyType);
            this.pnlProxySettings.Location = new System.Drawing.Point(3, 184);
            this.pnlProxySettings.Name = "pnlProxySettings";
            this.pnlProxySettings.Size = new System.Drawing.Size(341, 100);
            this.pnlProxySettings.TabIndex = 3;
            // 
            // pnlProxySeparator
            // 
            this.pnlProxySeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlProxySeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlProxySeparator.Location = new System.Drawing.Point(0, 0);
            this.pnlProxySeparator.Name = "pnlProxySeparator";
            this.pnlProxySeparator.Size = new System.Drawing.Size(221, 2);
            this.pnlProxySeparator.TabIndex = 6;
            // 
            // txtProxyPort
            // 
            this.txtProxyPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.deploymentBindingSource, "ProxyPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtProxyPort.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "ProxyTypeRequiresHost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtProxyPort.Location = new System.Drawing.Point(80, 69);
            this.txtProxyPort.Name = "txtProxyPort";
            this.txtProxyPort.Size = new System.Drawing.Size(85, 20);
            this.txtProxyPort.TabIndex = 2;
            // 
            // lblProxyType
            // 
            this.lblProxyType.AutoSize = true;
            this.lblProxyType.Location = new System.Drawing.Point(0, 0);
            this.lblProxyType.Name = "lblProxyType";
            this.lblProxyType.Size = new System.Drawing.Size(160, 13);
            this.lblProxyType.TabIndex = 1;
            this.lblProxyType.Text = "Connect using this type of proxy:";
            // 
            // lblProxyPort
            // 
            this.lblProxyPort.AutoSize = true;
            this.lblProxyPort.Location = new System.Drawing.Point(16, 70);
            this.lblProxyPort.Name = "lblProxyPort";
            this.lblProxyPort.Size = new System.Drawing.Size(29, 13);
            this.lblProxyPort.TabIndex = 5;
            this.lblProxyPort.Text = "Port:";
            // 
            // txtProxyHost
            // 
            this.txtProxyHost.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.deploymentBindingSource, "ProxyHost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtProxyHost.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "ProxyTypeRequiresHost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtProxyHost.Location = new System.Drawing.Point(80, 43);
            this.txtProxyHost.Name = "txtProxyHost";
            this.txtProxyHost.Size = new System.Drawing.Size(197, 20);
            this.txtProxyHost.TabIndex = 1;
            // 
            // lblProxyHostName
            // 
            this.lblProxyHostName.AutoSize = true;
            this.lblProxyHostName.Location = new System.Drawing.Point(16, 44);
            this.lblProxyHostName.Name = "lblProxyHostName";
            this.lblProxyHostName.Size = new System.Drawing.Size(58, 13);
            this.lblProxyHostName.TabIndex = 3;
            this.lblProxyHostName.Text = "Hostname:";
            // 
            // cmbProxyType
            // 
            this.cmbProxyType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.deploymentBindingSource, "ProxyTypeAsString", true));
            this.cmbProxyType.DataSource = this.proxyTypeNamesBindingSource;
            this.cmbProxyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProxyType.Location = new System.Drawing.Point(16, 16);
            this.cmbProxyType.Name = "cmbProxyType";
            this.cmbProxyType.Size = new System.Drawing.Size(262, 21);
            this.cmbProxyType.TabIndex = 0;
            this.cmbProxyType.SelectedIndexChanged += new System.EventHandler(this.cmbProxyType_SelectedIndexChanged);
            // 
            // proxyTypeNamesBindingSource
            // 
            this.proxyTypeNamesBindingSource.DataMember = "ProxyTypeNames";
            this.proxyTypeNamesBindingSource.DataSource = this.deploymentBindingSource;
            // 
            // wpScheduling
            // 
            this.wpScheduling.Controls.Add(this.lblSkippedBackups);
            this.wpScheduling.Controls.Add(this.rbDontWarn);
            this.wpScheduling.Controls.Add(this.cmbAutoBackupTime);
            this.wpScheduling.Controls.Add(this.rbWarnImmediately);
            this.wpScheduling.Controls.Add(this.rbWarnAfter4Days);
            this.wpScheduling.Controls.Add(this.cbAutoBackup);
            this.wpScheduling.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpScheduling.Name = "wpScheduling";
            this.wpScheduling.Subtitle = "The backup service can automatically initiate backups when certain events occur." +
    " Use the options below to configure these events.";
            this.wpScheduling.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpScheduling.Title = "Backup Scheduling";
            this.wpScheduling.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // lblSkippedBackups
            // 
            this.lblSkippedBackups.AutoSize = true;
            this.lblSkippedBackups.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.deploymentBindingSource, "IsDL", true));
            this.lblSkippedBackups.Location = new System.Drawing.Point(142, 120);
            this.lblSkippedBackups.Name = "lblSkippedBackups";
            this.lblSkippedBackups.Size = new System.Drawing.Size(257, 13);
            this.lblSkippedBackups.TabIndex = 3;
            this.lblSkippedBackups.Text = "When backups have been skipped, do the following:";
            // 
            // rbDontWarn
            // 
            this.rbDontWarn.AutoSize = true;
            this.rbDontWarn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "SkippedBackupsWarningDontWarn", true));
            this.rbDontWarn.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.deploymentBindingSource, "IsDL", true));
            this.rbDontWarn.Location = new System.Drawing.Point(158, 185);
            this.rbDontWarn.Name = "rbDontWarn";
            this.rbDontWarn.Size = new System.Drawing.Size(152, 17);
            this.rbDontWarn.TabIndex = 2;
            this.rbDontWarn.Text = "Do not display any warning";
            this.rbDontWarn.UseVisualStyleBackColor = true;
            // 
            // cmbAutoBackupTime
            // 
            this.cmbAutoBackupTime.CustomFormat = "HH:mm";
            this.cmbAutoBackupTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.deploymentBindingSource, "AutoBackupTime", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "t"));
            this.cmbAutoBackupTime.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "AutoBackupEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbAutoBackupTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cmbAutoBackupTime.Location = new System.Drawing.Point(305, 80);
            this.cmbAutoBackupTime.Name = "cmbAutoBackupTime";
            this.cmbAutoBackupTime.ShowUpDown = true;
            this.cmbAutoBackupTime.Size = new System.Drawing.Size(55, 20);
            this.cmbAutoBackupTime.TabIndex = 1;
            // 
            // rbWarnImmediately
            // 
            this.rbWarnImmediately.AutoSize = true;
            this.rbWarnImmediately.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "SkippedBackupsWarningWarnImmediately", true));
            this.rbWarnImmediately.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.deploymentBindingSource, "IsDL", true));
            this.rbWarnImmediately.Location = new System.Drawing.Point(158, 165);
            this.rbWarnImmediately.Name = "rbWarnImmediately";
            this.rbWarnImmediately.Size = new System.Drawing.Size(209, 17);
            this.rbWarnImmediately.TabIndex = 1;
            this.rbWarnImmediately.Text = "Warn the user immediately when online";
            this.rbWarnImmediately.UseVisualStyleBackColor = true;
            // 
            // rbWarnAfter4Days
            // 
            this.rbWarnAfter4Days.AutoSize = true;
            this.rbWarnAfter4Days.Checked = true;
            this.rbWarnAfter4Days.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "SkippedBackupsWarningWarnAfter4Days", true));
            this.rbWarnAfter4Days.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.deploymentBindingSource, "IsDL", true));
            this.rbWarnAfter4Days.Location = new System.Drawing.Point(158, 145);
            this.rbWarnAfter4Days.Name = "rbWarnAfter4Days";
            this.rbWarnAfter4Days.Size = new System.Drawing.Size(210, 17);
            this.rbWarnAfter4Days.TabIndex = 0;
            this.rbWarnAfter4Days.TabStop = true;
            this.rbWarnAfter4Days.Text = "Warn the user after 4 days when online";
            this.rbWarnAfter4Days.UseVisualStyleBackColor = true;
            // 
            // cbAutoBackup
            // 
            this.cbAutoBackup.AutoSize = true;
            this.cbAutoBackup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "AutoBackupEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAutoBackup.Location = new System.Drawing.Point(145, 80);
            this.cbAutoBackup.Name = "cbAutoBackup";
            this.cbAutoBackup.Size = new System.Drawing.Size(155, 17);
            this.cbAutoBackup.TabIndex = 0;
            this.cbAutoBackup.Text = "Daily automated backup @";
            this.cbAutoBackup.UseVisualStyleBackColor = true;
            // 
            // wpFilters
            // 
            this.wpFilters.Controls.Add(this.btnEditSelection);
            this.wpFilters.Controls.Add(this.btnRemoveSelection);
            this.wpFilters.Controls.Add(this.lbInitialSelection);
            this.wpFilters.Controls.Add(this.btnAddSelection);
            this.wpFilters.Controls.Add(this.cbInitialSelection);
            this.wpFilters.Controls.Add(this.btnFilterRemove);
            this.wpFilters.Controls.Add(this.btnFilterAdd);
            this.wpFilters.Controls.Add(this.gridFilters);
            this.wpFilters.Controls.Add(this.lblFilters);
            this.wpFilters.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpFilters.Name = "wpFilters";
            this.wpFilters.Subtitle = "Enter the filters and masks that will aid with the selection of files and folders" +
    " to be backed up.";
            this.wpFilters.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpFilters.Title = "Filters & Masks";
            this.wpFilters.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // btnEditSelection
            // 
            this.btnEditSelection.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "InitialSelectionEnabled", true));
            this.btnEditSelection.Location = new System.Drawing.Point(481, 293);
            this.btnEditSelection.Name = "btnEditSelection";
            this.btnEditSelection.Size = new System.Drawing.Size(62, 23);
            this.btnEditSelection.TabIndex = 17;
            this.btnEditSelection.Text = "Edit";
            this.btnEditSelection.UseVisualStyleBackColor = true;
            this.btnEditSelection.Click += new System.EventHandler(this.editSelection_Click);
            // 
            // btnRemoveSelection
            // 
            this.btnRemoveSelection.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "InitialSelectionEnabled", true));
            this.btnRemoveSelection.Location = new System.Drawing.Point(481, 264);
            this.btnRemoveSelection.Name = "btnRemoveSelection";
            this.btnRemoveSelection.Size = new System.Drawing.Size(62, 23);
            this.btnRemoveSelection.TabIndex = 16;
            this.btnRemoveSelection.Text = "Remove";
            this.btnRemoveSelection.UseVisualStyleBackColor = true;
            this.btnRemoveSelection.Click += new System.EventHandler(this.removeSelection_Click);
            // 
            // lbInitialSelection
            // 
            this.lbInitialSelection.ContextMenuStrip = this.mnuInitSelection;
            this.lbInitialSelection.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "InitialSelectionEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbInitialSelection.FormattingEnabled = true;
            this.lbInitialSelection.Location = new System.Drawing.Point(158, 235);
            this.lbInitialSelection.Name = "lbInitialSelection";
            this.lbInitialSelection.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbInitialSelection.Size = new System.Drawing.Size(317, 108);
            this.lbInitialSelection.TabIndex = 1;
            this.lbInitialSelection.DoubleClick += new System.EventHandler(this.editSelection_Click);
            // 
            // mnuInitSelection
            // 
            this.mnuInitSelection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.editToolStripMenuItem});
            this.mnuInitSelection.Name = "mnuInitSelection";
            this.mnuInitSelection.ShowImageMargin = false;
            this.mnuInitSelection.ShowItemToolTips = false;
            this.mnuInitSelection.Size = new System.Drawing.Size(86, 70);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.addToolStripMenuItem.Text = "Add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addSelection_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.removeToolStripMenuItem.ShowShortcutKeys = false;
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeSelection_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editSelection_Click);
            // 
            // btnAddSelection
            // 
            this.btnAddSelection.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "InitialSelectionEnabled", true));
            this.btnAddSelection.Location = new System.Drawing.Point(481, 235);
            this.btnAddSelection.Name = "btnAddSelection";
            this.btnAddSelection.Size = new System.Drawing.Size(62, 23);
            this.btnAddSelection.TabIndex = 15;
            this.btnAddSelection.Text = "Add";
            this.btnAddSelection.UseVisualStyleBackColor = true;
            this.btnAddSelection.Click += new System.EventHandler(this.addSelection_Click);
            // 
            // cbInitialSelection
            // 
            this.cbInitialSelection.AutoSize = true;
            this.cbInitialSelection.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "InitialSelectionEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbInitialSelection.Location = new System.Drawing.Point(145, 212);
            this.cbInitialSelection.Name = "cbInitialSelection";
            this.cbInitialSelection.Size = new System.Drawing.Size(239, 17);
            this.cbInitialSelection.TabIndex = 11;
            this.cbInitialSelection.Text = "Select these files for backup after installation:";
            this.cbInitialSelection.UseVisualStyleBackColor = true;
            // 
            // btnFilterRemove
            // 
            this.btnFilterRemove.Enabled = false;
            this.btnFilterRemove.Location = new System.Drawing.Point(481, 116);
            this.btnFilterRemove.Name = "btnFilterRemove";
            this.btnFilterRemove.Size = new System.Drawing.Size(62, 23);
            this.btnFilterRemove.TabIndex = 2;
            this.btnFilterRemove.Text = "Remove";
            this.btnFilterRemove.UseVisualStyleBackColor = true;
            this.btnFilterRemove.Click += new System.EventHandler(this.btnFilterRemove_Click);
            // 
            // btnFilterAdd
            // 
            this.btnFilterAdd.Location = new System.Drawing.Point(481, 87);
            this.btnFilterAdd.Name = "btnFilterAdd";
            this.btnFilterAdd.Size = new System.Drawing.Size(62, 23);
            this.btnFilterAdd.TabIndex = 1;
            this.btnFilterAdd.Text = "Add";
            this.btnFilterAdd.UseVisualStyleBackColor = true;
            this.btnFilterAdd.Click += new System.EventHandler(this.btnFilterAdd_Click);
            // 
            // gridFilters
            // 
            this.gridFilters.AutoGenerateColumns = false;
            this.gridFilters.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridFilters.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridFilters.ColumnHeadersHeight = 21;
            this.gridFilters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridFilters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descriptionDataGridViewTextBoxColumn,
            this.maskDataGridViewTextBoxColumn});
            this.gridFilters.DataSource = this.selectionFiltersBindingSource;
            this.gridFilters.Location = new System.Drawing.Point(158, 87);
            this.gridFilters.MultiSelect = false;
            this.gridFilters.Name = "gridFilters";
            this.gridFilters.RowHeadersVisible = false;
            this.gridFilters.RowHeadersWidth = 40;
            this.gridFilters.RowTemplate.Height = 17;
            this.gridFilters.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFilters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridFilters.Size = new System.Drawing.Size(317, 113);
            this.gridFilters.TabIndex = 0;
            this.gridFilters.CurrentCellChanged += new System.EventHandler(this.gridFilters_CurrentCellChanged);
            this.gridFilters.Validating += new System.ComponentModel.CancelEventHandler(this.gridFilters_Validating);
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.Width = 85;
            // 
            // maskDataGridViewTextBoxColumn
            // 
            this.maskDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.maskDataGridViewTextBoxColumn.DataPropertyName = "Mask";
            this.maskDataGridViewTextBoxColumn.HeaderText = "Mask";
            this.maskDataGridViewTextBoxColumn.Name = "maskDataGridViewTextBoxColumn";
            this.maskDataGridViewTextBoxColumn.ToolTipText = "Separated with semi-colons";
            // 
            // selectionFiltersBindingSource
            // 
            this.selectionFiltersBindingSource.AllowNew = false;
            this.selectionFiltersBindingSource.DataMember = "SelectionFilters";
            this.selectionFiltersBindingSource.DataSource = this.deploymentBindingSource;
            // 
            // lblFilters
            // 
            this.lblFilters.AutoSize = true;
            this.lblFilters.Location = new System.Drawing.Point(142, 68);
            this.lblFilters.Name = "lblFilters";
            this.lblFilters.Size = new System.Drawing.Size(138, 13);
            this.lblFilters.TabIndex = 10;
            this.lblFilters.Text = "Make these filters available:";
            // 
            // wpExclusions
            // 
            this.wpExclusions.Controls.Add(this.cbExclusionCutOffDate);
            this.wpExclusions.Controls.Add(this.cbExclusions);
            this.wpExclusions.Controls.Add(this.txtExlusions);
            this.wpExclusions.Controls.Add(this.dtExclusionCutOffDate);
            this.wpExclusions.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpExclusions.Name = "wpExclusions";
            this.wpExclusions.Subtitle = "Enter the settings that can be used to exclude unwanted files from being backed " +
    "up.";
            this.wpExclusions.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpExclusions.Title = "Exclusions";
            this.wpExclusions.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // cbExclusionCutOffDate
            // 
            this.cbExclusionCutOffDate.AutoSize = true;
            this.cbExclusionCutOffDate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "ExclusionCutOffDateEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbExclusionCutOffDate.Location = new System.Drawing.Point(145, 220);
            this.cbExclusionCutOffDate.Name = "cbExclusionCutOffDate";
            this.cbExclusionCutOffDate.Size = new System.Drawing.Size(256, 17);
            this.cbExclusionCutOffDate.TabIndex = 10;
            this.cbExclusionCutOffDate.Text = "Do not back up files that haven\'t changed since:";
            this.cbExclusionCutOffDate.UseVisualStyleBackColor = true;
            // 
            // cbExclusions
            // 
            this.cbExclusions.AutoSize = true;
            this.cbExclusions.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "ExclusionsEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbExclusions.Location = new System.Drawing.Point(145, 70);
            this.cbExclusions.Name = "cbExclusions";
            this.cbExclusions.Size = new System.Drawing.Size(292, 17);
            this.cbExclusions.TabIndex = 9;
            this.cbExclusions.Text = "Do not back up files with these extensions (one per line):";
            this.cbExclusions.UseVisualStyleBackColor = true;
            // 
            // txtExlusions
            // 
            this.txtExlusions.AcceptsReturn = true;
            this.txtExlusions.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "ExclusionsEnabled", true));
            this.txtExlusions.DataBindings.Add(new System.Windows.Forms.Binding("Lines", this.deploymentBindingSource, "Exclusions", true));
            this.txtExlusions.Location = new System.Drawing.Point(158, 90);
            this.txtExlusions.Multiline = true;
            this.txtExlusions.Name = "txtExlusions";
            this.txtExlusions.Size = new System.Drawing.Size(276, 109);
            this.txtExlusions.TabIndex = 0;
            this.txtExlusions.WordWrap = false;
            // 
            // dtExclusionCutOffDate
            // 
            this.dtExclusionCutOffDate.Checked = false;
            this.dtExclusionCutOffDate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "ExclusionCutOffDateEnabled", true));
            this.dtExclusionCutOffDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.deploymentBindingSource, "ExclusionCutOffDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtExclusionCutOffDate.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "ExclusionCutOffDateEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtExclusionCutOffDate.Location = new System.Drawing.Point(158, 240);
            this.dtExclusionCutOffDate.Name = "dtExclusionCutOffDate";
            this.dtExclusionCutOffDate.Size = new System.Drawing.Size(205, 20);
            this.dtExclusionCutOffDate.TabIndex = 1;
            // 
            // wpRestrictions
            // 
            this.wpRestrictions.Controls.Add(this.cbRestrictPasswordChange);
            this.wpRestrictions.Controls.Add(this.lblAllowUser);
            this.wpRestrictions.Controls.Add(this.lblMaxSnoozeCount);
            this.wpRestrictions.Controls.Add(this.cbRestrictProgramOptionsChange);
            this.wpRestrictions.Controls.Add(this.numMaxSnoozeCount);
            this.wpRestrictions.Controls.Add(this.cbRestrictAccountSettingsChange);
            this.wpRestrictions.Controls.Add(this.lblSnoozeTimes);
            this.wpRestrictions.Controls.Add(this.cbRestrictSelectionChange);
            this.wpRestrictions.Controls.Add(this.cbRestrictScheduleChange);
            this.wpRestrictions.Controls.Add(this.cbRestrictBackupCancel);
            this.wpRestrictions.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.settingsBindingSource, "ShowAdvancedOptions", true));
            this.wpRestrictions.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpRestrictions.Name = "wpRestrictions";
            this.wpRestrictions.Subtitle = "Specify any restrictions to be placed on the user.";
            this.wpRestrictions.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpRestrictions.Title = "Restrictions";
            this.wpRestrictions.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // cbRestrictPasswordChange
            // 
            this.cbRestrictPasswordChange.AutoSize = true;
            this.cbRestrictPasswordChange.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RestrictPasswordChange", true));
            this.cbRestrictPasswordChange.Location = new System.Drawing.Point(158, 203);
            this.cbRestrictPasswordChange.Name = "cbRestrictPasswordChange";
            this.cbRestrictPasswordChange.Size = new System.Drawing.Size(116, 17);
            this.cbRestrictPasswordChange.TabIndex = 4;
            this.cbRestrictPasswordChange.Text = "Change passwords";
            this.cbRestrictPasswordChange.UseVisualStyleBackColor = true;
            // 
            // lblAllowUser
            // 
            this.lblAllowUser.AutoSize = true;
            this.lblAllowUser.Location = new System.Drawing.Point(142, 68);
            this.lblAllowUser.Name = "lblAllowUser";
            this.lblAllowUser.Size = new System.Drawing.Size(165, 13);
            this.lblAllowUser.TabIndex = 5;
            this.lblAllowUser.Text = "Allow the user to do the following:";
            // 
            // lblMaxSnoozeCount
            // 
            this.lblMaxSnoozeCount.AutoSize = true;
            this.lblMaxSnoozeCount.Location = new System.Drawing.Point(142, 250);
            this.lblMaxSnoozeCount.Name = "lblMaxSnoozeCount";
            this.lblMaxSnoozeCount.Size = new System.Drawing.Size(197, 13);
            this.lblMaxSnoozeCount.TabIndex = 5;
            this.lblMaxSnoozeCount.Text = "Allow the user to snooze warnings up to:";
            // 
            // cbRestrictProgramOptionsChange
            // 
            this.cbRestrictProgramOptionsChange.AutoSize = true;
            this.cbRestrictProgramOptionsChange.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RestrictProgramOptionsChange", true));
            this.cbRestrictProgramOptionsChange.Location = new System.Drawing.Point(158, 180);
            this.cbRestrictProgramOptionsChange.Name = "cbRestrictProgramOptionsChange";
            this.cbRestrictProgramOptionsChange.Size = new System.Drawing.Size(154, 17);
            this.cbRestrictProgramOptionsChange.TabIndex = 4;
            this.cbRestrictProgramOptionsChange.Text = "Change application options";
            this.cbRestrictProgramOptionsChange.UseVisualStyleBackColor = true;
            // 
            // numMaxSnoozeCount
            // 
            this.numMaxSnoozeCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.deploymentBindingSource, "MaxSnoozeCount", true));
            this.numMaxSnoozeCount.Location = new System.Drawing.Point(340, 250);
            this.numMaxSnoozeCount.Name = "numMaxSnoozeCount";
            this.numMaxSnoozeCount.Size = new System.Drawing.Size(40, 20);
            this.numMaxSnoozeCount.TabIndex = 6;
            // 
            // cbRestrictAccountSettingsChange
            // 
            this.cbRestrictAccountSettingsChange.AutoSize = true;
            this.cbRestrictAccountSettingsChange.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RestrictAccountSettingsChange", true));
            this.cbRestrictAccountSettingsChange.Location = new System.Drawing.Point(158, 157);
            this.cbRestrictAccountSettingsChange.Name = "cbRestrictAccountSettingsChange";
            this.cbRestrictAccountSettingsChange.Size = new System.Drawing.Size(185, 17);
            this.cbRestrictAccountSettingsChange.TabIndex = 4;
            this.cbRestrictAccountSettingsChange.Text = "Change Backup Account settings";
            this.cbRestrictAccountSettingsChange.UseVisualStyleBackColor = true;
            // 
            // lblSnoozeTimes
            // 
            this.lblSnoozeTimes.AutoSize = true;
            this.lblSnoozeTimes.Location = new System.Drawing.Point(385, 250);
            this.lblSnoozeTimes.Name = "lblSnoozeTimes";
            this.lblSnoozeTimes.Size = new System.Drawing.Size(31, 13);
            this.lblSnoozeTimes.TabIndex = 5;
            this.lblSnoozeTimes.Text = "times";
            // 
            // cbRestrictSelectionChange
            // 
            this.cbRestrictSelectionChange.AutoSize = true;
            this.cbRestrictSelectionChange.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RestrictSelectionChange", true));
            this.cbRestrictSelectionChange.Location = new System.Drawing.Point(158, 134);
            this.cbRestrictSelectionChange.Name = "cbRestrictSelectionChange";
            this.cbRestrictSelectionChange.Size = new System.Drawing.Size(113, 17);
            this.cbRestrictSelectionChange.TabIndex = 3;
            this.cbRestrictSelectionChange.Text = "Change selections";
            this.cbRestrictSelectionChange.UseVisualStyleBackColor = true;
            // 
            // cbRestrictScheduleChange
            // 
            this.cbRestrictScheduleChange.AutoSize = true;
            this.cbRestrictScheduleChange.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RestrictScheduleChange", true));
            this.cbRestrictScheduleChange.Location = new System.Drawing.Point(158, 112);
            this.cbRestrictScheduleChange.Name = "cbRestrictScheduleChange";
            this.cbRestrictScheduleChange.Size = new System.Drawing.Size(114, 17);
            this.cbRestrictScheduleChange.TabIndex = 2;
            this.cbRestrictScheduleChange.Text = "Change schedules";
            this.cbRestrictScheduleChange.UseVisualStyleBackColor = true;
            // 
            // cbRestrictBackupCancel
            // 
            this.cbRestrictBackupCancel.AutoSize = true;
            this.cbRestrictBackupCancel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RestrictBackupCancel", true));
            this.cbRestrictBackupCancel.Location = new System.Drawing.Point(158, 90);
            this.cbRestrictBackupCancel.Name = "cbRestrictBackupCancel";
            this.cbRestrictBackupCancel.Size = new System.Drawing.Size(155, 17);
            this.cbRestrictBackupCancel.TabIndex = 0;
            this.cbRestrictBackupCancel.Text = "Cancel scheduled backups";
            this.cbRestrictBackupCancel.UseVisualStyleBackColor = true;
            // 
            // wpInstaller
            // 
            this.wpInstaller.Controls.Add(this.cmbClientLocale);
            this.wpInstaller.Controls.Add(this.cmbLocale);
            this.wpInstaller.Controls.Add(this.chkDisplayLicence);
            this.wpInstaller.Controls.Add(this.linkLblLicence);
            this.wpInstaller.Controls.Add(this.lblClientLocale);
            this.wpInstaller.Controls.Add(this.lblLocale);
            this.wpInstaller.Controls.Add(this.lblInstallerUI);
            this.wpInstaller.Controls.Add(this.pnlInstallerUI);
            this.wpInstaller.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.settingsBindingSource, "ShowAdvancedOptions", true));
            this.wpInstaller.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpInstaller.Name = "wpInstaller";
            this.wpInstaller.Subtitle = "Specify settings that will modify the behaviour of the generated installer.";
            this.wpInstaller.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpInstaller.Title = "Installer";
            this.wpInstaller.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // cmbClientLocale
            // 
            this.cmbClientLocale.DisplayMember = "DisplayName";
            this.cmbClientLocale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClientLocale.FormattingEnabled = true;
            this.cmbClientLocale.Items.AddRange(new object[] {
            "Same as Operating System",
            "Same as Installer"});
            this.cmbClientLocale.Location = new System.Drawing.Point(158, 310);
            this.cmbClientLocale.Name = "cmbClientLocale";
            this.cmbClientLocale.Size = new System.Drawing.Size(166, 21);
            this.cmbClientLocale.TabIndex = 9;
            this.cmbClientLocale.ValueMember = "Name";
            this.cmbClientLocale.SelectedIndexChanged += new System.EventHandler(this.ClientLocale_Click);
            // 
            // cmbLocale
            // 
            this.cmbLocale.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.deploymentBindingSource, "Locale", true));
            this.cmbLocale.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.deploymentBindingSource, "IsDL", true));
            this.cmbLocale.DisplayMember = "DisplayName";
            this.cmbLocale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocale.FormattingEnabled = true;
            this.cmbLocale.Location = new System.Drawing.Point(158, 260);
            this.cmbLocale.Name = "cmbLocale";
            this.cmbLocale.Size = new System.Drawing.Size(166, 21);
            this.cmbLocale.TabIndex = 9;
            this.cmbLocale.ValueMember = "Name";
            // 
            // chkDisplayLicence
            // 
            this.chkDisplayLicence.AutoSize = true;
            this.chkDisplayLicence.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "DisplayLicence", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDisplayLicence.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "DisplayLicenceEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDisplayLicence.Enabled = false;
            this.chkDisplayLicence.Location = new System.Drawing.Point(158, 190);
            this.chkDisplayLicence.Name = "chkDisplayLicence";
            this.chkDisplayLicence.Size = new System.Drawing.Size(159, 17);
            this.chkDisplayLicence.TabIndex = 8;
            this.chkDisplayLicence.Text = "Display a licence agreement";
            this.chkDisplayLicence.UseVisualStyleBackColor = true;
            // 
            // linkLblLicence
            // 
            this.linkLblLicence.AutoSize = true;
            this.linkLblLicence.Location = new System.Drawing.Point(156, 210);
            this.linkLblLicence.Name = "linkLblLicence";
            this.linkLblLicence.Size = new System.Drawing.Size(158, 13);
            this.linkLblLicence.TabIndex = 4;
            this.linkLblLicence.TabStop = true;
            this.linkLblLicence.Text = "Create Licence Agreement file...";
            this.linkLblLicence.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLicence_LinkClicked);
            // 
            // lblClientLocale
            // 
            this.lblClientLocale.AutoSize = true;
            this.lblClientLocale.Location = new System.Drawing.Point(142, 290);
            this.lblClientLocale.Name = "lblClientLocale";
            this.lblClientLocale.Size = new System.Drawing.Size(167, 13);
            this.lblClientLocale.TabIndex = 6;
            this.lblClientLocale.Text = "Backup Client uses this language:";
            // 
            // lblLocale
            // 
            this.lblLocale.AutoSize = true;
            this.lblLocale.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.deploymentBindingSource, "IsDL", true));
            this.lblLocale.Location = new System.Drawing.Point(142, 240);
            this.lblLocale.Name = "lblLocale";
            this.lblLocale.Size = new System.Drawing.Size(137, 13);
            this.lblLocale.TabIndex = 6;
            this.lblLocale.Text = "Installer uses this language:";
            // 
            // lblInstallerUI
            // 
            this.lblInstallerUI.AutoSize = true;
            this.lblInstallerUI.Location = new System.Drawing.Point(142, 68);
            this.lblInstallerUI.Name = "lblInstallerUI";
            this.lblInstallerUI.Size = new System.Drawing.Size(113, 13);
            this.lblInstallerUI.TabIndex = 6;
            this.lblInstallerUI.Text = "The user interface will:";
            // 
            // pnlInstallerUI
            // 
            this.pnlInstallerUI.Controls.Add(this.rbInstallerUINone);
            this.pnlInstallerUI.Controls.Add(this.rbInstallerUIFolderOnly);
            this.pnlInstallerUI.Controls.Add(this.rbInstallerUIMinimal);
            this.pnlInstallerUI.Location = new System.Drawing.Point(158, 88);
            this.pnlInstallerUI.Name = "pnlInstallerUI";
            this.pnlInstallerUI.Size = new System.Drawing.Size(338, 93);
            this.pnlInstallerUI.TabIndex = 5;
            // 
            // rbInstallerUINone
            // 
            this.rbInstallerUINone.AutoSize = true;
            this.rbInstallerUINone.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "InstallerUINone", true));
            this.rbInstallerUINone.Location = new System.Drawing.Point(0, 46);
            this.rbInstallerUINone.Name = "rbInstallerUINone";
            this.rbInstallerUINone.Size = new System.Drawing.Size(151, 17);
            this.rbInstallerUINone.TabIndex = 3;
            this.rbInstallerUINone.Text = "Not be visible (silent install)";
            this.rbInstallerUINone.UseVisualStyleBackColor = true;
            this.rbInstallerUINone.Click += new System.EventHandler(this.installerUI_Click);
            // 
            // rbInstallerUIFolderOnly
            // 
            this.rbInstallerUIFolderOnly.AutoSize = true;
            this.rbInstallerUIFolderOnly.Checked = true;
            this.rbInstallerUIFolderOnly.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "InstallerUIFolderOnly", true));
            this.rbInstallerUIFolderOnly.Location = new System.Drawing.Point(0, 0);
            this.rbInstallerUIFolderOnly.Name = "rbInstallerUIFolderOnly";
            this.rbInstallerUIFolderOnly.Size = new System.Drawing.Size(221, 17);
            this.rbInstallerUIFolderOnly.TabIndex = 1;
            this.rbInstallerUIFolderOnly.TabStop = true;
            this.rbInstallerUIFolderOnly.Text = "Only allow installation folder customisation";
            this.rbInstallerUIFolderOnly.UseVisualStyleBackColor = true;
            this.rbInstallerUIFolderOnly.Click += new System.EventHandler(this.installerUI_Click);
            // 
            // rbInstallerUIMinimal
            // 
            this.rbInstallerUIMinimal.AutoSize = true;
            this.rbInstallerUIMinimal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "InstallerUIMinimal", true));
            this.rbInstallerUIMinimal.Location = new System.Drawing.Point(0, 23);
            this.rbInstallerUIMinimal.Name = "rbInstallerUIMinimal";
            this.rbInstallerUIMinimal.Size = new System.Drawing.Size(156, 17);
            this.rbInstallerUIMinimal.TabIndex = 2;
            this.rbInstallerUIMinimal.Text = "Not allow any customisation";
            this.rbInstallerUIMinimal.UseVisualStyleBackColor = true;
            this.rbInstallerUIMinimal.Click += new System.EventHandler(this.installerUI_Click);
            // 
            // wpOptimisation
            // 
            this.wpOptimisation.Controls.Add(this.lblBackupType);
            this.wpOptimisation.Controls.Add(this.panelBUType);
            this.wpOptimisation.Controls.Add(this.lblMinimise);
            this.wpOptimisation.Controls.Add(this.panelMinimise);
            this.wpOptimisation.Controls.Add(this.lblCandP);
            this.wpOptimisation.Controls.Add(this.panelResult);
            this.wpOptimisation.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.deploymentBindingSource, "ShowAdvancedSEOptions", true));
            this.wpOptimisation.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpOptimisation.Name = "wpOptimisation";
            this.wpOptimisation.Subtitle = "Optimise the Backup Client for a particular environment";
            this.wpOptimisation.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpOptimisation.Title = "Backup Client Optimisation";
            this.wpOptimisation.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // lblBackupType
            // 
            this.lblBackupType.AutoSize = true;
            this.lblBackupType.Location = new System.Drawing.Point(142, 70);
            this.lblBackupType.Name = "lblBackupType";
            this.lblBackupType.Size = new System.Drawing.Size(70, 13);
            this.lblBackupType.TabIndex = 6;
            this.lblBackupType.Text = "Backup type:";
            // 
            // panelBUType
            // 
            this.panelBUType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBUType.Controls.Add(this.radioButtonLAN);
            this.panelBUType.Controls.Add(this.radioButtonInt);
            this.panelBUType.Location = new System.Drawing.Point(155, 90);
            this.panelBUType.Name = "panelBUType";
            this.panelBUType.Size = new System.Drawing.Size(340, 40);
            this.panelBUType.TabIndex = 5;
            // 
            // radioButtonLAN
            // 
            this.radioButtonLAN.AutoSize = true;
            this.radioButtonLAN.Checked = true;
            this.radioButtonLAN.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "IsLocal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioButtonLAN.Location = new System.Drawing.Point(20, 10);
            this.radioButtonLAN.Name = "radioButtonLAN";
            this.radioButtonLAN.Size = new System.Drawing.Size(81, 17);
            this.radioButtonLAN.TabIndex = 3;
            this.radioButtonLAN.TabStop = true;
            this.radioButtonLAN.Text = "Local (LAN)";
            this.radioButtonLAN.UseVisualStyleBackColor = true;
            this.radioButtonLAN.Click += new System.EventHandler(this.radioButtonsOptimisation_Click);
            // 
            // radioButtonInt
            // 
            this.radioButtonInt.AutoSize = true;
            this.radioButtonInt.Location = new System.Drawing.Point(210, 10);
            this.radioButtonInt.Name = "radioButtonInt";
            this.radioButtonInt.Size = new System.Drawing.Size(107, 17);
            this.radioButtonInt.TabIndex = 3;
            this.radioButtonInt.Text = "Remote (Internet)";
            this.radioButtonInt.UseVisualStyleBackColor = true;
            this.radioButtonInt.Click += new System.EventHandler(this.radioButtonsOptimisation_Click);
            // 
            // lblMinimise
            // 
            this.lblMinimise.AutoSize = true;
            this.lblMinimise.Location = new System.Drawing.Point(142, 140);
            this.lblMinimise.Name = "lblMinimise";
            this.lblMinimise.Size = new System.Drawing.Size(50, 13);
            this.lblMinimise.TabIndex = 6;
            this.lblMinimise.Text = "Minimise:";
            // 
            // panelMinimise
            // 
            this.panelMinimise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMinimise.Controls.Add(this.radioButtonTime);
            this.panelMinimise.Controls.Add(this.radioButtonSize);
            this.panelMinimise.Location = new System.Drawing.Point(155, 160);
            this.panelMinimise.Name = "panelMinimise";
            this.panelMinimise.Size = new System.Drawing.Size(340, 40);
            this.panelMinimise.TabIndex = 5;
            // 
            // radioButtonTime
            // 
            this.radioButtonTime.AutoSize = true;
            this.radioButtonTime.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "IsMinTimeAndDisk", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioButtonTime.Location = new System.Drawing.Point(20, 10);
            this.radioButtonTime.Name = "radioButtonTime";
            this.radioButtonTime.Size = new System.Drawing.Size(123, 17);
            this.radioButtonTime.TabIndex = 3;
            this.radioButtonTime.Text = "Time and disk usage";
            this.radioButtonTime.UseVisualStyleBackColor = true;
            this.radioButtonTime.Click += new System.EventHandler(this.radioButtonsOptimisation_Click);
            // 
            // radioButtonSize
            // 
            this.radioButtonSize.AutoSize = true;
            this.radioButtonSize.Location = new System.Drawing.Point(210, 10);
            this.radioButtonSize.Name = "radioButtonSize";
            this.radioButtonSize.Size = new System.Drawing.Size(85, 17);
            this.radioButtonSize.TabIndex = 3;
            this.radioButtonSize.Text = "Transfer size";
            this.radioButtonSize.UseVisualStyleBackColor = true;
            this.radioButtonSize.Click += new System.EventHandler(this.radioButtonsOptimisation_Click);
            // 
            // lblCandP
            // 
            this.lblCandP.AutoSize = true;
            this.lblCandP.Location = new System.Drawing.Point(142, 210);
            this.lblCandP.Name = "lblCandP";
            this.lblCandP.Size = new System.Drawing.Size(189, 13);
            this.lblCandP.TabIndex = 6;
            this.lblCandP.Text = "Compression and processing summary:";
            // 
            // panelResult
            // 
            this.panelResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelResult.Controls.Add(this.lblResume);
            this.panelResult.Controls.Add(this.lblDisk);
            this.panelResult.Controls.Add(this.lblTransfer);
            this.panelResult.Controls.Add(this.lblProc);
            this.panelResult.Controls.Add(this.pBarDU);
            this.panelResult.Controls.Add(this.pBarTS);
            this.panelResult.Controls.Add(this.pBarPT);
            this.panelResult.Controls.Add(this.lblResSup);
            this.panelResult.Controls.Add(this.lblDULeft);
            this.panelResult.Controls.Add(this.lblDURight);
            this.panelResult.Controls.Add(this.lblTSLeft);
            this.panelResult.Controls.Add(this.lblTSRight);
            this.panelResult.Controls.Add(this.lblPTLeft);
            this.panelResult.Controls.Add(this.lblPTRight);
            this.panelResult.Location = new System.Drawing.Point(155, 230);
            this.panelResult.Name = "panelResult";
            this.panelResult.Size = new System.Drawing.Size(340, 100);
            this.panelResult.TabIndex = 5;
            // 
            // lblResume
            // 
            this.lblResume.AutoSize = true;
            this.lblResume.Location = new System.Drawing.Point(10, 10);
            this.lblResume.Name = "lblResume";
            this.lblResume.Size = new System.Drawing.Size(99, 13);
            this.lblResume.TabIndex = 6;
            this.lblResume.Text = "Resume supported:";
            // 
            // lblDisk
            // 
            this.lblDisk.AutoSize = true;
            this.lblDisk.Location = new System.Drawing.Point(10, 30);
            this.lblDisk.Name = "lblDisk";
            this.lblDisk.Size = new System.Drawing.Size(63, 13);
            this.lblDisk.TabIndex = 6;
            this.lblDisk.Text = "Disk usage:";
            // 
            // lblTransfer
            // 
            this.lblTransfer.AutoSize = true;
            this.lblTransfer.Location = new System.Drawing.Point(10, 50);
            this.lblTransfer.Name = "lblTransfer";
            this.lblTransfer.Size = new System.Drawing.Size(70, 13);
            this.lblTransfer.TabIndex = 6;
            this.lblTransfer.Text = "Transfer size:";
            // 
            // lblProc
            // 
            this.lblProc.AutoSize = true;
            this.lblProc.Location = new System.Drawing.Point(10, 70);
            this.lblProc.Name = "lblProc";
            this.lblProc.Size = new System.Drawing.Size(94, 13);
            this.lblProc.TabIndex = 6;
            this.lblProc.Text = "Processing speed:";
            // 
            // pBarDU
            // 
            this.pBarDU.BackColor = System.Drawing.Color.White;
            this.pBarDU.ForeColor = System.Drawing.Color.Blue;
            this.pBarDU.Location = new System.Drawing.Point(155, 30);
            this.pBarDU.Name = "pBarDU";
            this.pBarDU.Size = new System.Drawing.Size(150, 15);
            this.pBarDU.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pBarDU.TabIndex = 7;
            this.pBarDU.Value = 10;
            // 
            // pBarTS
            // 
            this.pBarTS.BackColor = System.Drawing.Color.White;
            this.pBarTS.ForeColor = System.Drawing.Color.Blue;
            this.pBarTS.Location = new System.Drawing.Point(155, 50);
            this.pBarTS.Name = "pBarTS";
            this.pBarTS.Size = new System.Drawing.Size(150, 15);
            this.pBarTS.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pBarTS.TabIndex = 8;
            this.pBarTS.Value = 10;
            // 
            // pBarPT
            // 
            this.pBarPT.BackColor = System.Drawing.Color.White;
            this.pBarPT.ForeColor = System.Drawing.Color.Blue;
            this.pBarPT.Location = new System.Drawing.Point(155, 70);
            this.pBarPT.Name = "pBarPT";
            this.pBarPT.Size = new System.Drawing.Size(150, 15);
            this.pBarPT.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pBarPT.TabIndex = 9;
            this.pBarPT.Value = 10;
            // 
            // lblResSup
            // 
            this.lblResSup.AutoSize = true;
            this.lblResSup.Location = new System.Drawing.Point(220, 10);
            this.lblResSup.Name = "lblResSup";
            this.lblResSup.Size = new System.Drawing.Size(25, 13);
            this.lblResSup.TabIndex = 6;
            this.lblResSup.Text = "Yes";
            // 
            // lblDULeft
            // 
            this.lblDULeft.AutoSize = true;
            this.lblDULeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F);
            this.lblDULeft.Location = new System.Drawing.Point(126, 30);
            this.lblDULeft.Name = "lblDULeft";
            this.lblDULeft.Size = new System.Drawing.Size(27, 12);
            this.lblDULeft.TabIndex = 6;
            this.lblDULeft.Text = "None";
            this.lblDULeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDURight
            // 
            this.lblDURight.AutoSize = true;
            this.lblDURight.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F);
            this.lblDURight.Location = new System.Drawing.Point(307, 30);
            this.lblDURight.Name = "lblDURight";
            this.lblDURight.Size = new System.Drawing.Size(24, 12);
            this.lblDURight.TabIndex = 6;
            this.lblDURight.Text = "Max";
            // 
            // lblTSLeft
            // 
            this.lblTSLeft.AutoSize = true;
            this.lblTSLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F);
            this.lblTSLeft.Location = new System.Drawing.Point(126, 50);
            this.lblTSLeft.Name = "lblTSLeft";
            this.lblTSLeft.Size = new System.Drawing.Size(28, 12);
            this.lblTSLeft.TabIndex = 6;
            this.lblTSLeft.Text = "Small";
            this.lblTSLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTSRight
            // 
            this.lblTSRight.AutoSize = true;
            this.lblTSRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F);
            this.lblTSRight.Location = new System.Drawing.Point(307, 50);
            this.lblTSRight.Name = "lblTSRight";
            this.lblTSRight.Size = new System.Drawing.Size(28, 12);
            this.lblTSRight.TabIndex = 6;
            this.lblTSRight.Text = "Large";
            // 
            // lblPTLeft
            // 
            this.lblPTLeft.AutoSize = true;
            this.lblPTLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F);
            this.lblPTLeft.Location = new System.Drawing.Point(128, 70);
            this.lblPTLeft.Name = "lblPTLeft";
            this.lblPTLeft.Size = new System.Drawing.Size(26, 12);
            this.lblPTLeft.TabIndex = 6;
            this.lblPTLeft.Text = "Slow";
            this.lblPTLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPTRight
            // 
            this.lblPTRight.AutoSize = true;
            this.lblPTRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F);
            this.lblPTRight.Location = new System.Drawing.Point(307, 70);
            this.lblPTRight.Name = "lblPTRight";
            this.lblPTRight.Size = new System.Drawing.Size(24, 12);
            this.lblPTRight.TabIndex = 6;
            this.lblPTRight.Text = "Fast";
            // 
            // wpCustomFields
            // 
            this.wpCustomFields.Controls.Add(this.lblCustomFields);
            this.wpCustomFields.Controls.Add(this.txtCustomFields);
            this.wpCustomFields.Controls.Add(this.cbCustomFields);
            this.wpCustomFields.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.settingsBindingSource, "ShowAdvancedOptions", true));
            this.wpCustomFields.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpCustomFields.Name = "wpCustomFields";
            this.wpCustomFields.Subtitle = "The Backup Client features two wizards designed to help the user with basic conf" +
    "iguration settings. These wizards can be customised here.";
            this.wpCustomFields.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpCustomFields.Title = "Backup Client Wizards";
            this.wpCustomFields.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // lblCustomFields
            // 
            this.lblCustomFields.AutoSize = true;
            this.lblCustomFields.Location = new System.Drawing.Point(142, 64);
            this.lblCustomFields.Name = "lblCustomFields";
            this.lblCustomFields.Size = new System.Drawing.Size(366, 26);
            this.lblCustomFields.TabIndex = 21;
            this.lblCustomFields.Text = "When creating a new Backup Account, the Backup Account Setup Wizard \r\ncan prompt " +
    "the user for additional information, e.g. a contact number.";
            // 
            // txtCustomFields
            // 
            this.txtCustomFields.AcceptsReturn = true;
            this.txtCustomFields.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "CustomFieldsEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCustomFields.DataBindings.Add(new System.Windows.Forms.Binding("Lines", this.deploymentBindingSource, "CustomFields", true));
            this.txtCustomFields.Location = new System.Drawing.Point(158, 114);
            this.txtCustomFields.Multiline = true;
            this.txtCustomFields.Name = "txtCustomFields";
            this.txtCustomFields.Size = new System.Drawing.Size(271, 81);
            this.txtCustomFields.TabIndex = 1;
            this.txtCustomFields.WordWrap = false;
            this.txtCustomFields.Validating += new System.ComponentModel.CancelEventHandler(this.txtCustomFields_Validating);
            // 
            // cbCustomFields
            // 
            this.cbCustomFields.AutoSize = true;
            this.cbCustomFields.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "CustomFieldsEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCustomFields.Location = new System.Drawing.Point(145, 94);
            this.cbCustomFields.Name = "cbCustomFields";
            this.cbCustomFields.Size = new System.Drawing.Size(277, 17);
            this.cbCustomFields.TabIndex = 0;
            this.cbCustomFields.Text = "Prompt the user for the following details (one per line):";
            this.cbCustomFields.UseVisualStyleBackColor = true;
            // 
            // wpFinish
            // 
            this.wpFinish.Controls.Add(this.lblOutputFolder);
            this.wpFinish.Controls.Add(this.tbOutputFolder);
            this.wpFinish.Controls.Add(this.btnBrowseOutputFolder);
            this.wpFinish.Controls.Add(this.cbGetLatestClientUpdates);
            this.wpFinish.Controls.Add(this.pBar);
            this.wpFinish.Controls.Add(this.lblProgress);
            this.wpFinish.Controls.Add(this.lblSummary);
            this.wpFinish.Controls.Add(this.cbOpenFolder);
            this.wpFinish.Controls.Add(this.lblSaveSettings);
            this.wpFinish.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpFinish.Name = "wpFinish";
            this.wpFinish.Subtitle = "If you are satisfied with the settings on the previous pages, you can finish this" +
    " wizard and generate the installer.";
            this.wpFinish.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpFinish.Title = "Complete Deployment";
            this.wpFinish.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // cbGetLatestClientUpdates
            // 
            this.cbGetLatestClientUpdates.AutoSize = true;
            this.cbGetLatestClientUpdates.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "GetLatestClientUpdates", true));
            this.cbGetLatestClientUpdates.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.settingsBindingSource, "ShowAdvancedOptions", true));
            this.cbGetLatestClientUpdates.Location = new System.Drawing.Point(146, 230);
            this.cbGetLatestClientUpdates.Name = "cbGetLatestClientUpdates";
            this.cbGetLatestClientUpdates.Size = new System.Drawing.Size(189, 17);
            this.cbGetLatestClientUpdates.TabIndex = 2;
            this.cbGetLatestClientUpdates.Text = "Download the latest Backup Client";
            this.cbGetLatestClientUpdates.UseVisualStyleBackColor = true;
            // 
            // pBar
            // 
            this.pBar.Location = new System.Drawing.Point(145, 290);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(350, 20);
            this.pBar.TabIndex = 3;
            this.pBar.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgress.Location = new System.Drawing.Point(142, 250);
            this.lblProgress.MaximumSize = new System.Drawing.Size(400, 0);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(206, 13);
            this.lblProgress.TabIndex = 6;
            this.lblProgress.Text = "Click Build to generate the installer";
            // 
            // lblSummary
            // 
            this.lblSummary.Location = new System.Drawing.Point(144, 68);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(401, 230);
            this.lblSummary.TabIndex = 6;
            this.lblSummary.Text = "<Summary>";
            // 
            // cbOpenFolder
            // 
            this.cbOpenFolder.AutoSize = true;
            this.cbOpenFolder.Location = new System.Drawing.Point(146, 300);
            this.cbOpenFolder.Name = "cbOpenFolder";
            this.cbOpenFolder.Size = new System.Drawing.Size(174, 17);
            this.cbOpenFolder.TabIndex = 2;
            this.cbOpenFolder.Text = "Open Deployment folder on exit";
            this.cbOpenFolder.UseVisualStyleBackColor = true;
            this.cbOpenFolder.Visible = false;
            // 
            // lblSaveSettings
            // 
            this.lblSaveSettings.AutoSize = true;
            this.lblSaveSettings.Location = new System.Drawing.Point(430, 322);
            this.lblSaveSettings.Name = "lblSaveSettings";
            this.lblSaveSettings.Size = new System.Drawing.Size(117, 13);
            this.lblSaveSettings.TabIndex = 5;
            this.lblSaveSettings.TabStop = true;
            this.lblSaveSettings.Text = "Save settings to a file...";
            this.lblSaveSettings.Click += new System.EventHandler(this.lblSaveSettings_Click);
            // 
            // btnBrowseOutputFolder
            // 
            this.btnBrowseOutputFolder.Location = new System.Drawing.Point(451, 192);
            this.btnBrowseOutputFolder.Name = "btnBrowseOutputFolder";
            this.btnBrowseOutputFolder.Size = new System.Drawing.Size(63, 23);
            this.btnBrowseOutputFolder.TabIndex = 4;
            this.btnBrowseOutputFolder.Text = "Browse...";
            this.btnBrowseOutputFolder.UseVisualStyleBackColor = true;
            this.btnBrowseOutputFolder.Click += new System.EventHandler(this.btnBrowseOutputFolder_Click);
            // 
            // tbOutputFolder
            // 
            this.tbOutputFolder.Location = new System.Drawing.Point(158, 194);
            this.tbOutputFolder.Name = "tbOutputFolder";
            this.tbOutputFolder.Size = new System.Drawing.Size(287, 20);
            this.tbOutputFolder.TabIndex = 3;
            this.tbOutputFolder.TextChanged += new System.EventHandler(this.tbOutputFolder_TextChanged);
            // 
            // lblOutputFolder
            // 
            this.lblOutputFolder.AutoSize = true;
            this.lblOutputFolder.Location = new System.Drawing.Point(142, 175);
            this.lblOutputFolder.Name = "lblOutputFolder";
            this.lblOutputFolder.Size = new System.Drawing.Size(292, 13);
            this.lblOutputFolder.TabIndex = 0;
            this.lblOutputFolder.Text = "Select the folder where the created installation will be saved:";
            // 
            // lblNoJRE64Found
            // 
            this.lblNoJRE64Found.Location = new System.Drawing.Point(16, 37);
            this.lblNoJRE64Found.Name = "lblNoJRE64Found";
            this.lblNoJRE64Found.Size = new System.Drawing.Size(321, 30);
            this.lblNoJRE64Found.TabIndex = 2;
            this.lblNoJRE64Found.Text = "Visit http://partners.backupvendor.example/faqs to download a 64-bit JRE that can be inclu" +
    "ded with the installation.";
            // 
            // rbPlatformIA64
            // 
            this.rbPlatformIA64.Location = new System.Drawing.Point(0, 0);
            this.rbPlatformIA64.Name = "rbPlatformIA64";
            this.rbPlatformIA64.Size = new System.Drawing.Size(104, 24);
            this.rbPlatformIA64.TabIndex = 0;
            // 
            // rbInstallerUIFeaturesAndFolder
            // 
            this.rbInstallerUIFeaturesAndFolder.AutoSize = true;
            this.rbInstallerUIFeaturesAndFolder.Location = new System.Drawing.Point(0, 0);
            this.rbInstallerUIFeaturesAndFolder.Name = "rbInstallerUIFeaturesAndFolder";
            this.rbInstallerUIFeaturesAndFolder.Size = new System.Drawing.Size(203, 17);
            this.rbInstallerUIFeaturesAndFolder.TabIndex = 0;
            this.rbInstallerUIFeaturesAndFolder.TabStop = true;
            this.rbInstallerUIFeaturesAndFolder.Text = "Allow feature and folder customisation";
            this.rbInstallerUIFeaturesAndFolder.UseVisualStyleBackColor = true;
            this.rbInstallerUIFeaturesAndFolder.Visible = false;
            this.rbInstallerUIFeaturesAndFolder.Click += new System.EventHandler(this.installerUI_Click);
            // 
            // wpMiscellaneous
            // 
            this.wpMiscellaneous.Controls.Add(this.label23);
            this.wpMiscellaneous.Controls.Add(this.lblCRLChecking);
            this.wpMiscellaneous.Controls.Add(this.lblUseDialup);
            this.wpMiscellaneous.Controls.Add(this.lblIncludeJRE);
            this.wpMiscellaneous.Controls.Add(this.cbConfirmPassword);
            this.wpMiscellaneous.Controls.Add(this.cbCRLChecking);
            this.wpMiscellaneous.Controls.Add(this.cbIncludeJRE);
            this.wpMiscellaneous.Controls.Add(this.cbUseDialup);
            this.wpMiscellaneous.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.settingsBindingSource, "ShowAdvancedOptions", true));
            this.wpMiscellaneous.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpMiscellaneous.Name = "wpMiscellaneous";
            this.wpMiscellaneous.Subtitle = "";
            this.wpMiscellaneous.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpMiscellaneous.Title = "Miscellaneous Settings";
            this.wpMiscellaneous.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(159, 296);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(384, 50);
            this.label23.TabIndex = 4;
            // 
            // lblCRLChecking
            // 
            this.lblCRLChecking.Location = new System.Drawing.Point(159, 226);
            this.lblCRLChecking.Name = "lblCRLChecking";
            this.lblCRLChecking.Size = new System.Drawing.Size(384, 50);
            this.lblCRLChecking.TabIndex = 4;
            this.lblCRLChecking.Text = "A Certificate Revocation List contains a list of security certificates that have " +
    "been revoked. The AccountServer has to be configured to serve CRL\'s. ";
            // 
            // lblUseDialup
            // 
            this.lblUseDialup.Location = new System.Drawing.Point(159, 156);
            this.lblUseDialup.Name = "lblUseDialup";
            this.lblUseDialup.Size = new System.Drawing.Size(384, 50);
            this.lblUseDialup.TabIndex = 4;
            this.lblUseDialup.Text = "If this option is disabled, the Backup Client will be assumed to have always-on I" +
    "nternet access (such as in a LAN environment).";
            // 
            // lblIncludeJRE
            // 
            this.lblIncludeJRE.Location = new System.Drawing.Point(159, 86);
            this.lblIncludeJRE.Name = "lblIncludeJRE";
            this.lblIncludeJRE.Size = new System.Drawing.Size(384, 50);
            this.lblIncludeJRE.TabIndex = 4;
            this.lblIncludeJRE.Text = "Because the Backup Client is written in Java, the Java Runtime Environment needs" +
    " to be installed with the software if it is not already installed on the Backup" +
    " Client PC.";
            // 
            // cbConfirmPassword
            // 
            this.cbConfirmPassword.AutoSize = true;
            this.cbConfirmPassword.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "ConfirmPassword", true));
            this.cbConfirmPassword.Location = new System.Drawing.Point(142, 278);
            this.cbConfirmPassword.Name = "cbConfirmPassword";
            this.cbConfirmPassword.Size = new System.Drawing.Size(352, 17);
            this.cbConfirmPassword.TabIndex = 3;
            this.cbConfirmPassword.Text = "Show a password confirmation box when creating a Backup Account";
            this.cbConfirmPassword.UseVisualStyleBackColor = true;
            // 
            // cbCRLChecking
            // 
            this.cbCRLChecking.AutoSize = true;
            this.cbCRLChecking.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "CRLCheckingEnabled", true));
            this.cbCRLChecking.Location = new System.Drawing.Point(142, 208);
            this.cbCRLChecking.Name = "cbCRLChecking";
            this.cbCRLChecking.Size = new System.Drawing.Size(130, 17);
            this.cbCRLChecking.TabIndex = 2;
            this.cbCRLChecking.Text = "Enable CRL checking";
            this.cbCRLChecking.UseVisualStyleBackColor = true;
            // 
            // cbIncludeJRE
            // 
            this.cbIncludeJRE.AutoSize = true;
            this.cbIncludeJRE.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "IncludeJRE", true));
            this.cbIncludeJRE.Location = new System.Drawing.Point(142, 68);
            this.cbIncludeJRE.Name = "cbIncludeJRE";
            this.cbIncludeJRE.Size = new System.Drawing.Size(238, 17);
            this.cbIncludeJRE.TabIndex = 0;
            this.cbIncludeJRE.Text = "Include the Java Runtime Environment (JRE)";
            this.cbIncludeJRE.UseVisualStyleBackColor = true;
            // 
            // cbUseDialup
            // 
            this.cbUseDialup.AutoSize = true;
            this.cbUseDialup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "UseDialup", true));
            this.cbUseDialup.Location = new System.Drawing.Point(142, 138);
            this.cbUseDialup.Name = "cbUseDialup";
            this.cbUseDialup.Size = new System.Drawing.Size(308, 17);
            this.cbUseDialup.TabIndex = 1;
            this.cbUseDialup.Text = "Backup Client will use dial-up networking for internet access";
            this.cbUseDialup.UseVisualStyleBackColor = true;
            // 
            // dlgOutputFolder
            // 
            this.dlgOutputFolder.Description = "Select the folder where the created installation will be saved.";
            // 
            // dlgFileSave
            // 
            this.dlgFileSave.DefaultExt = "xml";
            this.dlgFileSave.FileName = "Deployment.xml";
            this.dlgFileSave.Filter = "Deployment Files (*.xml)|*.xml|All Files (*.*)|*.*";
            // 
            // dlgAddFolder
            // 
            this.dlgAddFolder.Description = "Note that the contents (files and child folders) of the selected folder will be" +
    " added to the installer; to add a folder you must select its parent folder here" +
    ".";
            // 
            // dlgAddFiles
            // 
            this.dlgAddFiles.AddExtension = false;
            this.dlgAddFiles.Filter = "All files|*.*";
            this.dlgAddFiles.Multiselect = true;
            this.dlgAddFiles.Title = "Select Files to Add to Installer";
            // 
            // dlgFileOpen
            // 
            this.dlgFileOpen.DefaultExt = "xml";
            this.dlgFileOpen.FileName = "Deployment.xml";
            this.dlgFileOpen.Filter = "Deployment Files (*.xml)|*.xml|All Files (*.*)|*.*";
            this.dlgFileOpen.Title = "Select Deployment File";
            // 
            // toolTipInvalidNameServer
            // 
            this.toolTipInvalidNameServer.ShowAlways = true;
            this.toolTipInvalidNameServer.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            // 
            // toolTipInvalidOutputFolder
            // 
            this.toolTipInvalidOutputFolder.ShowAlways = true;
            this.toolTipInvalidOutputFolder.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 388);
            this.Controls.Add(this.Wizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Deployment Wizard";
            ((System.ComponentModel.ISupportInitialize)(this.deploymentBindingSource)).EndInit();
            this.wpAdditionalFiles.ResumeLayout(false);
            this.wpAdditionalFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).EndInit();
            this.wpWelcome.ResumeLayout(false);
            this.wpWelcome.PerformLayout();
            this.panelTypes.ResumeLayout(false);
            this.panelTypes.PerformLayout();
            this.pnlPlatform.ResumeLayout(false);
            this.pnlPlatform.PerformLayout();
            this.wpStoragePlatform.ResumeLayout(false);
            this.flowStoragePlatform.ResumeLayout(false);
            this.flowStoragePlatform.PerformLayout();
            this.pnlStoragePlatform.ResumeLayout(false);
            this.pnlStoragePlatform.PerformLayout();
            this.pnlAccountCreateOptions.ResumeLayout(false);
            this.pnlAccountCreateOptions.PerformLayout();
            this.pnlProxySettings.ResumeLayout(false);
            this.pnlProxySettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proxyTypeNamesBindingSource)).EndInit();
            this.wpScheduling.ResumeLayout(false);
            this.wpScheduling.PerformLayout();
            this.wpFilters.ResumeLayout(false);
            this.wpFilters.PerformLayout();
            this.mnuInitSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionFiltersBindingSource)).EndInit();
            this.wpExclusions.ResumeLayout(false);
            this.wpExclusions.PerformLayout();
            this.wpRestrictions.ResumeLayout(false);
            this.wpRestrictions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxSnoozeCount)).EndInit();
            this.wpInstaller.ResumeLayout(false);
            this.wpInstaller.PerformLayout();
            this.pnlInstallerUI.ResumeLayout(false);
            this.pnlInstallerUI.PerformLayout();
            this.wpOptimisation.ResumeLayout(false);
            this.wpOptimisation.PerformLayout();
            this.panelBUType.ResumeLayout(false);
            this.panelBUType.PerformLayout();
            this.panelMinimise.ResumeLayout(false);
            this.panelMinimise.PerformLayout();
            this.panelResult.ResumeLayout(false);
            this.panelResult.PerformLayout();
            this.wpCustomFields.ResumeLayout(false);
            this.wpCustomFields.PerformLayout();
            this.wpFinish.ResumeLayout(false);
            this.wpFinish.PerformLayout();
            this.wpMiscellaneous.ResumeLayout(false);
            this.wpMiscellaneous.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

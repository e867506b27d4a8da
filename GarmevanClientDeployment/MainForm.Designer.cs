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
            this.label11 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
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
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBrandType = new System.Windows.Forms.Label();
            this.cmbBrandType = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbPlatformX64 = new System.Windows.Forms.RadioButton();
            this.rbPlatformX86 = new System.Windows.Forms.RadioButton();
            this.wpStoragePlatform = new WizardBase.IntermediateStep();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtProxyPort = new System.Windows.Forms.TextBox();
            this.lblProxyType = new System.Windows.Forms.Label();
            this.lblProxyPort = new System.Windows.Forms.Label();
            this.txtProxyHost = new System.Windows.Forms.TextBox();
            this.lblProxyHostName = new System.Windows.Forms.Label();
            this.cmbProxyType = new System.Windows.Forms.ComboBox();
            this.proxyTypeNamesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wpScheduling = new WizardBase.IntermediateStep();
            this.label14 = new System.Windows.Forms.Label();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.cmbAutoBackupTime = new System.Windows.Forms.DateTimePicker();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.wpFilters = new WizardBase.IntermediateStep();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.lbInitialSelection = new System.Windows.Forms.ListBox();
            this.mnuInitSelection = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button4 = new System.Windows.Forms.Button();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.btnFilterRemove = new System.Windows.Forms.Button();
            this.btnFilterAdd = new System.Windows.Forms.Button();
            this.gridFilters = new System.Windows.Forms.DataGridView();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maskDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectionFiltersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.wpExclusions = new WizardBase.IntermediateStep();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.txtExlusions = new System.Windows.Forms.TextBox();
            this.dtExclusionCutOffDate = new System.Windows.Forms.DateTimePicker();
            this.wpRestrictions = new WizardBase.IntermediateStep();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.wpInstaller = new WizardBase.IntermediateStep();
            this.cmbClientLocale = new System.Windows.Forms.ComboBox();
            this.cmbLocale = new System.Windows.Forms.ComboBox();
            this.chkDisplayLicence = new System.Windows.Forms.CheckBox();
            this.linkLblLicence = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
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
            this.label19 = new System.Windows.Forms.Label();
            this.txtCustomFields = new System.Windows.Forms.TextBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();

            this.wpFinish = new WizardBase.IntermediateStep();
            this.cbGetLatestClientUpdates = new System.Windows.Forms.CheckBox();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lblSummary = new System.Windows.Forms.Label();
            this.cbOpenFolder = new System.Windows.Forms.CheckBox();
            this.lblSaveSettings = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.tbOutputFolder = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblNoJRE64Found = new System.Windows.Forms.Label();
            this.rbPlatformIA64 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.wpMiscellaneous = new WizardBase.IntermediateStep();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.cbIncludeJRE = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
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
            this.panel2.SuspendLayout();
            this.wpStoragePlatform.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.wpInstaller.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.wpAdditionalFiles.Controls.Add(this.label11);
            this.wpAdditionalFiles.Controls.Add(this.label20);
            this.wpAdditionalFiles.Controls.Add(this.button3);
            this.wpAdditionalFiles.Controls.Add(this.textBox2);
            this.wpAdditionalFiles.Controls.Add(this.button2);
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
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(142, 180);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(227, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Custom MSI (installer) properties (name=value):";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(142, 280);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(314, 13);
            this.label20.TabIndex = 8;
            this.label20.Text = "Add these files and folders to the Backup Client installation folder:";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(435, 320);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(93, 23);
            this.button3.TabIndex = 3;
            this.button3.Text = "Add Files...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Lines", this.deploymentBindingSource, "PropertyOverridesAsArray", true));
            this.textBox2.Location = new System.Drawing.Point(158, 200);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(271, 70);
            this.textBox2.TabIndex = 1;
            this.textBox2.WordWrap = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(435, 295);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(93, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Add Folder...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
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
            this.wpWelcome.Controls.Add(this.linkLabel2);
            this.wpWelcome.Controls.Add(this.linkLabel1);
            this.wpWelcome.Controls.Add(this.label1);
            this.wpWelcome.Controls.Add(this.lblBrandType);
            this.wpWelcome.Controls.Add(this.cmbBrandType);
            this.wpWelcome.Controls.Add(this.label17);
            this.wpWelcome.Controls.Add(this.panel2);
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
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(142, 310);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(89, 13);
            this.linkLabel2.TabIndex = 4;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Reset to Defaults";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked_1);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(142, 328);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(127, 13);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Load settings from a file...";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(142, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(375, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select one of the licences below to create the relevant Backup Client installer:";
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
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(142, 177);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(152, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Specify the target architecture:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbPlatformX64);
            this.panel2.Controls.Add(this.rbPlatformX86);
            this.panel2.Location = new System.Drawing.Point(142, 191);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(338, 43);
            this.panel2.TabIndex = 7;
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
            this.wpStoragePlatform.Controls.Add(this.flowLayoutPanel1);
            this.wpStoragePlatform.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpStoragePlatform.Name = "wpStoragePlatform";
            this.wpStoragePlatform.Subtitle = "Enter the details required by the Backup Client to connect to the Storage Platfo" +
    "rm.";
            this.wpStoragePlatform.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpStoragePlatform.Title = "Backup Account & Connection Details";
            this.wpStoragePlatform.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlStoragePlatform);
            this.flowLayoutPanel1.Controls.Add(this.cbAllowAccountCreation);
            this.flowLayoutPanel1.Controls.Add(this.pnlAccountCreateOptions);
            this.flowLayoutPanel1.Controls.Add(this.pnlProxySettings);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(142, 66);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(350, 280);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // pnlStoragePlatform
            // 
            this.pnlStoragePlatform.AutoSize = true;
            this.pnlStoragePlatform.Controls.Add(this.lblNameServer);
            this.pnlStoragePlatform.Controls.Add(this.edtNameServer);
            this.pnlStoragePlatform.Controls.Add(this.edtGroupName);
            this.pnlStoragePlatform.Controls.Add(this.lblGroupName);
            this.flowLayoutPanel1.SetFlowBreak(this.pnlStoragePlatform, true);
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
            this.flowLayoutPanel1.SetFlowBreak(this.cbAllowAccountCreation, true);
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
            this.flowLayoutPanel1.SetFlowBreak(this.pnlAccountCreateOptions, true);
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
            this.pnlProxySettings.Controls.Add(this.panel3);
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
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(221, 2);
            this.panel3.TabIndex = 6;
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
            this.wpScheduling.Controls.Add(this.label14);
            this.wpScheduling.Controls.Add(this.radioButton3);
            this.wpScheduling.Controls.Add(this.cmbAutoBackupTime);
            this.wpScheduling.Controls.Add(this.radioButton2);
            this.wpScheduling.Controls.Add(this.radioButton1);
            this.wpScheduling.Controls.Add(this.checkBox2);
            this.wpScheduling.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpScheduling.Name = "wpScheduling";
            this.wpScheduling.Subtitle = "The backup service can automatically initiate backups when certain events occur." +
    " Use the options below to configure these events.";
            this.wpScheduling.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpScheduling.Title = "Backup Scheduling";
            this.wpScheduling.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.deploymentBindingSource, "IsDL", true));
            this.label14.Location = new System.Drawing.Point(142, 120);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(257, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "When backups have been skipped, do the following:";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "SkippedBackupsWarningDontWarn", true));
            this.radioButton3.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.deploymentBindingSource, "IsDL", true));
            this.radioButton3.Location = new System.Drawing.Point(158, 185);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(152, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "Do not display any warning";
            this.radioButton3.UseVisualStyleBackColor = true;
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
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "SkippedBackupsWarningWarnImmediately", true));
            this.radioButton2.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.deploymentBindingSource, "IsDL", true));
            this.radioButton2.Location = new System.Drawing.Point(158, 165);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(209, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Warn the user immediately when online";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "SkippedBackupsWarningWarnAfter4Days", true));
            this.radioButton1.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.deploymentBindingSource, "IsDL", true));
            this.radioButton1.Location = new System.Drawing.Point(158, 145);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(210, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Warn the user after 4 days when online";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "AutoBackupEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox2.Location = new System.Drawing.Point(145, 80);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(155, 17);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "Daily automated backup @";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // wpFilters
            // 
            this.wpFilters.Controls.Add(this.button6);
            this.wpFilters.Controls.Add(this.button5);
            this.wpFilters.Controls.Add(this.lbInitialSelection);
            this.wpFilters.Controls.Add(this.button4);
            this.wpFilters.Controls.Add(this.checkBox5);
            this.wpFilters.Controls.Add(this.btnFilterRemove);
            this.wpFilters.Controls.Add(this.btnFilterAdd);
            this.wpFilters.Controls.Add(this.gridFilters);
            this.wpFilters.Controls.Add(this.label18);
            this.wpFilters.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpFilters.Name = "wpFilters";
            this.wpFilters.Subtitle = "Enter the filters and masks that will aid with the selection of files and folders" +
    " to be backed up.";
            this.wpFilters.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpFilters.Title = "Filters & Masks";
            this.wpFilters.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // button6
            // 
            this.button6.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "InitialSelectionEnabled", true));
            this.button6.Location = new System.Drawing.Point(481, 293);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(62, 23);
            this.button6.TabIndex = 17;
            this.button6.Text = "Edit";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "InitialSelectionEnabled", true));
            this.button5.Location = new System.Drawing.Point(481, 264);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(62, 23);
            this.button5.TabIndex = 16;
            this.button5.Text = "Remove";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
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
            this.lbInitialSelection.DoubleClick += new System.EventHandler(this.button6_Click);
            // 
            // mnuInitSelection
            // 
            this.mnuInitSelection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.toolStripMenuItem1,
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
            this.addToolStripMenuItem.Click += new System.EventHandler(this.button4_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.toolStripMenuItem1.ShowShortcutKeys = false;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(85, 22);
            this.toolStripMenuItem1.Text = "Remove";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.button6_Click);
            // 
            // button4
            // 
            this.button4.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.deploymentBindingSource, "InitialSelectionEnabled", true));
            this.button4.Location = new System.Drawing.Point(481, 235);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(62, 23);
            this.button4.TabIndex = 15;
            this.button4.Text = "Add";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "InitialSelectionEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox5.Location = new System.Drawing.Point(145, 212);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(239, 17);
            this.checkBox5.TabIndex = 11;
            this.checkBox5.Text = "Select these files for backup after installation:";
            this.checkBox5.UseVisualStyleBackColor = true;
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
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(142, 68);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(138, 13);
            this.label18.TabIndex = 10;
            this.label18.Text = "Make these filters available:";
            // 
            // wpExclusions
            // 
            this.wpExclusions.Controls.Add(this.checkBox12);
            this.wpExclusions.Controls.Add(this.checkBox11);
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
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "ExclusionCutOffDateEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox12.Location = new System.Drawing.Point(145, 220);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(256, 17);
            this.checkBox12.TabIndex = 10;
            this.checkBox12.Text = "Do not back up files that haven\'t changed since:";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "ExclusionsEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox11.Location = new System.Drawing.Point(145, 70);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(292, 17);
            this.checkBox11.TabIndex = 9;
            this.checkBox11.Text = "Do not back up files with these extensions (one per line):";
            this.checkBox11.UseVisualStyleBackColor = true;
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
            this.wpRestrictions.Controls.Add(this.checkBox10);
            this.wpRestrictions.Controls.Add(this.label15);
            this.wpRestrictions.Controls.Add(this.label8);
            this.wpRestrictions.Controls.Add(this.checkBox9);
            this.wpRestrictions.Controls.Add(this.numericUpDown1);
            this.wpRestrictions.Controls.Add(this.checkBox3);
            this.wpRestrictions.Controls.Add(this.label9);
            this.wpRestrictions.Controls.Add(this.checkBox6);
            this.wpRestrictions.Controls.Add(this.checkBox7);
            this.wpRestrictions.Controls.Add(this.checkBox8);
            this.wpRestrictions.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.settingsBindingSource, "ShowAdvancedOptions", true));
            this.wpRestrictions.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpRestrictions.Name = "wpRestrictions";
            this.wpRestrictions.Subtitle = "Specify any restrictions to be placed on the user.";
            this.wpRestrictions.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpRestrictions.Title = "Restrictions";
            this.wpRestrictions.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RestrictPasswordChange", true));
            this.checkBox10.Location = new System.Drawing.Point(158, 203);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(116, 17);
            this.checkBox10.TabIndex = 4;
            this.checkBox10.Text = "Change passwords";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(142, 68);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(165, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Allow the user to do the following:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(142, 250);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(197, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Allow the user to snooze warnings up to:";
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RestrictProgramOptionsChange", true));
            this.checkBox9.Location = new System.Drawing.Point(158, 180);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(154, 17);
            this.checkBox9.TabIndex = 4;
            this.checkBox9.Text = "Change application options";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.deploymentBindingSource, "MaxSnoozeCount", true));
            this.numericUpDown1.Location = new System.Drawing.Point(340, 250);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown1.TabIndex = 6;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RestrictAccountSettingsChange", true));
            this.checkBox3.Location = new System.Drawing.Point(158, 157);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(185, 17);
            this.checkBox3.TabIndex = 4;
            this.checkBox3.Text = "Change Backup Account settings";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(385, 250);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "times";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RestrictSelectionChange", true));
            this.checkBox6.Location = new System.Drawing.Point(158, 134);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(113, 17);
            this.checkBox6.TabIndex = 3;
            this.checkBox6.Text = "Change selections";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RestrictScheduleChange", true));
            this.checkBox7.Location = new System.Drawing.Point(158, 112);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(114, 17);
            this.checkBox7.TabIndex = 2;
            this.checkBox7.Text = "Change schedules";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "RestrictBackupCancel", true));
            this.checkBox8.Location = new System.Drawing.Point(158, 90);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(155, 17);
            this.checkBox8.TabIndex = 0;
            this.checkBox8.Text = "Cancel scheduled backups";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // wpInstaller
            // 
            this.wpInstaller.Controls.Add(this.cmbClientLocale);
            this.wpInstaller.Controls.Add(this.cmbLocale);
            this.wpInstaller.Controls.Add(this.chkDisplayLicence);
            this.wpInstaller.Controls.Add(this.linkLblLicence);
            this.wpInstaller.Controls.Add(this.label4);
            this.wpInstaller.Controls.Add(this.label2);
            this.wpInstaller.Controls.Add(this.label16);
            this.wpInstaller.Controls.Add(this.panel1);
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(142, 290);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(167, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Backup Client uses this language:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.deploymentBindingSource, "IsDL", true));
            this.label2.Location = new System.Drawing.Point(142, 240);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Installer uses this language:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(142, 68);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(113, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "The user interface will:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton7);
            this.panel1.Controls.Add(this.radioButton5);
            this.panel1.Controls.Add(this.radioButton4);
            this.panel1.Location = new System.Drawing.Point(158, 88);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(338, 93);
            this.panel1.TabIndex = 5;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "InstallerUINone", true));
            this.radioButton7.Location = new System.Drawing.Point(0, 46);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(151, 17);
            this.radioButton7.TabIndex = 3;
            this.radioButton7.Text = "Not be visible (silent install)";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Click += new System.EventHandler(this.radioButton7_Click);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "InstallerUIFolderOnly", true));
            this.radioButton5.Location = new System.Drawing.Point(0, 0);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(221, 17);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Only allow installation folder customisation";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.radioButton7_Click);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "InstallerUIMinimal", true));
            this.radioButton4.Location = new System.Drawing.Point(0, 23);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(156, 17);
            this.radioButton4.TabIndex = 2;
            this.radioButton4.Text = "Not allow any customisation";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.radioButton7_Click);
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
            this.wpCustomFields.Controls.Add(this.label19);
            this.wpCustomFields.Controls.Add(this.txtCustomFields);
            this.wpCustomFields.Controls.Add(this.checkBox4);
            this.wpCustomFields.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.settingsBindingSource, "ShowAdvancedOptions", true));
            this.wpCustomFields.LeftPanelBackColor = System.Drawing.SystemColors.Desktop;
            this.wpCustomFields.Name = "wpCustomFields";
            this.wpCustomFields.Subtitle = "The Backup Client features two wizards designed to help the user with basic conf" +
    "iguration settings. These wizards can be customised here.";
            this.wpCustomFields.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.wpCustomFields.Title = "Backup Client Wizards";
            this.wpCustomFields.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(142, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(366, 26);
            this.label19.TabIndex = 21;
            this.label19.Text = "When creating a new Backup Account, the Backup Account Setup Wizard \r\ncan prompt " +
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
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "CustomFieldsEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox4.Location = new System.Drawing.Point(145, 94);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(277, 17);
            this.checkBox4.TabIndex = 0;
            this.checkBox4.Text = "Prompt the user for the following details (one per line):";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // wpFinish
            // 
            this.wpFinish.Controls.Add(this.label10);
            this.wpFinish.Controls.Add(this.tbOutputFolder);
            this.wpFinish.Controls.Add(this.button1);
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
            this.lblSaveSettings.Click += new System.EventHandler(this.linkLabel2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(451, 192);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(63, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Browse...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tbOutputFolder
            // 
            this.tbOutputFolder.Location = new System.Drawing.Point(158, 194);
            this.tbOutputFolder.Name = "tbOutputFolder";
            this.tbOutputFolder.Size = new System.Drawing.Size(287, 20);
            this.tbOutputFolder.TabIndex = 3;
            this.tbOutputFolder.TextChanged += new System.EventHandler(this.tbOutputFolder_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(142, 175);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(292, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Select the folder where the created installation will be saved:";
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
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(0, 0);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(203, 17);
            this.radioButton6.TabIndex = 0;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "Allow feature and folder customisation";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.Visible = false;
            this.radioButton6.Click += new System.EventHandler(this.radioButton7_Click);
            // 
            // wpMiscellaneous
            // 
            this.wpMiscellaneous.Controls.Add(this.label23);
            this.wpMiscellaneous.Controls.Add(this.label22);
            this.wpMiscellaneous.Controls.Add(this.label21);
            this.wpMiscellaneous.Controls.Add(this.label3);
            this.wpMiscellaneous.Controls.Add(this.checkBox13);
            this.wpMiscellaneous.Controls.Add(this.checkBox14);
            this.wpMiscellaneous.Controls.Add(this.cbIncludeJRE);
            this.wpMiscellaneous.Controls.Add(this.checkBox15);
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
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(159, 226);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(384, 50);
            this.label22.TabIndex = 4;
            this.label22.Text = "A Certificate Revocation List contains a list of security certificates that have " +
    "been revoked. The AccountServer has to be configured to serve CRL\'s. ";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(159, 156);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(384, 50);
            this.label21.TabIndex = 4;
            this.label21.Text = "If this option is disabled, the Backup Client will be assumed to have always-on I" +
    "nternet access (such as in a LAN environment).";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(159, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(384, 50);
            this.label3.TabIndex = 4;
            this.label3.Text = "Because the Backup Client is written in Java, the Java Runtime Environment needs" +
    " to be installed with the software if it is not already installed on the Backup" +
    " Client PC.";
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "ConfirmPassword", true));
            this.checkBox13.Location = new System.Drawing.Point(142, 278);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(352, 17);
            this.checkBox13.TabIndex = 3;
            this.checkBox13.Text = "Show a password confirmation box when creating a Backup Account";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "CRLCheckingEnabled", true));
            this.checkBox14.Location = new System.Drawing.Point(142, 208);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(130, 17);
            this.checkBox14.TabIndex = 2;
            this.checkBox14.Text = "Enable CRL checking";
            this.checkBox14.UseVisualStyleBackColor = true;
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
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.deploymentBindingSource, "UseDialup", true));
            this.checkBox15.Location = new System.Drawing.Point(142, 138);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(308, 17);
            this.checkBox15.TabIndex = 1;
            this.checkBox15.Text = "Backup Client will use dial-up networking for internet access";
            this.checkBox15.UseVisualStyleBackColor = true;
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
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.wpStoragePlatform.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.wpInstaller.ResumeLayout(false);
            this.wpInstaller.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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

/*
 * Runs a Windows Forms wizard that gathers the settings for a client deployment. The constructor
 * loads a saved or default Deployment and applies command-line switches on top of it. It then
 * checks that protocol and brand data arrived, binds the deployment to the form, sets the step
 * images and wires two BackgroundWorker objects. The Next and Back handlers move between wizard
 * steps, skipping steps that do not fit the chosen client type or are hidden. The
 * CurrentDeployment setter swaps the bound object and refreshes the list-style controls. A
 * certificate callback and a TLS setting are installed for the whole process at start, so they
 * apply to every later web request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using System.Windows.Forms;
using Garmevan.ClientSE.Console;
using Garmevan.Configuration;
using Garmevan.ClientDeployment.Properties;
using Garmevan.Utils;
using WizardBase;
using System.Net;
using System.Net.Security;

namespace Garmevan.ClientDeployment
{
    public partial class MainForm : Form
    {
        #region Minimum versions
        /// <summary>
        /// Version compares major then minor, so 18.10 counts as above this 18.2 and 18.1 as below
        /// it.
        /// </summary>
        private readonly Version MIN_32BIT_ESE_VERSION = new Version(18, 2);
        #endregion

        /// <summary>
        /// Path of Licence.rtf in the default data folder, set once in the constructor and checked
        /// together with licFilePF.
        /// </summary>
        private readonly String licFile;
        /// <summary>
        /// Path of Licence.rtf beside the entry assembly; if either licence file exists, the link
        /// label switches to its edit text.
        /// </summary>
        private readonly String licFilePF;
        /// <summary>
        /// Taken from a "custom=" argument and left null when no such argument is passed.
        /// </summary>
        private readonly String customWiXFile;
        /// <summary>
        /// Backing field for CurrentDeployment. The constructor assigns it directly, so the
        /// setter's binding work does not run there and the binding is added by hand later.
        /// </summary>
        private Deployment currentDeployment;
        /// <summary>
        /// Copy of the value given by an "ns=" argument; null when none is passed.
        /// </summary>
        private readonly string AccountServerIpCli;
        private string msiFileName;
        private int brandCompatibilityVersion;
        private string javaCompatibility;
        /// <summary>
        /// Its handlers are attached at the end of the constructor, which is reached only when
        /// brand and protocol data were supplied.
        /// </summary>
        BackgroundWorker downloadThread = new BackgroundWorker();
        /// <summary>
        /// Its handlers are attached at the end of the constructor, like the download worker, but
        /// it gets no progress reporting.
        /// </summary>
        BackgroundWorker buildThread = new BackgroundWorker();

        /// <summary>
        /// Maps brand id to description, filled from the "b=" argument; the descriptions feed
        /// cmbBrandType in argument order.
        /// </summary>
        public Dictionary<String, String> Brands = new Dictionary<String, String>();
        /// <summary>
        /// Text placed on linkLblLicence once a licence file is found at either path.
        /// </summary>
        private string linkLicTxtEdit = "Edit Licence Agreement file...";
        private string updateToDeploy = String.Empty;

        private System.ComponentModel.IContainer components;
        private WizardBase.WizardControl Wizard;
        private WizardBase.IntermediateStep wpWelcome;
        private WizardBase.IntermediateStep wpStoragePlatform;
        private WizardBase.IntermediateStep wpFinish;
        private System.Windows.Forms.Label lblBrandType;
        private System.Windows.Forms.ComboBox cmbBrandType;
        private System.Windows.Forms.RadioButton rbClientTypeSE;
        private System.Windows.Forms.RadioButton rbClientTypeDL;
        private System.Windows.Forms.Label lblSelectLicence;
        private System.Windows.Forms.TextBox edtAccountCreateKey;
        private System.Windows.Forms.Label lblNameServer;
        private System.Windows.Forms.TextBox edtNameServer;
        private System.Windows.Forms.CheckBox cbAllowAccountCreation;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.TextBox edtGroupName;
        private System.Windows.Forms.Label lblProxyType;
        private WizardBase.IntermediateStep wpScheduling;
        private WizardBase.IntermediateStep wpFilters;
        private WizardBase.IntermediateStep wpRestrictions;
        private WizardBase.IntermediateStep wpAdditionalFiles;
        private System.Windows.Forms.CheckBox cbAutoBackup;
        private System.Windows.Forms.DateTimePicker cmbAutoBackupTime;
        private System.Windows.Forms.RadioButton rbDontWarn;
        private System.Windows.Forms.RadioButton rbWarnImmediately;
        private System.Windows.Forms.RadioButton rbWarnAfter4Days;
        private System.Windows.Forms.BindingSource deploymentBindingSource;
        private System.Windows.Forms.BindingSource proxyTypeNamesBindingSource;
        private System.Windows.Forms.CheckBox cbRestrictAccountSettingsChange;
        private System.Windows.Forms.CheckBox cbRestrictSelectionChange;
        private System.Windows.Forms.CheckBox cbRestrictScheduleChange;
        private System.Windows.Forms.CheckBox cbRestrictBackupCancel;
        private System.Windows.Forms.NumericUpDown numMaxSnoozeCount;
        private System.Windows.Forms.Label lblSnoozeTimes;
        private System.Windows.Forms.Label lblMaxSnoozeCount;
        private System.Windows.Forms.CheckBox cbRestrictPasswordChange;
        private System.Windows.Forms.CheckBox cbRestrictProgramOptionsChange;
        private System.Windows.Forms.Label lblOutputFolder;
        private System.Windows.Forms.Button btnBrowseOutputFolder;
        private System.Windows.Forms.TextBox tbOutputFolder;
        private System.Windows.Forms.FolderBrowserDialog dlgOutputFolder;
        private System.Windows.Forms.LinkLabel linkLoadSettings;
        private System.Windows.Forms.LinkLabel lblSaveSettings;
        private System.Windows.Forms.SaveFileDialog dlgFileSave;
        private System.Windows.Forms.FolderBrowserDialog dlgAddFolder;
        private System.Windows.Forms.OpenFileDialog dlgAddFiles;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.Label lblProgress;
        private WizardBase.IntermediateStep wpExclusions;
        private System.Windows.Forms.TextBox txtExlusions;
        private System.Windows.Forms.DateTimePicker dtExclusionCutOffDate;
        private WizardBase.IntermediateStep wpInstaller;
        private System.Windows.Forms.RadioButton rbPlatformIA64;
        private System.Windows.Forms.RadioButton rbPlatformX64;
        private System.Windows.Forms.RadioButton rbPlatformX86;
        private System.Windows.Forms.RadioButton rbInstallerUINone;
        private System.Windows.Forms.RadioButton rbInstallerUIMinimal;
        private System.Windows.Forms.RadioButton rbInstallerUIFolderOnly;
        private System.Windows.Forms.RadioButton rbInstallerUIFeaturesAndFolder;
        private System.Windows.Forms.RadioButton rbBackupOperator;
        private WizardBase.IntermediateStep wpOptimisation;
        private System.Windows.Forms.Label lblBackupType;
        private System.Windows.Forms.Panel panelBUType;
        private System.Windows.Forms.RadioButton radioButtonLAN;
        private System.Windows.Forms.RadioButton radioButtonInt;
        private System.Windows.Forms.Label lblMinimise;
        private System.Windows.Forms.Panel panelMinimise;
        private System.Windows.Forms.RadioButton radioButtonTime;
        private System.Windows.Forms.RadioButton radioButtonSize;
        private System.Windows.Forms.Label lblCandP;
        private System.Windows.Forms.Panel panelResult;
        private System.Windows.Forms.Label lblResume;
        private System.Windows.Forms.Label lblDisk;
        private System.Windows.Forms.Label lblProc;
        private System.Windows.Forms.Label lblTransfer;
        private System.Windows.Forms.Label lblResSup;
        private System.Windows.Forms.Label lblDULeft;
        private System.Windows.Forms.Label lblDURight;
        private System.Windows.Forms.Label lblTSLeft;
        private System.Windows.Forms.Label lblTSRight;
        private System.Windows.Forms.Label lblPTLeft;
        private System.Windows.Forms.Label lblPTRight;
        private ProgressBarEx pBarDU;
        private ProgressBarEx pBarTS;
        private ProgressBarEx pBarPT;
        private WizardBase.IntermediateStep wpMiscellaneous;
        private System.Windows.Forms.CheckBox cbConfirmPassword;
        private System.Windows.Forms.CheckBox cbCRLChecking;
        private System.Windows.Forms.CheckBox cbUseDialup;
        private System.Windows.Forms.CheckBox cbIncludeJRE;
        private System.Windows.Forms.CheckBox cbGetLatestClientUpdates;
        private System.Windows.Forms.CheckBox cbOpenFolder;
        private System.Windows.Forms.ProgressBar pBar;
        private System.Windows.Forms.Label lblSkippedBackups;
        private System.Windows.Forms.Label lblAllowUser;
        private System.Windows.Forms.Panel pnlInstallerUI;
        private System.Windows.Forms.Panel pnlPlatform;
        private System.Windows.Forms.Label lblPlatform;
        private System.Windows.Forms.Label lblInstallerUI;
        private System.Windows.Forms.Label lblFilters;
        private System.Windows.Forms.Button btnAddFiles;
        private System.Windows.Forms.Button btnAddFolder;
        private System.Windows.Forms.TextBox txtExtraFiles;
        private System.Windows.Forms.Label lblExtraFiles;
        private System.Windows.Forms.Label lblProxyPort;
        private System.Windows.Forms.TextBox txtProxyPort;
        private System.Windows.Forms.Label lblProxyHostName;
        private System.Windows.Forms.TextBox txtProxyHost;
        private System.Windows.Forms.ComboBox cmbProxyType;
        private System.Windows.Forms.DataGridView gridFilters;
        private System.Windows.Forms.BindingSource selectionFiltersBindingSource;
        private System.Windows.Forms.Label lblNoJRE64Found;
        private System.Windows.Forms.Button btnFilterRemove;
        private System.Windows.Forms.Button btnFilterAdd;
        private WizardBase.IntermediateStep wpCustomFields;
        private System.Windows.Forms.TextBox txtCustomFields;
        private System.Windows.Forms.CheckBox cbCustomFields;
        private System.Windows.Forms.Label lblIncludeJRE;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblCRLChecking;
        private System.Windows.Forms.Label lblUseDialup;
        private System.Windows.Forms.LinkLabel linkResetToDefaults;
        private System.Windows.Forms.LinkLabel linkLblLicence;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maskDataGridViewTextBoxColumn;
        private System.Windows.Forms.CheckBox cbInitialSelection;
        private System.Windows.Forms.CheckBox cbExclusionCutOffDate;
        private System.Windows.Forms.CheckBox cbExclusions;
        private System.Windows.Forms.Button btnAddSelection;
        private System.Windows.Forms.ListBox lbInitialSelection;
        private System.Windows.Forms.ContextMenuStrip mnuInitSelection;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.Button btnRemoveSelection;
        private System.Windows.Forms.OpenFileDialog dlgFileOpen;
        private System.Windows.Forms.Button btnEditSelection;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.Label lblPropertyOverrides;
        private System.Windows.Forms.Label labelCustomSettings;
        private System.Windows.Forms.Label labelWarning;
        private System.Windows.Forms.Label labelWarningTxt;
        private System.Windows.Forms.TextBox txtCustomSettings;
        private System.Windows.Forms.TextBox txtPropertyOverrides;
        private System.Windows.Forms.CheckBox cbShowAdvancedOptions;
        private System.Windows.Forms.ToolTip toolTipInvalidNameServer;
        private System.Windows.Forms.ComboBox cmbAccountNameDefault;
        private System.Windows.Forms.Label lblAccountNameDefault;
        private System.Windows.Forms.BindingSource settingsBindingSource;
        private System.Windows.Forms.Label lblCustomFields;
        private System.Windows.Forms.FlowLayoutPanel flowStoragePlatform;
        private System.Windows.Forms.Panel pnlAccountCreateOptions;
        private System.Windows.Forms.Panel pnlProxySettings;
        private System.Windows.Forms.Panel pnlStoragePlatform;
        private System.Windows.Forms.Panel pnlProxySeparator;
        private System.Windows.Forms.CheckBox chkDisplayLicence;
        private System.Windows.Forms.Label lblLocale;
        private System.Windows.Forms.ComboBox cmbLocale;
        private System.Windows.Forms.ComboBox cmbClientLocale;
        private System.Windows.Forms.Label lblClientLocale;
        private System.Windows.Forms.ToolTip toolTipInvalidOutputFolder;
        private System.Windows.Forms.RadioButton rbClientTypeESE;
        private System.Windows.Forms.Label labelTypeNote;
        private System.Windows.Forms.FlowLayoutPanel panelTypes;
        private System.Windows.Forms.CheckBox chkFSB;
        private System.Windows.Forms.CheckBox chkRemote;

        #region Cert validation
        /// <summary>
        /// Added to ServicePointManager in the constructor, so it judges every HTTPS server
        /// certificate in the process. No policy errors means acceptance at once; otherwise only a
        /// narrow case with an untrusted root can pass.
        /// </summary>
        private static bool ValidateRemoteCertificate(Object sender, X509Certificate certificate, X509Chain chain,
                                                    SslPolicyErrors policyErrors)
        {
            // Equality with None means the chain, the host name and the certificate's presence all
            // passed the platform's own checks.
            if (policyErrors == SslPolicyErrors.None)
            {
                return true;
            }
            // Otherwise only a chain for this host whose signatures all check out, up to a root
            // that is not trusted here, may pass.
            if (policyErrors != SslPolicyErrors.RemoteCertificateChainErrors ||
                chain.ChainStatus.Any(status => status.Status != X509ChainStatusFlags.UntrustedRoot))
            {
                // Refused here: a name mismatch, a missing certificate, or any chain problem other
                // than an untrusted root. An empty ChainStatus passes this test.
                return false;
            }

            // A certificate that is not an X509Certificate2 makes the cast throw; that exception,
            // like any other in this block, ends in false through the catch.
            try
            {
                X509Extension akiExtension = ((X509Certificate2)certificate).Extensions["2.5.29.35"];
                if (akiExtension == null)
                {
                    return false;
                }

                // A null identifier is refused just below, before any comparison.
                byte[] key = new AuthorityKeyIdentifierExtension(akiExtension).Identifier;

                if (key == null)
                {
                    return false;
                }
                // Only an identifier equal to one of these two fixed arrays can lead to
                // acceptance.
                byte[] keyRootAuthority = new byte[]
                {
                    0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00, 0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00
                };
                byte[] keySigningAuth = new byte[]
                {
                   0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
                };

                // ByteArrayCompare requires equal lengths, so an identifier of any other length
                // never matches either array.
                if (ByteArrayCompare(key, keyRootAuthority) || ByteArrayCompare(key, keySigningAuth))
                {
                    // The identifier is the SHA-1 of the authority's public key: that authority
                    // must be in the chain, where it signed the certificates below it.
                    return chain.ChainElements.Cast<X509ChainElement>().Skip(1).Any(element =>
                        ByteArrayCompare(key, SHA1.Create().ComputeHash(element.Certificate.GetPublicKey())));
                }

                // Any other authority identifier is refused, even though the only chain problem
                // was the untrusted root.
                return false;
            }
            catch (Exception ex)
            {
                // The exception is written to standard output and the certificate is refused,
                // rather than letting the exception leave the callback.
                Console.WriteLine(ex);
                return false;
            }
        }

        /// <summary>
        /// Compares element by element. Arrays of different length are unequal, and two empty
        /// arrays are equal. A null argument throws on its Length, which is why the caller checks
        /// key for null first.
        /// </summary>
        private static bool ByteArrayCompare(byte[] a1, byte[] a2)
        {
            if (a1.Length != a2.Length)
            {
                return false;
            }

            for (int i = 0; i < a1.Length; i++)
            {
                if (a1[i] != a2[i])
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Locales offered in cmbLocale. With ValueMember set to "Name", the selected value is the
        /// culture name, for example "de-DE" for the second entry.
        /// </summary>
        public List<System.Globalization.CultureInfo> cultures = new List<CultureInfo>()
            {
                new CultureInfo("en-us"),
                new CultureInfo("de-de")
            };

        /// <summary>
        /// The steps run in this order so that command-line switches override values from the
        /// loaded file. If protocol or brand data is missing, the constructor returns right after
        /// the message. That leaves the deployment unbound, the wizard images unset and the workers
        /// without handlers.
        /// </summary>
        public MainForm(string[] args)
        {
            InitializeComponent();
            MonoBindings.Fix(this, deploymentBindingSource, settingsBindingSource);
            
            cmbLocale.DataSource= cultures;
            // Mono's ListControl finds SelectedValue through ValueMember only.
            cmbLocale.ValueMember = "Name";
            // Mono draws a cell's text only where its whole line fits in the row less 4 pixels.
            gridFilters.RowTemplate.Height = Math.Max(gridFilters.RowTemplate.Height, TextRenderer.MeasureText("X", gridFilters.Font).Height + 4);
            // initialise the global security certificate verification callback function
            ServicePointManager.ServerCertificateValidationCallback += ValidateRemoteCertificate;
            // initialise the global security protocol callback function
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // With no arguments, the last saved file is used if it still exists. With any
            // argument, or when that file is gone, the default deployment file is tried, and
            // failing that a fresh Deployment(true) is made. Any load exception shows a warning
            // and also falls back to a fresh deployment.
            try
            {
                string saveFilePath = Settings.Instance.LastSavedFileName;
                if (args.Length == 0 && File.Exists(saveFilePath))
                {
                    currentDeployment = ObjectXMLSerializer<Deployment>.Load(saveFilePath);
                }
                else
                {
                    string deploymentFilePath = Settings.DefaultDeploymentFileName;
                    if (File.Exists(deploymentFilePath))
                    {
                        currentDeployment = ObjectXMLSerializer<Deployment>.Load(deploymentFilePath);
                    }
                    else
                    {
                        currentDeployment = new Deployment(true);
                    }
                }
                // Runs on the freshly loaded deployment, so a stored features-and-folder choice
                // becomes folder-only before the form binds it.
                remapDisabledInstallerUIRadioButton();
            }
            catch (Exception e)
            {
                MessageBox.Show(Resources.MainForm_LoadFromFile_There_was_a_problem_loading_the_file__ + e.Message,
                                Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                currentDeployment = new Deployment(true);
            }
            // Settings.Instance is bound so that controls backed by settings read from it.
            settingsBindingSource.Add(Settings.Instance);
            licFilePF = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), "Licence.rtf");
            licFile = System.IO.Path.Combine(Garmevan.ClientDeployment.Settings.DefaultDataFolder(), "Licence.rtf");
            // Either licence file turns the link into an edit link. The display-licence checkbox
            // is enabled only when the installer UI is neither minimal nor none.
            if (File.Exists(licFile) || File.Exists(licFilePF))
            {
                linkLblLicence.Text = linkLicTxtEdit;
                if (!currentDeployment.InstallerUIMinimal && !currentDeployment.InstallerUINone)
                {
                    chkDisplayLicence.Enabled = true;
                }

            }
            // Enter and Esc map to the wizard's Next and Cancel buttons.
            this.AcceptButton = Wizard.ButtonNext;
            this.CancelButton = Wizard.ButtonCancel;

            tbOutputFolder.Text = Settings.Instance.LastOutputFolder;                    

            #region Initialisation code - DL/SE Specific

            // dataParsed becomes true on a "pv=" or "epv=" argument, and hasBrandData on the first
            // brand entry added without error; both are required below.
            bool dataParsed = false;
            bool hasBrandData = false;
            // Default list offering all three client types when no "e=" argument is given.
            string  clientTypes = "DL,SE,ESE";
            foreach (String arg in args)
            {
                // Leading dashes and slashes are dropped and the rest is split on '='. For
                // example, "--pv=7" gives ["pv","7"] and "/property=A=B" gives three tokens. Keys
                // are matched case-insensitively, and unknown keys or four or more tokens are
                // ignored.
                string[] tokens = arg.TrimStart('-', '/').Split('=');
                switch (tokens.Length)
                {
                    case 1:
                        switch (tokens[0].ToLower())
                        {
                            case "dl":
                                currentDeployment.Edition = ClientEdition.PlainClient;
                                break;
                            case "se":
                                currentDeployment.IsStandardSE = true;
                                break;
                            case "ese":
                                currentDeployment.IsESE = true;
                                break;
                            case "bo":
                                currentDeployment.IsBackupOperator = true;
                                // Only this switch makes the backup-operator button visible; the
                                // choice is cleared after the loop otherwise.
                                rbBackupOperator.Visible = true;
                                break;
                        }
                        break;
                    case 2:
                        switch (tokens[0].ToLower())
                        {
                            case "custom":
                                customWiXFile = tokens[1];
                                break;
                            case "load":
                                // Arguments are applied in order, so a "load=" argument replaces
                                // the deployment and drops any switches applied before it.
                                currentDeployment = ObjectXMLSerializer<Deployment>.Load(tokens[1]);
                                break;
                            case "pv":
                                currentDeployment.SeDlprotocolVersion = Convert.ToInt32(tokens[1]);
                                // Either protocol argument satisfies the dataParsed requirement
                                // checked after the loop.
                                dataParsed = true;
                                break;
                            case "epv":
                                currentDeployment.EseProtocolVersion = Convert.ToInt32(tokens[1]);
                                dataParsed = true;
                                break;
                            case "ns":
                                currentDeployment.NameServerIP = tokens[1];
                                AccountServerIpCli = tokens[1];
                                break;
                            case "g":
                                currentDeployment.AccountGroupName = tokens[1];
                                var arr = currentDeployment.AccountGroupName.Split('\\');
                                var service =  "'\\" + arr[arr.Length-1] + "' ";
                                // Example: group "CORP\Backup" gives service "'\backup' " after
                                // lowercasing, which is inserted just before the first "are" in
                                // labelTypeNote.
                                var firstAreIndex = labelTypeNote.Text.IndexOf("are", StringComparison.Ordinal);
                                var lastIndex = labelTypeNote.Text.Length;
                                labelTypeNote.Text = labelTypeNote.Text.Substring(0, firstAreIndex) + service.ToLowerInvariant() +
                                                                  labelTypeNote.Text.Substring(firstAreIndex, lastIndex - firstAreIndex);
                                break;
                            case "k":
                                currentDeployment.AccountCreateKey = tokens[1];
                                // A key given on the command line also turns account creation on,
                                // which makes the key required when leaving the storage step.
                                currentDeployment.AllowAccountCreation = true;
                                break;
                            case "e":
                                // Upper-cased so the checks below can compare against fixed
                                // uppercase names.
                                clientTypes = tokens[1].Trim().ToUpper();
                                break;
                            case "b":
                                // Entries are "id;description" joined by ','. For example,
                                // "a1;Alpha,b2;Beta" adds two brands and makes "a1" the default.
                                string[] brands = tokens[1].Split(',');
                                var brandsDescriptions = new List<string>();
                                bool setDefaultBrand = true;
                                foreach (string brand in brands)
                                {
                                    string[] brandData = brand.Split(';');
                                    try
                                    {
                                        // The first entry's id becomes BrandId even if adding that
                                        // entry then fails, since the flag is cleared before
                                        // Brands.Add runs.
                                        if (setDefaultBrand)
                                        {
                                            currentDeployment.BrandId = brandData[0];
                                            setDefaultBrand = false;
                                        }
                                        Brands.Add(brandData[0], brandData[1]);
                                        brandsDescriptions.Add(brandData[1]);
                                        hasBrandData = true;
                                    }
                                    catch(Exception ex)
                                    {
                                        // A missing description or a duplicate id throws above;
                                        // such an entry is logged to standard error and skipped.
                                        Console.Error.WriteLine(ex);
                                    }
                                }
                                #region Brand selection
                                cmbBrandType.DataSource = brandsDescriptions;

                                // With a single brand there is nothing to choose, so the picker
                                // and its label are hidden.
                                if (Brands.Count == 1)
                                {
                                    cmbBrandType.Visible = false;
                                    lblBrandType.Visible = false;
                                }
                                #endregion
                                break;
                            case "proxy":
                                string passwordData = string.Empty;
                                // Everything after "Pass:" is the password, so it may contain ';'
                                // or ':'. Only the part before ";Pass:" is parsed as key:value
                                // pairs.
                                if (tokens[1].Contains("Pass:"))
                                {
                                    passwordData = tokens[1].Substring(tokens[1].IndexOf("Pass:", StringComparison.Ordinal) + 5);
                                    tokens[1] = tokens[1].Substring(0, tokens[1].IndexOf(";Pass:", StringComparison.Ordinal));
                                }
                                // For example, "Type:Manual;Host:proxy;Port:8080;Local:true" gives
                                // four pairs. Pairs with an empty key or value are dropped.
                                string[] proxy = tokens[1].Split(';');
                                var proxyData = new Dictionary<string,string>();
                                foreach (var keyValue in proxy)
                                {
                                    string[] keyValueData = keyValue.Split(':');
                                    if(!string.IsNullOrEmpty(keyValueData[0]) && !string.IsNullOrEmpty(keyValueData[1]))
                                    {
                                        proxyData.Add(keyValueData[0],keyValueData[1]);
                                    }
                                }

                                // A Type key must be present, and manual mode also needs Host,
                                // Port and Local; indexing a missing key throws
                                // KeyNotFoundException.
                                if(proxyData[ProxyKey.Type.ToString()] == ConsoleProxyType.Manual.ToString())
                                {
                                    WebProxy wp = new WebProxy(proxyData[ProxyKey.Host.ToString()], Convert.ToInt32(proxyData[ProxyKey.Port.ToString()]))
                                                      {
                                                          BypassProxyOnLocal = Convert.ToBoolean(proxyData[ProxyKey.Local.ToString()])
                                                      };
                                    // Credentials are attached only when a User key exists and a
                                    // non-empty password was given.
                                    if (proxyData.ContainsKey(ProxyKey.User.ToString()) && !string.IsNullOrEmpty(passwordData))
                                    {
                                        wp.Credentials = new NetworkCredential(proxyData[ProxyKey.User.ToString()],passwordData);
                                    }

                                    // DefaultWebProxy is process-wide, so later WebRequest calls
                                    // go through this proxy.
                                    WebRequest.DefaultWebProxy = wp;
                                }
                                else if(proxyData[ProxyKey.Type.ToString()] == ConsoleProxyType.Auto.ToString())
                                {
                                    // Auto mode takes the operating system's proxy settings.
                                    WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
                                }
                                else
                                {
                                    // Any other type sets a WebProxy with no address, so requests
                                    // connect directly.
                                    WebRequest.DefaultWebProxy = new WebProxy();
                                }
                                break;                      
                        }
                        break;
                    case 3:
                        if (tokens[0].ToLower() == "property")
                        {
                            // Rebuilt as "name=value" in PropertyOverridesList; for example,
                            // "-property=A=B" adds "A=B".
                            currentDeployment.PropertyOverridesList.Add(tokens[1] + "=" + tokens[2]);
                        }
                        break;
                }
            }
            // Without both kinds of data the constructor ends here, before the deployment is bound
            // or the workers get their handlers.
            if (!hasBrandData || !dataParsed)
            {
                MessageBox.Show(Resources.The_wizard_requires_protocol_and_brand_data_to_function_correctly, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // All three buttons are hidden first, and each is shown only if the "e=" list names
            // it.
            rbClientTypeDL.Visible = false;
            rbClientTypeSE.Visible = false;
            rbClientTypeESE.Visible = false;
            if (clientTypes.Contains("DL"))
            {
                rbClientTypeDL.Visible = true;
                CurrentDeployment.IsDL=true;
            }
            // "ESE" contains "SE", so SE is matched only as a whole list item. "DL,ESE" shows DL
            // and ESE but not SE, while "ESE,SE" and "SE,ESE" show both SE and ESE.
            if (clientTypes.Contains(",SE") || clientTypes.StartsWith("SE,") || clientTypes.Equals("SE"))
            {
                rbClientTypeSE.Visible = true;
                CurrentDeployment.IsSE = true;
            }
            if (clientTypes.Contains("ESE"))
            {
                rbClientTypeESE.Visible = true;
                CurrentDeployment.IsESE = true;
            }

            // The backup-operator choice survives only when a "bo" argument made its button
            // visible.
            if (!rbBackupOperator.Visible)
            {
                CurrentDeployment.RunAsBackupOperator = false;
            }

            #endregion
            // Done by hand because the field was assigned without the setter, which would
            // otherwise add the binding.
            deploymentBindingSource.Add(CurrentDeployment);
            dtExclusionCutOffDate.Checked = CurrentDeployment.ExclusionCutOffDateEnabled;
            // Keeps the deployment flag in step with the picker's checkbox after the initial state
            // is copied to the picker.
            dtExclusionCutOffDate.ValueChanged += (e,v) => {
                                                      CurrentDeployment.ExclusionCutOffDateEnabled = dtExclusionCutOffDate.Checked; };
            // Uses the icon of the running executable file.
            Icon = Icon.ExtractAssociatedIcon(System.Reflection.Assembly.GetEntryAssembly().Location);
            // Images are looked up in an "Images" folder under the application folder, with the
            // built-in images as fallback.
            LoadWizardImages(System.IO.Path.Combine(GetAppFolder(), "Images"));

            // Called once by hand with null event args, so the first step's state is set up before
            // any step change happens.
            Wizard_CurrentStepIndexChanged(this, null);

            if (!String.IsNullOrEmpty(currentDeployment.NameServerIP))
            {
                // Runs the name server validation for an address that arrived from a file or from
                // an "ns=" argument.
                edtNameServer_TextChanged(edtNameServer, null);
            }

            ApplyCurrentDeploymentSettings();

            // Hide Advanced Options unless its a SE install
            if (!currentDeployment.IsDL && cbShowAdvancedOptions.Checked)
            {
                // This only turns the option on; an unchecked box leaves the stored value as
                // loaded.
                currentDeployment.ShowAdvancedSEOptions = true;
            }

            setOptimisationSummary();
            // The download worker can be cancelled and report progress; the build worker below can
            // be cancelled but reports none.
            downloadThread.WorkerSupportsCancellation = true;

            downloadThread.WorkerReportsProgress = true;

            downloadThread.DoWork += downloadThread_DoWork;
            downloadThread.ProgressChanged += downloadThread_ProgressChanged;
            downloadThread.RunWorkerCompleted += downloadThread_RunWorkerCompleted;

            buildThread.WorkerSupportsCancellation = true;
            buildThread.DoWork += buildThread_DoWork;
            buildThread.RunWorkerCompleted += buildThread_RunWorkerCompleted;
        }

        /// <summary>
        /// Maps a stored features-and-folder installer UI to folder-only, so a loaded deployment
        /// with that option shows folder-only instead.
        /// </summary>
        private void remapDisabledInstallerUIRadioButton()
        {
            if (currentDeployment.InstallerUIFeaturesAndFolder)
            {
                currentDeployment.InstallerUIFeaturesAndFolder = false;
                currentDeployment.InstallerUIFolderOnly = true;
            }
        }

        /// <summary>
        /// Called from the constructor and from the CurrentDeployment setter. It pushes the
        /// deployment's list data into controls that are not bound by name.
        /// </summary>
        private void ApplyCurrentDeploymentSettings()
        {
            // Mono's BindingSource forgets a DataMember set before its DataSource (as
            // InitializeComponent sets them) and does not follow the current item, so the lists
            // are bound directly and the grid binds its columns again.
            selectionFiltersBindingSource.DataSource = currentDeployment.SelectionFilters;
            proxyTypeNamesBindingSource.DataSource = currentDeployment.ProxyTypeNames;
            // Setting null first makes the grid drop its columns and build them again for the new
            // source.
            gridFilters.DataSource = null;
            gridFilters.DataSource = selectionFiltersBindingSource;
            // The list box gets copies of the strings and is rebuilt from scratch on each call.
            lbInitialSelection.Items.Clear();
            foreach (string item in currentDeployment.InitialSelection)
            {
                lbInitialSelection.Items.Add(item);
            }
            // The combo is selected by the enum's numeric value, so its items must be in the same
            // order as the ClientLocale values.
            cmbClientLocale.SelectedIndex = (int)CurrentDeployment.ClientLocale;
        } 
#region "DataSource implementation"

        /// <summary>
        /// Setting this moves the binding from the old deployment to the new one and refreshes the
        /// list controls; setting null only removes the old binding.
        /// </summary>
        public Deployment CurrentDeployment
        {
            get
            {
                return currentDeployment;
            }
            set
            {
                if (currentDeployment != null)
                {
                    deploymentBindingSource.Remove(currentDeployment);
                }
                currentDeployment = value;
                if (currentDeployment != null)
                {
                    deploymentBindingSource.Add(currentDeployment);
                    this.ApplyCurrentDeploymentSettings();
                }
            }
        }
        #endregion
        #region "Images"
        /// <summary>
        /// Custom images override the built-in ones by kind: LeftPanel for every step, TopIcon for
        /// intermediate steps and FinalBackground for the finish step.
        /// </summary>
        private void LoadWizardImages(string imagesFolder)
        {
            Image leftPanelImage = LoadImage(imagesFolder, "LeftPanel");
            var leftPanelColor = Color.White;
            if (leftPanelImage == null) leftPanelImage = wpWelcome.LeftPanelImage;
            // The panel's back colour is taken from the image's top-left pixel so the panel blends
            // with the image; an image that is not a Bitmap leaves it white.
            var leftPanelImgBitmap = leftPanelImage as Bitmap;
            if (leftPanelImgBitmap != null)
            {
                leftPanelColor = leftPanelImgBitmap.GetPixel(0,0);
            }

            Image topIconImage = LoadImage(imagesFolder, "TopIcon");
            if (topIconImage == null) topIconImage = wpWelcome.TopIcon;

            foreach (WizardStep step in Wizard.WizardSteps)
            {
                step.LeftPanelImage = leftPanelImage;
                step.LeftPanelBackColor = leftPanelColor;
                if (step is IntermediateStep)
                {
                    ((IntermediateStep)step).TopImage = null;
                    ((IntermediateStep)step).TopIcon = topIconImage;
                }
                else if (step is FinishStep)
                {
                    // With no loadable FinalBackground file, the finish step gets a null
                    // background image.
                    step.BackgroundImage = LoadImage(imagesFolder, "FinalBackground");
                }
            }
        }

        /// <summary>
        /// Returns the first file matching fileNameBase.* (for example "LeftPanel.png") that loads
        /// as a bitmap. Returns null when the folder is missing or no file loads.
        /// </summary>
        private static Bitmap LoadImage(string baseFolder, string fileNameBase)
        {
            Bitmap bitmap=null;
            if (Directory.Exists(baseFolder))
            {
                foreach (string filePath in Directory.GetFiles(baseFolder, fileNameBase + ".*"))
                {
                    var fileName = Path.GetFileName(filePath);
                    if (fileName != null && fileName.Contains(fileNameBase))
                    {
                        try
                        {
                            bitmap = new Bitmap(filePath);
                        }
                        catch (ArgumentException)
                        {
                            // Bitmap throws ArgumentException for a file it cannot read as an
                            // image, so the next match is tried.
                            continue;
                        }
                        break;
                    }
                }
            }

            return bitmap;
        }
        #endregion        
        private void btnBrowseOutputFolder_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current text; cancelling it leaves the text unchanged.
            dlgOutputFolder.SelectedPath = tbOutputFolder.Text;
            if (dlgOutputFolder.ShowDialog() == DialogResult.OK)
            {
                tbOutputFolder.Text = dlgOutputFolder.SelectedPath;
            }
        }

        /// <summary>
        /// Validates the folder only on the first step; on later steps Next and Finish are simply
        /// enabled again.
        /// </summary>
        private void tbOutputFolder_TextChanged(object sender, EventArgs e)
        {
            if (this.Wizard.CurrentStepIndex == 0)
            {
                string outputFolder = tbOutputFolder.Text;
                bool folderIsValid = false;
                // For a bad folder, the stored setting is cleared and saved, and the box is
                // emptied with this handler detached so the assignment does not run it again. The
                // emptied box then counts as valid.
                var resetToDefault = new Action(() =>
                                                   {
                                                       //if the provided folder is not valid we will reset to the default
                                                       //to prevent the editing of textchanged event to deadlock
                                                       Settings.Instance.LastOutputFolder = string.Empty;
                                                       Settings.SaveToDefaultFile();
                                                       tbOutputFolder.TextChanged -= tbOutputFolder_TextChanged;
                                                       tbOutputFolder.Text = Settings.Instance.LastOutputFolder;
                                                       tbOutputFolder.TextChanged += tbOutputFolder_TextChanged;
                                                       folderIsValid = true;
                                                   });
                try
                {
                    // The empty check comes first because DirectoryInfo rejects an empty path.
                    // Path text with invalid characters throws ArgumentException, which the catch
                    // handles.
                    folderIsValid = !string.IsNullOrEmpty(outputFolder) && (new DirectoryInfo(outputFolder)).Exists;
                    if (!folderIsValid)
                        resetToDefault();
                }
                catch (ArgumentException)
                {
                    resetToDefault();
                }
                // Both wizard buttons and the tooltip follow the result of the checks above.
                this.Wizard.NextButtonEnabled = folderIsValid;
                this.Wizard.FinishButtonEnabled = folderIsValid;
                toolTipInvalidOutputFolder.Active = !folderIsValid;
                if (!folderIsValid)
                {
                    // Shown just right of the box for 20000 ms, that is, 20 seconds.
                    toolTipInvalidOutputFolder.Show("Error - The selected folder cannot be found.", tbOutputFolder, tbOutputFolder.Width, 0, 20000);
                    tbOutputFolder.BackColor = Color.Pink;
                }
                else
                {
                    tbOutputFolder.BackColor = Color.FromKnownColor(KnownColor.Window);
                }
            }
            else
            {
                this.Wizard.NextButtonEnabled = true;
                this.Wizard.FinishButtonEnabled = true;
            }
        }

        /// <summary>
        /// Closes the form directly; nothing is saved on this path.
        /// </summary>
        private void Wizard_CancelButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Chooses the step to move to. It checks the account key when leaving the storage step,
        /// skips restrictions for non-DL and optimisation for ESE, then passes over hidden steps.
        /// NextStepIndex is set only when the target lies beyond the immediate next step; otherwise
        /// the wizard's own advance stands.
        /// </summary>
        private void Wizard_NextButtonClick(WizardControl sender, WizardNextButtonClickEventArgs args)
        {
            // We've moved to a new step, so let's see if we can skip it
            WizardStep currentStep = Wizard.WizardSteps[Wizard.CurrentStepIndex];
            WizardStep newStep = Wizard.WizardSteps[Wizard.CurrentStepIndex + 1];

            // If allowing account creation, the key cannot be empty
            // However we  won't check it is valid as building will fail anyway
            if (currentStep == this.wpStoragePlatform && CurrentDeployment.AllowAccountCreation && string.IsNullOrEmpty(CurrentDeployment.AccountCreateKey))
            {
                MessageBox.Show(Resources.A_valid_account_creation_key_is_required_, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancelling keeps the user on the storage step with focus in the key box.
                args.Cancel = true;
                this.edtAccountCreateKey.Focus();
            }
            // Bug: 3438 - Advanced, scheduling, filters et al should only be for SE
            else if (newStep == this.wpRestrictions && !CurrentDeployment.IsDL)
            {
                // For example, with restrictions at index 4, newStep becomes step 5.
                newStep = Wizard.WizardSteps[wpRestrictions.StepIndex+1];
            }
            // Must skip optimisation tab for ESE
            else if (newStep == wpOptimisation  && CurrentDeployment.IsESE)
            {
                // The optimisation step is also made invisible, so the hidden-step walks in both
                // directions pass over it from now on.
                Wizard.WizardSteps[wpOptimisation.StepIndex].Visible = false;
                newStep = Wizard.WizardSteps[wpOptimisation.StepIndex+1];
            }

            int newStepIndex = newStep.StepIndex;
            // Walks forward over hidden steps but stops at the last step, even if that step is
            // hidden.
            while (!newStep.Visible && newStepIndex<Wizard.WizardSteps.Count-1)
            {
                newStepIndex++;
                newStep = Wizard.WizardSteps[newStepIndex];
            }
            // For example, from step 3 with target 5, NextStepIndex becomes 5; a target of 4
            // leaves the default move in place.
            if (newStepIndex>Wizard.CurrentStepIndex+1)
            {
                args.NextStepIndex = newStepIndex;
            }

            // These visibilities are refreshed on every Next, including one cancelled above.
            pnlProxySettings.Visible = this.cbShowAdvancedOptions.Checked && !CurrentDeployment.IsESE;
            chkFSB.Visible = CurrentDeployment.IsESE;
            chkRemote.Visible = CurrentDeployment.IsESE;
        }
        /// <summary>
        /// Starts from the previous step and walks back over hidden steps, stopping at index 0 even
        /// if that step is hidden.
        /// </summary>
        private void Wizard_BackButtonClick(WizardControl sender, WizardClickEventArgs args)
        {
            WizardStep step = Wizard.WizardSteps[Wizard.CurrentStepIndex-1];
            int stepIndex = step.StepIndex;
            while (!step.Visible && stepIndex>0)
            {
                stepIndex--;
                step = Wizard.WizardSteps[stepIndex];
            }
            // For example, on step 5 with steps 4 and 3 hidden, the walk stops at 2 and the index
            // is set to 3, one above the target.
            if (stepIndex<Wizard.CurrentStepIndex-1)
            {
                Wizard.CurrentStepIndex = stepIndex+1;
            }
            // Refreshes the proxy panel the same way as Next does; the ESE checkboxes are left as
            // they are.
            pnlProxySettings.Visible = cbShowAdvancedOptions.Checked && !CurrentDeployment.IsESE;
        }
    }
}

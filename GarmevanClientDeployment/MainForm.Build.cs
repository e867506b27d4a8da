/*
 * Drives the final stages of the deployment wizard. It refreshes each page as the user moves
 * between steps and loads and saves deployment settings as XML. On Finish it downloads the client,
 * brand and JRE updates on downloadThread; once that completes, it asks for an MSI location and
 * builds the MSI on buildThread. The download step fills updateToDeploy, brandCompatibilityVersion
 * and javaCompatibility, which later requests and BuildMSI read, so the client update has to be
 * fetched first. Navigation controls stay disabled while the workers run and are re-enabled when a
 * step fails, is canceled or the build completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Garmevan.ClientDeployment.Properties;
using Garmevan.Utils;

namespace Garmevan.ClientDeployment
{
    public partial class MainForm : Form
    {
        #region Events

        #region Wizard Events

        private void Wizard_CurrentStepIndexChanged(object sender, EventArgs e)
        {
            // The step being entered, not the one being left, decides which refresh below applies.
            ContainerControl controlStep = Wizard.WizardSteps[Wizard.CurrentStepIndex];
            // Read once here because both the installer page and the miscellaneous page use it.
            bool jre64IsAvailable = Jre64IsAvailable();

            // reset tool-tip from net name-server
            if (controlStep == wpStoragePlatform)
            {
                // Re-running the name-server validation on entry shows the invalid-address
                // tool-tip again if the text is still bad; on every other page the tool-tip is
                // hidden so it does not float over an unrelated step.
                edtNameServer_TextChanged(this, e);
            }
            else
            {
                toolTipInvalidNameServer.Hide(edtNameServer);
            }

            if (controlStep == wpInstaller)
            {
                lblNoJRE64Found.Visible = !jre64IsAvailable;

                if (jre64IsAvailable && rbPlatformIA64.Visible)
                {
                    // Places the label just below rbPlatformIA64, with a 4-pixel gap, when that
                    // radio button is shown.
                    lblNoJRE64Found.Top = rbPlatformIA64.Bottom + 4;
                }
            }

            if (controlStep == wpMiscellaneous)
            {
                // Check JRE availability
                if ((CurrentDeployment.OSPlatformX86 && Jre32IsAvailable()) ||
                    (CurrentDeployment.OSPlatformX86 == false && jre64IsAvailable))
                {
                    // JRE inclusion is offered only when a JRE exists for the selected platform:
                    // 32-bit for x86, 64-bit otherwise.
                    cbIncludeJRE.Enabled = true;
                }
                else
                {
                    // Besides disabling the box, this clears both the model flag and the check
                    // mark so the summary and the build cannot still include a JRE.
                    cbIncludeJRE.Enabled = false;
                    CurrentDeployment.IncludeJRE = false;
                    cbIncludeJRE.Checked = false;
                }
            }

            if (controlStep == wpFinish)
            {
                // On the last page Enter triggers Finish; on every other page it triggers Next.
                AcceptButton = Wizard.ButtonFinish;
                // The summary is rebuilt on each visit so it reflects changes made on earlier
                // pages.
                lblSummary.Text = GetSummaryText();
            }
            else
            {
                AcceptButton = Wizard.ButtonNext;
                // Restores the Cancel caption, which buildThread_RunWorkerCompleted changes to
                // Close after a successful build.
                Wizard.ButtonCancel.Text = Resources.Cancel;
            }

            // Raises validation for the page's controls on entry, so errors show without the user
            // having to leave a field first.
            controlStep.ValidateChildren();
        }

        /// <summary>
        /// Builds the plain-text summary for the Finish page, one line per setting, in the order
        /// the blocks below appear.
        /// </summary>
        private string GetSummaryText()
        {
            StringBuilder sb = new StringBuilder(1024);

            // Only one header line is written, chosen in the order DL, SE, ESE; if none of the
            // three flags is set, the summary starts with a blank line.
            if (CurrentDeployment.IsDL)
            {
                sb.AppendLine("This wizard will generate a DL installer with the following settings:");
            }
            else if (CurrentDeployment.IsSE)
            {
                sb.AppendLine("This wizard will generate an SE installer with the following settings:");
            }
            else if (CurrentDeployment.IsESE)
            {
                sb.AppendLine("This wizard will generate an ESE installer with the following settings:");
            }
            
            sb.AppendLine();

            if (CurrentDeployment.RunAsBackupOperator)
            {
                sb.AppendLine("The client will run as a member of the Backup Operators group and use backup semantics for file access.");
                sb.AppendLine();
            }

            if (string.IsNullOrEmpty(CurrentDeployment.NameServerIP))
            {
                sb.AppendLine("SP address: user will be prompted");
            }
            else
            {
                sb.AppendLine(string.Format("SP address: {0}", CurrentDeployment.NameServerIP));
                // Trimmed and lower-cased before comparing, so " LocalHost " also triggers the
                // warning.
                string ns = CurrentDeployment.NameServerIP.Trim().ToLowerInvariant();
                if (ns.Equals("127.0.0.1") || ns.Equals("localhost"))
                {
                    sb.AppendLine("Warning - The Backup Client will be unable to connect to a remote AccountServer if this address is used.");
                }
            }

            if (string.IsNullOrEmpty(CurrentDeployment.AccountGroupName))
            {
                sb.AppendLine("Backup Group: user will be prompted");
            }
            else
            {
                sb.AppendLine(String.Format("Backup Group: {0}", CurrentDeployment.AccountGroupName));
            }

            // Account creation is reported as True whenever no group is set, because the user is
            // then prompted for one.
            if (CurrentDeployment.AllowAccountCreation || string.IsNullOrEmpty(CurrentDeployment.AccountGroupName))
            {
                sb.AppendLine("Backup Account create: True");
            }
            else
            {
                sb.AppendLine("Backup Account create: False");
            }

            if (CurrentDeployment.IncludeJRE)
            {
                sb.AppendLine("JRE: Included");
            }
            else
            {
                sb.AppendLine("JRE: Not included");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Both availability checks return true, so on the miscellaneous page cbIncludeJRE is
        /// enabled for either platform.
        /// </summary>
        private static bool Jre32IsAvailable()
        {
            return true;
        }

        private static bool Jre64IsAvailable()
        {
            return true;
        }

        /// <summary>
        /// The entry assembly's folder
        /// </summary>
        private static string GetAppFolder()
        {
            // Uses the entry assembly, whereas DownloadUpdates looks for the bundled JRE next to
            // the executing assembly.
            return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        }

        /// <summary>
        /// Opens the load dialog in the folder of the last saved settings file, with that file
        /// preselected.
        /// </summary>
        private void linkLoadSettings_Click(object sender, EventArgs e)
        {
            // Set default directory in load dialog
            string folder = Path.GetDirectoryName(Settings.Instance.LastSavedFileName);
            
            // When no file has been saved yet, GetDirectoryName yields null or an empty string and
            // Directory.Exists returns false, so the dialog falls back to the user's documents
            // folder.
            if (Directory.Exists(folder))
            {
                dlgFileOpen.InitialDirectory = folder;
                dlgFileOpen.FileName = Path.GetFileName(Settings.Instance.LastSavedFileName);
            }
            else
            {
                dlgFileOpen.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dlgFileOpen.FileName = "";
            }

            if (dlgFileOpen.ShowDialog(this) == DialogResult.OK)
            {
                LoadFromFile(dlgFileOpen.FileName);
            }
        }

        /// <summary>
        /// Saves through the same dialog that other callers use, ignoring the dialog result.
        /// </summary>
        private void lblSaveSettings_Click(object sender, EventArgs e)
        {
            ShowFileSaveDialog();
        }

        /// <summary>
        /// Proposes a settings file name built from the deployment, saves on OK and returns the
        /// dialog result so callers can tell whether anything was written.
        /// </summary>
        private DialogResult ShowFileSaveDialog()
        {
            // Construct default settings filename
            string fileName = "BackupClient" + (currentDeployment.RunAsBackupOperator ? "BO" : currentDeployment.EditionAsString);

            if (!string.IsNullOrEmpty(currentDeployment.NameServerIP))
            {
                fileName = fileName + string.Format("_{0}", currentDeployment.NameServerIP);
            }

            if (!string.IsNullOrEmpty(currentDeployment.AccountGroupName))
            {
                // Backslashes in a domain-qualified group name are replaced so they do not become
                // folder separators in the file name.
                fileName = fileName + string.Format("_{0}", currentDeployment.AccountGroupName.Replace("\\", "_"));
            }

            // Indicate OSPlatform in filename if not Intel
            if (!currentDeployment.OSPlatformX86)
            {
                fileName = fileName + string.Format("_{0}", currentDeployment.OSPlatformAsString);
            }
            dlgFileSave.FileName = fileName + ".xml";

            // Set default directory in save dialog
            string folder = Path.GetDirectoryName(Settings.Instance.LastSavedFileName);

            if (Directory.Exists(folder))
            {
                dlgFileSave.InitialDirectory = folder;
            }
            else
            {
                dlgFileSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            // The resource string is a format whose placeholder receives the filter pairs for XML
            // and all files.
            dlgFileSave.Filter = string.Format(Resources.Deployment_Files_Filter, "(*.xml)|*.xml|All Files (*.*)|*.*");
            DialogResult dr = dlgFileSave.ShowDialog(this);

            if (dr == DialogResult.OK)
            {
                // The path is remembered before writing, so CurrentDeploymentIsModified compares
                // against this file from now on.
                Settings.Instance.LastSavedFileName = dlgFileSave.FileName;
                SaveToFile(dlgFileSave.FileName);
            }

            return dr;
        }

        /// <summary>
        /// Replaces the current deployment with the one deserialized from fileName. Any exception
        /// is shown as a warning, and if Load itself fails the previous deployment stays in place.
        /// </summary>
        private void LoadFromFile(string fileName)
        {
            try
            {
                CurrentDeployment = ObjectXMLSerializer<Deployment>.Load(fileName);
                // Marks the deployment as coming from a file rather than from defaults.
                CurrentDeployment.IsLoaded = true;

                setOptimisationSummary();

                // If not DL, always show advanced options after loading deployment file
                if (!CurrentDeployment.IsDL && cbShowAdvancedOptions.Checked)
                {
                    // Forced on only when the deployment is not DL and cbShowAdvancedOptions is
                    // checked.
                    CurrentDeployment.ShowAdvancedSEOptions = true;
                }

                remapDisabledInstallerUIRadioButton();
            }
            catch (Exception e)
            {
                MessageBox.Show(Resources.MainForm_LoadFromFile_There_was_a_problem_loading_the_file__ + e.Message,
                                Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes currentDeployment as XML, creating the target folder first.
        /// </summary>
        private void SaveToFile(string fileName)
        {
            string folder = Path.GetDirectoryName(fileName);
            // A bare file name with no folder part gives an empty directory and is rejected before
            // anything is written.
            if (string.IsNullOrEmpty(folder)) throw new ArgumentException(Resources.Invalid_path, fileName);

            // Only creates folder if doesn't exist
            Directory.CreateDirectory(folder);

            ObjectXMLSerializer<Deployment>.Save(currentDeployment, fileName);
        }

        /// <summary>
        /// Decides whether the deployment differs from the last saved file by serializing it to a
        /// temporary file and comparing the two texts ordinally. A missing saved file counts as
        /// modified.
        /// </summary>
        private bool CurrentDeploymentIsModified()
        {
            string fileName = Settings.Instance.LastSavedFileName;
            if (!File.Exists(fileName)) return true;

            string saved = FileUtils.FileToString(fileName);

            string temp = FileUtils.GetTempFileName();

            // SaveToFile is reused here so the comparison sees exactly the XML a real save would
            // produce; any difference in formatting also counts as a change.
            SaveToFile(temp);

            string current = FileUtils.FileToString(temp);

            try
            {
                // Attempt to delete temporary file, ignore errors...
                File.Delete(temp);
            }
            // ReSharper disable EmptyGeneralCatchClause
            catch { }
            // ReSharper restore EmptyGeneralCatchClause

            return String.CompareOrdinal(saved, current) != 0;
        }
        #endregion

        #region Build & Download Thread
        /// <summary>
        /// Runs on buildThread. An exception from MsiBuilder is not caught here; BackgroundWorker
        /// hands it to buildThread_RunWorkerCompleted as e.Error.
        /// </summary>
        private void buildThread_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;

            // Cancellation is checked only once, before the build starts; a build already running
            // is not interrupted.
            if (worker != null && worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // Build MSI
            MsiBuilder.BuildDeployment(currentDeployment, 
                                        Settings.DefaultDataFolder(), 
                                        msiFileName, 
                                        customWiXFile, 
                                        UpdateProgressMessage, 
                                        updateToDeploy);
        }

        /// <summary>
        /// Runs on downloadThread; exceptions thrown by DownloadUpdates reach
        /// downloadThread_RunWorkerCompleted as e.Error.
        /// </summary>
        private void downloadThread_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;

            if (worker != null && worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // Download updates
            DownloadUpdates(worker);
        }

        private void downloadThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Receives the percentages reported during the copy in DownloadFile, on the UI thread.
            pBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Chains the build after a successful download, or reports the failure and gives the user
        /// back control of the wizard.
        /// </summary>
        private void downloadThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bool failed = false;
            if (e.Cancelled)
            {
                failed = true;
            }
            else if (e.Error != null)
            {
                string msg = string.Empty;
                // The retry hint is left out when the error message mentions "upgraded", since
                // retrying is not offered in that case.
                if (!e.Error.Message.Contains("upgraded"))
                    msg = "\nClick on Build to retry, or click Cancel to close this wizard.";

                MessageBox.Show("Download failed.\n" + e.Error.Message + msg,
                    Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                UpdateProgressMessage("Download failed. Please try again.");
                pBar.Visible = false;
                failed = true;
            }
            else
            {
                pBar.Visible = false;
                try
                {
                    // Start building MSI
                    Wizard.CancelButtonEnabled = false;
                    // Cancel is disabled before BuildMSI because from here on the build controls
                    // the wizard. BuildMSI re-enables the buttons itself if the user cancels its
                    // save dialog.
                    BuildMSI();
                }
                catch (Exception e1)
                {
                    MessageBox.Show("There was a problem building the MSI: " + e1.Message, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Wizard.CancelButtonEnabled = true;
                    failed = true;
                }
            }

            // Every failure path ends here so the navigation, save and update controls disabled by
            // Wizard_FinishButtonClick become usable again.
            if (failed)
            {
                UpdateProgressMessage("An error occurred");
                Wizard.BackButtonEnabled = true;
                Wizard.NextButtonEnabled = true;
                Wizard.FinishButtonEnabled = true;
                Wizard.CancelButtonEnabled = true;
                lblSaveSettings.Enabled = true;
                cbGetLatestClientUpdates.Enabled = true;
            }
        }

        /// <summary>
        /// Moves to the last step, locks the wizard and starts the download, which in turn starts
        /// the build when it completes.
        /// </summary>
        private void Wizard_FinishButtonClick(object sender, EventArgs e)
        {
            Wizard.CurrentStepIndex = Wizard.WizardSteps.Count -1;
            Wizard.BackButtonEnabled = false;
            Wizard.NextButtonEnabled = false;
            Wizard.FinishButtonEnabled = false;
            cbGetLatestClientUpdates.Enabled = false;
            lblSaveSettings.Enabled = false;
            cbOpenFolder.Visible = false;
            // Lets the form repaint the disabled controls before the background work starts.
            Application.DoEvents();

            // The IsBusy guard keeps a second click from starting another download while one is
            // running.
            if (!downloadThread.IsBusy)
            {
                pBar.Visible = true;
                downloadThread.RunWorkerAsync();
            }
        }
        #endregion

        #region Update Downloads

        /// <summary>
        /// Runs on the background worker. It fetches the client update, then, for ESE, the brand
        /// update that matches it, then the JRE when one is included. Any failure with no cached
        /// fallback throws, and downloadThread_RunWorkerCompleted reports it. The command-line
        /// server overrides the deployment's name server.
        /// </summary>
        private void DownloadUpdates(BackgroundWorker worker)
        {
            string cacheFolder = Settings.DefaultDataFolder();
            string localFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // A server given on the command line takes precedence over the one stored in the
            // deployment.
            string cliServerIp = !string.IsNullOrEmpty(AccountServerIpCli) ? AccountServerIpCli : currentDeployment.NameServerIP;
            // Cleared so that a value left over from an earlier ESE run does not add a Java
            // segment to a non-ESE JRE request.
            javaCompatibility = null;

            if (!string.IsNullOrEmpty(cliServerIp))
            {
                bool x86 = currentDeployment.OSPlatformX86;
                string bits = x86 ? "32" : "64";
                string osplatform = "Windows";
                // For example, a 64-bit deployment gives "Windows_64.jre", the name of the legacy
                // JRE file that may be bundled beside the wizard.
                string jreFileName = string.Format("{0}_{1}.jre", osplatform, bits);

                UpdateProgressMessage("Searching for ClientUpdates...");
                int clientProtocol = currentDeployment.IsESE ? currentDeployment.EseProtocolVersion : currentDeployment.SeDlprotocolVersion;
                string cachedClientUpdate = GetLatestClientUpdate(
                    currentDeployment.BrandId, "windows", currentDeployment.EditionAsString, clientProtocol);
                bool clientCached = cachedClientUpdate != null;
                // DownloadFile returns false both when it keeps the cached copy and when it fails,
                // so the pair only throws when nothing was downloaded and there was no cached copy
                // to fall back on.
                if (!DownloadFile(worker, cliServerIp, downloadType.clientupdates, clientCached, cachedClientUpdate) && !clientCached)
                {
                    throw new Exception("No cached Client Update found and download failed");
                }

                if (currentDeployment.IsESE)
                {
                    UpdateProgressMessage("Extracting compatibility information...");
                    // Covers both a null updateToDeploy, where GetFileNameWithoutExtension returns
                    // null, and a path that does not exist.
                    if (Path.GetFileNameWithoutExtension(updateToDeploy) == null || !File.Exists(updateToDeploy))
                    {
                        throw new FileNotFoundException("No Client Update found");
                    }
                    // Parse the Client Update filename
                    ClientUpdateFilenameParser.ClientUpdateFile cu = ClientUpdateFilenameParser.Parse(updateToDeploy);
                    // These two fields feed the brand-update URI and the JRE URI built in
                    // DownloadFile, so they have to be set before those downloads.
                    brandCompatibilityVersion = cu.brandCompatibility;
                    javaCompatibility = cu.javaCompatibility;
                    // A parsed version below MIN_32BIT_ESE_VERSION means the platform offers no
                    // 32-bit ESE client; a missing version skips this check.
                    if (x86 && cu.version != null && cu.version < this.MIN_32BIT_ESE_VERSION)
                    {
                        throw new Exception("No 32-bit ESE Client Update was found on the Storage Platform");
                    }
                    if (brandCompatibilityVersion <= 0 || String.IsNullOrEmpty(javaCompatibility))
                    {
                        throw new Exception("Could not determine dependencies");
                    }

                    string cachedBrandUpdate = GetLatestBrandUpdate(
                        currentDeployment.BrandId, currentDeployment.EditionAsString, brandCompatibilityVersion);
                    bool brandCached = cachedBrandUpdate != null;
                    if (!DownloadFile(worker, cliServerIp, downloadType.brandupdates, brandCached, cachedBrandUpdate) && !brandCached)
                    {
                        throw new Exception("No cached Brand Update found and download failed");
                    }
                }

                // JRE Update
                if (currentDeployment.IncludeJRE)
                {
                    UpdateProgressMessage("Checking the JRE...");
                    string filePath = string.Empty;
                    string updatePath;
                    bool jreCached = false;
                    if (currentDeployment.IsESE)
                    {
                        // ESE looks for a cached JRE matching the Java compatibility of the client
                        // update. Other editions try the zipped JRE first and then the legacy
                        // layout.
                        updatePath = MsiBuilder.GetLatestGen3ZipJre(cacheFolder, osplatform, bits, javaCompatibility);
                        jreCached = updatePath != null;
                    }
                    else
                    {
                        updatePath = MsiBuilder.GetLatestGen1ZipJre(cacheFolder, osplatform, bits);
                        jreCached = updatePath != null || MsiBuilder.GetLatestLegacyJre(cacheFolder, jreFileName, ref filePath, ref updatePath);
                    }

                    if (!jreCached && File.Exists(Path.Combine(localFolder, jreFileName))) // use local jre bundled in wizard
                    {
                        // Called here to fill filePath and updatePath, which are then used as the
                        // folder to create and the destination of the copy.
                        MsiBuilder.GetLatestLegacyJre(cacheFolder, jreFileName, ref filePath, ref updatePath);
                        Directory.CreateDirectory(filePath);
                        File.Copy(Path.Combine(localFolder, jreFileName), updatePath);
                        jreCached = true;
                    }

                    // The JRE download is based in the cache folder, and a JRE found above counts
                    // as cached, so a failed download can fall back to it.
                    if (!DownloadFile(worker, cliServerIp, downloadType.jreupdates, jreCached, cacheFolder) && !jreCached)
                    {
                        throw new Exception("No cached JRE found and download failed");
                    }
                }
            }
            else
            {
                throw new Exception("No AccountServer specified");
            }
        }

        /// <summary>
        /// Requests one kind of update from the server and stores it in the data folder. It returns
        /// true only when a new file was written; false means the cached copy is kept, the server
        /// answered 304, or the user agreed to go on with the cache after an error. For client
        /// updates it also sets this.updateToDeploy to the file to deploy.
        /// </summary>
        private bool DownloadFile(BackgroundWorker worker, string accountServerIp, downloadType fileType, bool cached, string basePath)
        {
            string serverPath = string.Format("https://{0}/{1}/", accountServerIp, fileType);
            string uri;
            bool getlatestupdates;
            string updateName;
            // This local shadows the field: here it holds the cached file path passed in as
            // basePath, while the field is set separately below.
            string updateToDeploy = string.Empty;
            if (fileType == downloadType.jreupdates)
            {
                // Gives ".../jreupdates/Windows/64" plus "/<javaCompatibility>" when the ESE
                // client update supplied one.
                string javaSegment = string.IsNullOrEmpty(javaCompatibility) ? "" : "/" + javaCompatibility;
                uri = serverPath + "Windows/" + (currentDeployment.OSPlatformX86 ? "32" : "64") + javaSegment;
                getlatestupdates = CurrentDeployment.GetLatestJRE;
                updateName = "JRE";
            }
            else if (fileType == downloadType.clientupdates)
            {
                uri = serverPath + string.Format("{0}/{1}/{2}",
                    currentDeployment.BrandId,
                    currentDeployment.OSAsString,
                    currentDeployment.EditionAsString);
                getlatestupdates = CurrentDeployment.GetLatestClientUpdates;
                updateName = "Client Updates";
                if (!String.IsNullOrEmpty(basePath))
                {
                    // For client and brand updates, basePath comes in as the cached file's path;
                    // it is moved into updateToDeploy for the version comparison and basePath
                    // becomes the data folder.
                    updateToDeploy = basePath;
                    basePath = Settings.DefaultDataFolder();
                }
                // Resets the field to the cached path, or to an empty string when nothing is
                // cached, before any download result replaces it.
                this.updateToDeploy = updateToDeploy;
            }
            else
            {
                uri = serverPath + string.Format("{0}/{1}/{2}",
                    currentDeployment.BrandId,
                    brandCompatibilityVersion,
                    currentDeployment.EditionAsString);
                // Brand updates follow the same GetLatestClientUpdates setting as client updates.
                getlatestupdates = CurrentDeployment.GetLatestClientUpdates;
                updateName = "Brand Updates";
                if (!String.IsNullOrEmpty(basePath))
                {
                    updateToDeploy = basePath;
                    basePath = Settings.DefaultDataFolder();
                }
            }
            if (String.IsNullOrEmpty(basePath))
            {
                basePath = Settings.DefaultDataFolder();
            }
            try
            {
                // GetResponse follows redirects itself; a null response is treated as "nothing
                // downloaded".
                using (HttpWebResponse response = GetResponse(uri, basePath))
                {
                    if (response == null) return false;
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        string file = String.Empty;
                        if (fileType == downloadType.clientupdates || fileType == downloadType.brandupdates)
                        {
                            UpdateProgressMessage("Comparing latest updates from AccountServer...");
                            // Keeps the server path below its first segment, mapped to a local
                            // relative path. For example,
                            // "/clientupdates/3/windows/SE/File_v1.2.zip" becomes
                            // "3\windows\SE\File_v1.2.zip", since the search for a backslash
                            // starts at index 3 and stops after "clientupdates".
                            string updatePath = Uri.UnescapeDataString(response.ResponseUri.AbsolutePath.Replace('/', '\\'));
                            updatePath = updatePath.Substring(updatePath.IndexOf('\\', 3) + 1);
                            if (cached)
                            {
                                Version platformVersion, cachedVersion;
                                int retval = CompareServerVersionWithCache(updateToDeploy, updatePath, out platformVersion, out cachedVersion);
                                // When the latest updates are wanted, only an identical version
                                // (0) keeps the cache; any other result goes on to download.
                                if (getlatestupdates)
                                {
                                    if (retval == 0) return false;
                                }
                                else if (retval >= 0)
                                {
                                    if (fileType == downloadType.clientupdates)
                                    {
                                        int clientProtocol = currentDeployment.IsESE ? currentDeployment.EseProtocolVersion : currentDeployment.SeDlprotocolVersion;
                                        // A retval of 1 (the server's version is newer) keeps the
                                        // cached version; 0 means the two are the same. The matching
                                        // cached client update is looked up for that version.
                                        Version versionToMatch = (retval == 1) ? cachedVersion : platformVersion;
                                        string matchingVersion = GetSpecificClientUpdate(
                                            currentDeployment.BrandId, "windows", currentDeployment.EditionAsString, clientProtocol, versionToMatch);
                                        if (matchingVersion != null)
                                        {
                                            this.updateToDeploy = matchingVersion;
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                    // Proceed with download
                                }
                            }
                            // Refuses a server path that would resolve outside the data folder;
                            // the WebException thrown then is handled by the catch below.
                            file = CombineWithinFolder(Settings.DefaultDataFolder(), updatePath);
                        }
                        UpdateProgressMessage(String.Format("Downloading latest {0} from AccountServer...", updateName));
                        using (Stream input = response.GetResponseStream())
                        {
                            if (fileType == downloadType.jreupdates)
                            {
                                // The JRE's local path is the part of the final URI from "java"
                                // onward, compared without regard to case. For example,
                                // ".../jreupdates/Windows/64/java/x.zip" becomes "java\x.zip"
                                // under basePath.
                                string fileUri = Uri.UnescapeDataString(response.ResponseUri.ToString());
                                int javaIndex = fileUri.IndexOf("java", StringComparison.OrdinalIgnoreCase);
                                // An index of 0 or -1 means the URI has no usable Java part, so no
                                // local path can be derived.
                                if (javaIndex <= 0) throw new Exception(String.Format("No cached {0} found and download failed", updateName));
                                fileUri = fileUri.Substring(javaIndex);
                                fileUri = fileUri.Replace('/', Path.DirectorySeparatorChar);
                                file = CombineWithinFolder(basePath, fileUri);
                            }
                            Directory.CreateDirectory(Path.GetDirectoryName(file));
                            string localExt = Path.GetExtension(file);
                            // Writing to a .tmp file first means an interrupted download never
                            // overwrites an existing update with a partial one.
                            string localTemp = Path.ChangeExtension(file, ".tmp");
                            File.Delete(localTemp);
                            using (FileStream output = File.Create(localTemp))
                            {
                                worker.ReportProgress(0);
                                // Copy the download, reporting progress as it goes.
                                input.CopyTo(output, response.ContentLength,
                                    bytesCopied => {
                                        // Multiplying by 100 before dividing keeps integer
                                        // precision. For example, 512 of 2048 bytes gives 25
                                        // percent. With no ContentLength no percentage is known.
                                        if (response.ContentLength <= 0) return;
                                        int progress = (int)(bytesCopied * 100 / response.ContentLength);
                                        worker.ReportProgress(progress);
                                    });
                            }
                            // Restores the real extension, then replaces any older file with the
                            // finished download.
                            file = Path.ChangeExtension(file, localExt);
                            File.Delete(file);
                            File.Move(localTemp, file);
                            FileInfo fi = new FileInfo(file);
                            // Stamping the file with the server's Last-Modified time makes later
                            // If-Modified-Since requests in GetResponse match the server copy.
                            fi.LastWriteTimeUtc = response.LastModified;
                            if (fileType == downloadType.clientupdates)
                            {
                                this.updateToDeploy = file;
                            }
                            UpdateProgressMessage("Done");
                        }
                        return true;
                    }
                    // A 304 means the local copy is current. For client updates the local path is
                    // rebuilt from the part of the URI after "/clientupdates/", and the method
                    // still returns false.
                    if (response.StatusCode == HttpStatusCode.NotModified)
                    {
                        if (fileType == downloadType.clientupdates)
                        {
                            int index = response.ResponseUri.LocalPath.IndexOf("/clientupdates/") + "/clientupdates/".Length;
                            this.updateToDeploy = CombineWithinFolder(basePath, Uri.UnescapeDataString(response.ResponseUri.LocalPath.Substring(index)).Replace('/', Path.DirectorySeparatorChar));
                        }
                    }
                    else
                    {
                        // Any other status is rethrown so the catch below handles it like a
                        // network error.
                        throw new WebException(response.StatusCode.ToString());
                    }
                }
            }
            catch (WebException wex)
            {
                // With a cached copy the user chooses: Yes continues with the cache (the method
                // returns false), No aborts the whole download.
                if (cached)
                {
                    string msg = string.Format(
                        "There was a problem downloading the latest {0}.\nError: {1} \nWould you like to continue deployment with a cached version instead?",
                        updateName, wex.Message);
                    if (MessageBox.Show(msg, Resources.Error, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        throw new Exception(wex.Message);
                    }
                }
                else if (wex.Response != null)
                {
                    HttpWebResponse response = (HttpWebResponse)wex.Response;
                    if (response.StatusCode != HttpStatusCode.NotModified)
                    {
                        throw new Exception(response.StatusDescription);
                    }
                }
                else
                {
                    throw new Exception(string.Format("Could not check for {0} updates: {1}", updateName, wex.Message));
                }
            }
            return false;
        }

        /// <summary>
        /// Joins relativePath to baseFolder but first resolves both to full paths and requires the
        /// result to stay inside the folder. For example, base C:\Data with "..\x.zip" resolves to
        /// C:\x.zip, which does not start with C:\Data\, so it throws. An empty base is checked
        /// against the current directory, yet the unresolved Path.Combine result is what gets
        /// returned.
        /// </summary>
        private static string CombineWithinFolder(string baseFolder, string relativePath)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            string prefix = root.EndsWith(Path.DirectorySeparatorChar.ToString()) ? root : root + Path.DirectorySeparatorChar;
            string combined = Path.GetFullPath(Path.Combine(root, relativePath));
            if (!combined.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new WebException(string.Format("Invalid download path: {0}", relativePath));
            }
            return Path.Combine(baseFolder, relativePath);
        }

        /// <summary>
        /// Issues the request without automatic redirects and follows up to 10 redirects by hand,
        /// so a conditional request can be sent to the final location. The first request carries no
        /// If-Modified-Since; only the redirected ones do.
        /// </summary>
        private HttpWebResponse GetResponse(string requestUri, string basePath)
        {
            HttpWebRequest request = WebRequest.Create(requestUri) as HttpWebRequest;
            const int nHopMax = 10;
            int nHopCount = 0;
            string host = requestUri.Substring(0, requestUri.IndexOf("/", 8));

            request.AllowAutoRedirect = false;
            request.UserAgent = GetUserAgent();
            request.Timeout = 30000; // ms - i.e. 30 sec
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            
            while ((response.StatusCode == HttpStatusCode.MultipleChoices ||
                response.StatusCode == HttpStatusCode.MovedPermanently ||
                response.StatusCode == HttpStatusCode.Found ||
                response.StatusCode == HttpStatusCode.SeeOther ||
                response.StatusCode == HttpStatusCode.TemporaryRedirect) && 
                nHopCount < nHopMax)
            {
                // The old response is closed before its Location header is read; the headers stay
                // readable after closing.
                response.Close();
                string redirectUri = response.Headers[HttpResponseHeader.Location];
                if (redirectUri.StartsWith("http"))
                {
                    requestUri = redirectUri;
                }
                else
                {
                    // A relative Location such as "/clientupdates/3/windows/SE/File.zip" is
                    // appended to the original scheme and host.
                    requestUri = host + redirectUri;
                }

                request = WebRequest.Create(requestUri) as HttpWebRequest;
                request.AllowAutoRedirect = false;
                request.UserAgent = GetUserAgent();
                
                // The part after "/clientupdates/" matches the relative path DownloadFile uses
                // under the data folder, so the cached file's timestamp can be sent as
                // If-Modified-Since.
                string updatePath = requestUri.Substring(requestUri.IndexOf("/clientupdates/") + "/clientupdates/".Length);
                if (File.Exists(Path.Combine(basePath, updatePath)))
                {
                    FileInfo fi = new FileInfo(Path.Combine(basePath, updatePath));
                    request.IfModifiedSince = fi.LastWriteTimeUtc;
                }
                request.Timeout = 30000; // ms - i.e. 30 sec
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException wex) when ((wex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotModified)
                {
                    // .NET reports 304 as an error: it is the answer that DownloadFile expects.
                    response = (HttpWebResponse)wex.Response;
                }
                // After 10 hops the last redirect response is returned as it is; DownloadFile then
                // rejects its status with a WebException.
                nHopCount++;
            }
            return response;
        }

        /// <summary>
        /// Identifies the wizard to the server as "Deployment Wizard/&lt;version&gt; (.NET CLR
        /// &lt;runtime version&gt;)". It uses the file version when present, otherwise the assembly
        /// version.
        /// </summary>
        private string GetUserAgent()
        {
            Assembly asm = Assembly.GetEntryAssembly();
            string version = FileVersionInfo.GetVersionInfo(asm.Location).FileVersion;
            if (string.IsNullOrEmpty(version))
            {
                version = asm.GetName().Version.ToString();
            }

            return String.Format("Deployment Wizard/{0} (.NET CLR {1})", version, Environment.Version);
        }
        #endregion

        #region Build MSI
        /// <summary>
        /// Runs on the UI thread after a successful download. It derives a default MSI name, asks
        /// where to save it and then starts buildThread. Exceptions here reach the catch in
        /// downloadThread_RunWorkerCompleted.
        /// </summary>
        private void BuildMSI()
        {
            // Each optional part carries its own leading underscore, so an empty part leaves no
            // stray separator in the name.
            string nameServer = string.IsNullOrEmpty(currentDeployment.NameServerIP) ? string.Empty : "_" + currentDeployment.NameServerIP.ToUpper();
            string groupName = string.IsNullOrEmpty(currentDeployment.AccountGroupName) ? string.Empty : "_" + currentDeployment.AccountGroupName.Replace("\\", "_");
            string edition = currentDeployment.RunAsBackupOperator ? "BO" : currentDeployment.EditionAsString;
            string platform = currentDeployment.OSPlatformX86 ? string.Empty : "_" + currentDeployment.OSPlatformAsString;
            string brand = Brands[currentDeployment.BrandId];
            brand = brand.Replace(' ', '_');
            string version = string.Empty;
            if (updateToDeploy != null && File.Exists(updateToDeploy))
            {
                string fileName = Path.GetFileNameWithoutExtension(updateToDeploy);
                try
                {
                    version = "_" + fileName.Split('_').First(part => part.StartsWith("v")).Substring(1); //eg. v1.2.3.4ignored
                }
                catch (Exception)
                {
                    try
                    {
                        // Parses the third "/"-separated segment counted from "Java" as a Version;
                        // if that fails as well, the version is left empty.
                        string[] jreParts = updateToDeploy.Substring(updateToDeploy.IndexOf("Java", StringComparison.Ordinal)).Split('/');
                        version = "_" + new Version(jreParts[2]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            msiFileName = Path.Combine(tbOutputFolder.Text,
                string.Format("{4}_BackupClient{5}{3}_{0}{1}{2}.msi", edition, nameServer, groupName, platform, brand, version));

            // The combo box index is cast straight to ClientLocale, so its items must stay in the
            // enum's order.
            CurrentDeployment.ClientLocale = (ClientLocale)cmbClientLocale.SelectedIndex;

            Settings.Instance.LastOutputFolder = tbOutputFolder.Text;
            
            string folder = Path.GetFullPath(Settings.Instance.LastOutputFolder);
            if (Directory.Exists(folder))
            {
                dlgFileSave.InitialDirectory = folder;
            }
            else
            {
                dlgFileSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
                        
            // Set to default name
            dlgFileSave.FileName = Path.GetFileName(msiFileName);
            dlgFileSave.Filter = String.Format(Resources.Deployment_MSI_Filter, "(*.msi)|*.msi|All Files (*.*)|*.*");
            UpdateProgressMessage("Please specify location...");
            if (dlgFileSave.ShowDialog(this) == DialogResult.OK)
            {
                UpdateProgressMessage("Generating MSI. Please wait...");
                Cursor = Cursors.AppStarting;
                // The user's chosen path replaces the generated name and is what
                // buildThread_DoWork passes to MsiBuilder.
                msiFileName = dlgFileSave.FileName;
                Application.DoEvents();

                // The IsBusy guard prevents a second build from starting while one is still
                // running.
                if (!buildThread.IsBusy)
                {
                    buildThread.RunWorkerAsync();
                }
            }
            else
            {
                // Declining the save dialog ends the run here and hands every control back, since
                // no build will complete to do it.
                UpdateProgressMessage("Deployment canceled");
                Wizard.BackButtonEnabled = true;
                Wizard.NextButtonEnabled = true;
                Wizard.FinishButtonEnabled = true;
                Wizard.CancelButtonEnabled = true;
                lblSaveSettings.Enabled = true;
                cbGetLatestClientUpdates.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reports the build result and then always re-enables the wizard. A canceled build shows
        /// no message at all.
        /// </summary>
        private void buildThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                if (e.Error != null)
                {
                    MessageBox.Show("Build failed.\n" + e.Error.Message + "\nClick on Build to retry, or click Cancel to close this wizard.",
                        Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    UpdateProgressMessage("Failed to create deployment");
                }
                else
                {
                    // Finished building MSI
                    Wizard.ButtonCancel.Text = Resources.Close;
                    // Shown only after a successful build, checked by default;
                    // Wizard_FinishButtonClick hides it again on the next run.
                    cbOpenFolder.Visible = true;
                    cbOpenFolder.Checked = true;
                }
            }

            Wizard.BackButtonEnabled = true;
            Wizard.NextButtonEnabled = true;
            Wizard.FinishButtonEnabled = true;
            Wizard.CancelButtonEnabled = true;
            lblSaveSettings.Enabled = true;
            cbGetLatestClientUpdates.Enabled = true;
            Cursor = Cursors.Default;
        }
        #endregion

#endregion

        #region Static utils

        /// <summary>
        /// Returns the newest cached brand update zip for the given brand, edition and
        /// compatibility version, or null. Files are looked for under
        /// &lt;data&gt;/brand/&lt;brand&gt;/&lt;version&gt;/BrandUpdate_&lt;edition&gt;_&lt;brand&gt;_*.zip.
        /// </summary>
        public static string GetLatestBrandUpdate(string brand, string edition, int version)
        {
            string path = Path.Combine(Settings.DefaultDataFolder(), "brand");
            if (!Directory.Exists(path)) return null;
            List<string> brands = new List<string>(Directory.GetDirectories(path));
            foreach (string b in brands)
            {
                // Brand folder names are compared case-sensitively with the brand argument.
                if (Path.GetFileName(b) == brand)
                {
                    foreach (string version_dir in Directory.GetDirectories(Path.Combine(path, b)))
                    {
                        try
                        {
                            // Folders whose names are not integers make Convert throw, and the
                            // catch below skips them.
                            if (Convert.ToInt32(Path.GetFileName(version_dir)) == version)
                            {
                                string searchFilter = string.Format("BrandUpdate_{0}_{1}_*.zip", edition, brand);
                                string[] files = Directory.GetFiles(version_dir, searchFilter);
                                List<KeyValuePair<Version, string>> versionToFilenameList = new List<KeyValuePair<Version, string>>();
                                foreach (string file in files)
                                {
                                    foreach (string part in Path.GetFileNameWithoutExtension(file).Split('_'))
                                    {
                                        // Only parts like "v1.2" count as versions; an unparsable
                                        // one is skipped and the other files are still considered.
                                        if (part.StartsWith("v") && part.Contains("."))
                                        {
                                            try
                                            {
                                                string ver = part.Substring(1);
                                                versionToFilenameList.Add(new KeyValuePair<Version, string>(new Version(ver), file));
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                    }
                                }
                                if (versionToFilenameList.Any())
                                {
                                    // Sorting by Version and then reversing puts the highest
                                    // version first, so v1.10 beats v1.2, which a plain string
                                    // comparison would get wrong.
                                    versionToFilenameList.Sort((x, y) => x.Key.CompareTo(y.Key));
                                    versionToFilenameList.Reverse();
                                    return versionToFilenameList.First().Value;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            return null;
        }
        #endregion
    }
}

/*
 * Finds cached client update packages and handles the deployment wizard's user events. Two lookups
 * walk the data folder: edition folders, then numeric protocol folders at or below a limit, then
 * version-named folders. Each returns the first matching ClientUpdate zip, one for an exact
 * platform version and the other for the newest version under an optional cap.
 * CompareServerVersionWithCache falls back to the second lookup when the cache is newer than the
 * server. The handlers copy control input into the shared deployment object, often by rebuilding
 * whole arrays from list contents after calling Validate to commit pending edits.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using WizardBase;
using Microsoft.Win32;
using Garmevan.ClientDeployment.Properties;
using System.Linq;

namespace Garmevan.ClientDeployment
{
    public partial class MainForm : Form
	{

		#region Cached client updates and progress

        /// <summary>
        /// Returns the full path of a zip named "ClientUpdate_{os}_{edition}*.zip" from the version
        /// folder whose name equals platformVersion exactly, or null if no such folder or zip
        /// exists. Version equality compares every component, so a folder named "5.6" never matches
        /// 5.6.0.
        /// </summary>
        public string GetSpecificClientUpdate(string brand,string os,string edition,int ASprotocol, Version platformVersion)
        {
            List<KeyValuePair<Version,string>> versions=new List<KeyValuePair<Version, string>>();
            List<KeyValuePair<int,string>> protocolVersion=new List<KeyValuePair<int, string>>();
            // Get the newest ASprotocol folder if in ASmode

            string dataFolder = Settings.DefaultDataFolder();
            if (!Directory.Exists(dataFolder))
                return null;
            // ESE packages sit directly under "client" folders, while other editions sit under a
            // brand subfolder inside "java*" folders.
            string editionFolders = edition == "ESE" ? "client" : "java*";
            string brandFolder = edition == "ESE" ? string.Empty : brand;
            foreach (string folder in Directory.GetDirectories(dataFolder, editionFolders))
            {
                foreach(string asprotocolFolder in Directory.GetDirectories(Path.Combine(dataFolder,folder)))
                {
                    // Protocol folder names that are not integers throw in Convert.ToInt32 and are
                    // skipped. Only folders numbered at or below ASprotocol are kept, so with
                    // ASprotocol 12 the folders 10 and 12 are searched and 13 is not.
                    try
                    {
                       int asFolderVersion=Convert.ToInt32(Path.GetFileName( asprotocolFolder));
                       if (asFolderVersion <= ASprotocol)
                           protocolVersion.Add(new KeyValuePair<int, string>(asFolderVersion, Path.Combine(folder, Path.GetFileName(asprotocolFolder))));
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            // descending
            protocolVersion.Sort(delegate(KeyValuePair<int, string> x, KeyValuePair<int, string> y)
            {
                return x.Key.CompareTo(y.Key);
            });
            protocolVersion.Reverse();

            // Search for available versions in all ASprotocol Versions and Disregard AService compatibility
            foreach (KeyValuePair<int, string> protocol in protocolVersion)
            {
                foreach (string folder in Directory.GetDirectories(Path.Combine(dataFolder, protocol.Value)))
                {
                    // Subfolders whose names do not parse as a Version, such as "temp", throw and
                    // are left out of the search.
                    try
                    {
                        string folderPath = Path.Combine(protocol.Value, folder);
                        Version fileVersion = new Version(Path.GetFileName(folder));
                        versions.Add(new KeyValuePair<Version, string>(fileVersion, folderPath));
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            // descending
            versions.Sort(delegate(KeyValuePair<Version, string> x, KeyValuePair<Version, string> y)
            {
                return x.Key.CompareTo(y.Key);
            });
            versions.Reverse();
            // get the first compatible version to the version of the brand file/AService
            foreach (KeyValuePair<Version, string> versionFolder in versions)
            {
                if (versionFolder.Key != platformVersion)
                    continue;

                string zipName = string.Format("ClientUpdate_{0}_{1}*.zip", os, edition);
                string path = Path.Combine(dataFolder, versionFolder.Value, brandFolder);
                // ESE has an empty brandFolder, so the zip is looked up directly in the version
                // folder.
                if (Directory.Exists(path))
                {
                    string[] clupdates = Directory.GetFiles(path, zipName);
                    if (clupdates.Any())
                        return clupdates.First();
                }
            }

            return null;
        }

        /// <summary>
        /// Get the path of the latest available client update for the passed parameters.
        /// </summary>
        /// <returns></returns>
        public string GetLatestClientUpdate(string brand, string os, string edition,int ASprotocol, Version maxAllowedVersion = null)
        {
            List<KeyValuePair<Version, string>> versions = new List<KeyValuePair<Version, string>>();
            List<KeyValuePair<int, string>> protocolVersion = new List<KeyValuePair<int, string>>();
            // Get the newest ASprotocol folder if in ASmode

            string dataFolder = Settings.DefaultDataFolder();
            if (!Directory.Exists(dataFolder))
                return null;
            string editionFolders = edition == "ESE" ? "client" : "java*";
            string brandFolder = edition == "ESE" ? string.Empty : brand;
            foreach (string folder in Directory.GetDirectories(dataFolder, editionFolders))
            {
                foreach (string asprotocolFolder in Directory.GetDirectories(Path.Combine(dataFolder, folder)))
                {
                    try
                    {
                        int asFolderVersion = Convert.ToInt32(Path.GetFileName(asprotocolFolder));
                        if (asFolderVersion <= ASprotocol)
                            protocolVersion.Add(new KeyValuePair<int, string>(asFolderVersion, Path.Combine(folder, Path.GetFileName(asprotocolFolder))));
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            // descending
            protocolVersion.Sort(delegate(KeyValuePair<int, string> x, KeyValuePair<int, string> y)
            {
                return x.Key.CompareTo(y.Key);
            });
            protocolVersion.Reverse();

            // Search for available versions in all ASprotocol Versions and Disregard AService compatibility
            foreach (KeyValuePair<int, string> protocol in protocolVersion)
            {
                foreach (string folder in Directory.GetDirectories(Path.Combine(dataFolder, protocol.Value)))
                {
                    try
                    {
                        string folderPath = Path.Combine(protocol.Value, folder);
                        Version fileVersion = new Version(Path.GetFileName(folder));
                        // With maxAllowedVersion 5.6.2, folders 5.6.2 and 5.5.0 are kept and 5.7.0
                        // is dropped. A null cap keeps every version.
                        if(maxAllowedVersion != null && fileVersion <= maxAllowedVersion)
                            versions.Add(new KeyValuePair<Version, string>(fileVersion, folderPath));
                        else if (maxAllowedVersion == null)
                            versions.Add(new KeyValuePair<Version, string>(fileVersion, folderPath));
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            // descending
            versions.Sort(delegate(KeyValuePair<Version, string> x, KeyValuePair<Version, string> y)
            {
                return x.Key.CompareTo(y.Key);
            });
            versions.Reverse();
            // get the first compatible version to the version of the brand file/AService
            foreach (KeyValuePair<Version, string> versionFolder in versions)
            {
                string zipName = string.Format("ClientUpdate_{0}_{1}*.zip", os, edition);
                string path = Path.Combine(dataFolder, versionFolder.Value, brandFolder);
                if (Directory.Exists(path))
                {
                    string[] clupdates = Directory.GetFiles(path, zipName);
                    if (clupdates.Any())
                        return clupdates.First();
                }
            }

            return null;
        }
        /// <summary>
        /// Returns 1 when the server's version is newer than the usable cached one, 0 when they
        /// match, and -1 when there is no cache path or no cached package at or below the server
        /// version. The out values start at 5.0.0 and are set only in the "client"/"brand" branch.
        /// </summary>
        private int CompareServerVersionWithCache(string latestClientUpdatePath, string relServerPath, out Version platformVersion,out Version cachedVersion)
        {
            platformVersion = new Version(5,0,0);
            cachedVersion = new Version(5,0,0);
            if (string.IsNullOrEmpty(latestClientUpdatePath))
                return -1;
            string version;
            // For server paths starting with "client" or "brand", versions come from file names.
            // The first "_"-separated part starting with "v" is taken and its "v" is removed, so
            // "ClientUpdate_windows_SE_v5.6.2" gives 5.6.2. First throws if no part starts with
            // "v".
            if (relServerPath.StartsWith("client",StringComparison.OrdinalIgnoreCase) || relServerPath.StartsWith("brand",StringComparison.OrdinalIgnoreCase))
            {
                var nameParts = Path.GetFileNameWithoutExtension(relServerPath).Split('_');
                version = nameParts.First(part => part.StartsWith("v")).Substring(1);
                platformVersion = new Version(version); // so the brand version
                nameParts = Path.GetFileNameWithoutExtension(latestClientUpdatePath).Split('_');
                version = nameParts.First(part => part.StartsWith("v")).Substring(1);
                cachedVersion = new Version(version);
                if (platformVersion > cachedVersion)
                {
                    return 1;
                }
                // If the cache is newer than the server, the newest cached package at or below the
                // server version is looked up instead. cachedVersion is then replaced with that
                // package's version.
                if (platformVersion < cachedVersion)
                {
                    // try to find the closest valid version
                    int protocol = currentDeployment.IsESE ? currentDeployment.EseProtocolVersion : currentDeployment.SeDlprotocolVersion;
                    string secondBestClientUpdatePath = GetLatestClientUpdate(currentDeployment.BrandId, "windows", currentDeployment.EditionAsString,protocol,platformVersion);
                    if (secondBestClientUpdatePath != null)
                    {
                        nameParts = Path.GetFileNameWithoutExtension(secondBestClientUpdatePath).Split('_');
                        version = nameParts.First(part => part.StartsWith("v")).Substring(1);
                        // found a version!
                        cachedVersion = new Version(version);
                        // Because the lookup is capped at platformVersion, a package it finds is
                        // either older (1) or equal (0).
                        if (platformVersion > cachedVersion)
                        {
                            return 1;
                        }
                        else if (platformVersion == cachedVersion)
                        {
                            return 0;
                        }
                    }

                    return -1;
                }

                return 0;
            }
            else
            {
                // For any other server path, the version is the third backslash-separated segment.
                // For the cache path, it is the third "\" or "/" segment after the first "java"
                // (any case), so ".../java/12/5.6.1/..." gives 5.6.1. Any earlier "java" in the
                // path would shift that segment.
                Version platformVersion2 = new Version(relServerPath.Split('\\')[2]); // Retrieve version from path 5.5.X or 5.6.X
                Version cachedVersion2 = new Version(latestClientUpdatePath.Substring(latestClientUpdatePath.IndexOf("Java", StringComparison.OrdinalIgnoreCase)).Split('\\', '/')[2]);
                if (platformVersion2 > cachedVersion2)
                {
                    return 1;
                }
                if (platformVersion2 == cachedVersion2)
                {
                    return 0;
                }
            }
            return -1;
        }

        /// <summary>
        /// Safe to call from a background thread, since BeginInvoke queues the label update on the
        /// UI thread without waiting.
        /// </summary>
        private void UpdateProgressMessage(string message)
        {
            lblProgress.BeginInvoke(new MethodInvoker(() =>
            {
                string prefix = "Current action: ";
                // The test is case-sensitive: "Build failed" still gets the "Current action: "
                // prefix, and "Failed to copy" does not.
                if (message.Contains("successfully") || message.Contains("canceled") || message.Contains("Failed"))
                    prefix = "";
                lblProgress.Text = String.Format("{0}{1}", prefix, message);
            }));
        }
	    #endregion

		#region Change event handlers

		private void btnAddFolder_Click(object sender, EventArgs e)
		{
            // Validate commits any pending edit in the focused control before ExtraFiles is
            // copied. A folder already in the list (exact string match) is not added again, and
            // the array is then left untouched.
            if (dlgAddFolder.ShowDialog(this) == DialogResult.OK)
            {
                Validate();
                List<String> list = new List<string>(CurrentDeployment.ExtraFiles);
                if (!list.Contains(dlgAddFolder.SelectedPath))
                {
                    list.Add(dlgAddFolder.SelectedPath);
                    CurrentDeployment.ExtraFiles = list.ToArray();
                    Validate();
                }
            }
		}

		/// <summary>
		/// Several files can be picked at once. Each one already in ExtraFiles is skipped, and a
		/// new array is always assigned, even if nothing was added.
		/// </summary>
		private void btnAddFiles_Click(object sender, EventArgs e)
		{
			if (dlgAddFiles.ShowDialog(this) == DialogResult.OK)
			{
                Validate();
                List<String> list = new List<string>(CurrentDeployment.ExtraFiles);
				foreach(string file in dlgAddFiles.FileNames)
				{
                
					if (!list.Contains(file))
						list.Add(file);
				}
                CurrentDeployment.ExtraFiles = list.ToArray();
                Validate();
			}
		}

		private void btnFilterAdd_Click(object sender, EventArgs e)
		{
            // The new filter is assumed to show up as the grid's last row. That row's first cell
            // is selected and opened for editing with its text selected.
            CurrentDeployment.SelectionFilters.AddNew();
            gridFilters.CurrentCell = gridFilters.Rows[gridFilters.Rows.Count - 1].Cells[0];
            gridFilters.BeginEdit(true);
		}

		private void btnFilterRemove_Click(object sender, EventArgs e)
		{
			if (gridFilters.CurrentCell != null)
			{
				// After removal the selection stays at the same index, clamped to the new last
				// row. With 3 rows, removing row 2 selects row 1. When no rows remain, row becomes
				// -1 and nothing is selected.
				int row = gridFilters.CurrentCell.RowIndex;
                CurrentDeployment.SelectionFilters.RemoveAt(row);
                row = row < gridFilters.Rows.Count ? row : gridFilters.Rows.Count - 1;
				if (row >= 0)
					gridFilters.CurrentCell = gridFilters.Rows[row].Cells[0];
			}
		}

		private void gridFilters_CurrentCellChanged(object sender, EventArgs e)
		{
			btnFilterRemove.Enabled = gridFilters.CurrentCell != null;
		}

		private void gridFilters_Validating(object sender, CancelEventArgs e)
		{
			// Don't remove empty ones while the user is actually in the middle of adding data
			if (gridFilters.IsCurrentCellInEditMode)
				return;
            // The loop runs backwards so that RemoveAt does not shift filters that have not been
            // checked yet.
            for (int i = CurrentDeployment.SelectionFilters.Count-1;i>=0; i--)
                if (!CurrentDeployment.SelectionFilters[i].IsValid)
                        CurrentDeployment.SelectionFilters.RemoveAt(i);
		}

		private void Wizard_HelpButtonClick(object sender, EventArgs e)
		{
			// A step named "wpFilters" opens help for "Filters".
			string stepName = Wizard.WizardSteps[Wizard.CurrentStepIndex].Name;

			// wizard panels start "wp" which is not in the help names
			if (stepName.StartsWith("wp"))
				stepName = stepName.Remove(0, 2);
			ShowHelp(stepName);
		}

		/// <summary>
		/// Opens Help/&lt;step&gt;.html under the application folder, or falls back to index.html
		/// with the step name as an anchor, for example "index.html#Filters". If neither file
		/// exists, nothing happens.
		/// </summary>
		private static void ShowHelp(string stepName)
		{
			string helpPath = Path.Combine(GetAppFolder(), "Help");
			string helpFile = Path.Combine(helpPath, stepName + ".html");

			// if help for the step in question doesn't exist link to the help index
			// which will contain the text for the step link in question
			if (!File.Exists(helpFile))
			{
				helpFile = Path.Combine(helpPath, "index.html");

				if (!File.Exists(helpFile))
					return;

				helpFile = String.Format("{0}#{1}", helpFile, stepName);
			}

			helpFile = "file://" + helpFile;

			// Mono's shell execute cannot open a file URL with an anchor, so it goes to xdg-open.
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				Process.Start("xdg-open", "\"" + helpFile + "\"");
			else
				Process.Start(helpFile);
		}

		private void txtCustomFields_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // Only null and empty entries are removed, so whitespace-only fields stay. The
            // property is reassigned only when something was actually removed.
            List<string> fields = new List<string>(CurrentDeployment.CustomFields);
			RemoveBlankItems(fields);

            if (fields.Count < CurrentDeployment.CustomFields.Length)
                CurrentDeployment.CustomFields = fields.ToArray();
		}

		private static void RemoveBlankItems(IList<String> itemList)
		{
			// The loop runs backwards so that removing an item does not skip the one after it.
			for (int i = itemList.Count - 1; i >= 0; i--)
			{
				if (String.IsNullOrEmpty(itemList[i]))
					itemList.RemoveAt(i);
			}
		}

        private void linkResetToDefaults_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Replaces the whole deployment object, then turns off the exclusion cut-off date,
            // which the new object does not do on its own.
            CurrentDeployment = new Deployment(true);
            CurrentDeployment.ExclusionCutOffDateEnabled = false; 
        }

        private void cmbBrandType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected value is matched to a brand by exact ordinal comparison. The loop does
            // not stop at a match, so if values repeat, the last matching key wins. With no match,
            // BrandId stays as it was.
            foreach (KeyValuePair<string, string> brandPair in Brands)
            {
                if (String.CompareOrdinal(brandPair.Value, (string)cmbBrandType.SelectedValue) == 0)
                    currentDeployment.BrandId = brandPair.Key;
            }
        }

        private void cmbProxyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Host and port can be edited only for proxy types at index 2 or above.
            txtProxyHost.Enabled = (cmbProxyType.SelectedIndex >= 2);
            txtProxyPort.Enabled = txtProxyHost.Enabled;
        }

        private void edtNameServer_TextChanged(object sender, EventArgs e)
        {
            // Trimming and lowercasing make " LocalHost " trigger the warning too.
            string nameServerEntry = edtNameServer.Text.Trim().ToLowerInvariant();

            bool showWrongAddressWarning = (nameServerEntry.Equals("localhost") || nameServerEntry.Equals("127.0.0.1"));

            toolTipInvalidNameServer.Active = showWrongAddressWarning;
            if (showWrongAddressWarning)
            {
                // The tooltip appears to the right of the box (x offset equals its width) for
                // 20000 ms, that is 20 seconds.
                toolTipInvalidNameServer.Show("Warning - The Backup Client will be unable to connect to\na remote AccountServer if this address is used.", 
                    edtNameServer, edtNameServer.Width, 0, 20000);
                edtNameServer.BackColor = Color.Pink;
            }
            else
            {
                edtNameServer.BackColor = Color.FromKnownColor(KnownColor.Window);
            }

            // The account-creation rule depends on both boxes, so it is re-run when the name
            // server changes.
            edtGroupName_TextChanged(sender, e);
        }

        private void edtGroupName_TextChanged(object sender, EventArgs e)
        {
            // If there's no account server and no required group names, don't allow account creation.
            if (edtGroupName.Text.Length == 0 && edtNameServer.Text.Length == 0)
            {
                currentDeployment.AllowAccountCreation = false;
                cbAllowAccountCreation.Checked = false;
                if (edtGroupName.Text.Length > 0)
                {
                    edtGroupName.Text = "";
                }
            }
        }

		private void addSelection_Click(object sender, EventArgs e)
		{
            dlgAddSelection dialog = new dlgAddSelection();

            // The filter list offers "[All Files]" plus the name before '=' of each "name=pattern"
            // filter. Filters with no '=' or a leading '=' are skipped.
            dialog.cmbFilter.Items.Clear();
            dialog.cmbFilter.Items.Add("[All Files]");

            foreach (String filter in CurrentDeployment.Filters)
            {
                int index = filter.IndexOf('=');
                if (index > 0)
                    dialog.cmbFilter.Items.Add(filter.Substring(0, index));
            }

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Entries are stored as drive + path + "=" + filter, for example "C:\Docs=[All
                // Files]". InitialSelection is then rebuilt from every list entry, so the array
                // matches the list box order.
                lbInitialSelection.Items.Add(dialog.cmbDrive.Text + dialog.txtPath.Text + "=" + dialog.cmbFilter.Text);
                ArrayList list = new ArrayList(lbInitialSelection.Items);
                CurrentDeployment.InitialSelection = (string[]) list.ToArray(typeof(string));
            }
		}

		private void removeSelection_Click(object sender, EventArgs e)
		{
            try
            {
                // Always removing the first selected index works because each removal updates
                // SelectedIndices. Removing by a running counter would skip items.
                while (lbInitialSelection.SelectedIndices.Count != 0)
                {
                    lbInitialSelection.Items.RemoveAt(lbInitialSelection.SelectedIndices[0]);
                }

                ArrayList list = new ArrayList(lbInitialSelection.Items);
                CurrentDeployment.InitialSelection = (string[]) list.ToArray(typeof(string));
            }
            catch { }
		}

		private void editSelection_Click(object sender, EventArgs e)
		{
            if (lbInitialSelection.SelectedIndex == -1)
                return;
            dlgAddSelection dialog = new dlgAddSelection();

            dialog.cmbFilter.Items.Clear();
            dialog.cmbFilter.Items.Add("[All Files]");

            foreach (String filter in CurrentDeployment.Filters)
            {
                int index = filter.IndexOf('=');
                if (index > 0)
                    dialog.cmbFilter.Items.Add(filter.Substring(0, index));
            }

            String item = lbInitialSelection.Items[lbInitialSelection.SelectedIndex].ToString();
            // An item with no '=' makes the Substring calls throw, and the empty catch then opens
            // the dialog with only the fields set before the failure.
            try
            {
                // The text up to and including the first backslash goes to cmbDrive, the text
                // between it and the first '=' goes to txtPath, and the rest goes to cmbFilter.
                // "C:\Docs=[All Files]" gives "C:\", "Docs" and "[All Files]". With no backslash,
                // cmbDrive is left empty.
                int backslash = item.IndexOf('\\');
                dialog.cmbDrive.Text = item.Substring(0, backslash + 1);
                dialog.txtPath.Text = item.Substring(backslash + 1, item.IndexOf('=') - backslash - 1);
                dialog.cmbFilter.Text = item.Substring(item.IndexOf('=') + 1, item.Length - item.IndexOf('=') - 1);
            }
            catch { }

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Uses the same "prefix + path = filter" format as addSelection_Click, so the parse
                // above can read it back.
                lbInitialSelection.Items[lbInitialSelection.SelectedIndex] = dialog.cmbDrive.Text + dialog.txtPath.Text + "=" + dialog.cmbFilter.Text;
                // Writes into the existing array in place by index. This assumes InitialSelection
                // has the same order as the list box, which the add and remove handlers keep by
                // rebuilding it from the list.
                CurrentDeployment.InitialSelection[lbInitialSelection.SelectedIndex] = lbInitialSelection.Items[lbInitialSelection.SelectedIndex].ToString();
            }
		}

		private void installerUI_Click(object sender, EventArgs e)
		{
            // Validate commits the focused control's value so that installer UI choices reach the
            // deployment.
            Validate();
		}
        #endregion

        private void deploymentBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void linkLoadSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void linkLabelLicence_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The installer's licence file is copied to licFile only when licFile does not
                // exist yet, so earlier edits are kept. Without the installer's file, an empty
                // licFile is created.
                if (!File.Exists(licFilePF))
                {
                    if (!File.Exists(licFile))
                        File.Create(licFile).Close();
                }
                else
                {
                    if (!File.Exists(licFile))
                        File.Copy(licFilePF, licFile);
                }
                Process.Start("wordpad", "\"" + licFile + "\"");
                linkLblLicence.Text = linkLicTxtEdit;
                // The "display licence" option can be enabled only when the installer UI is
                // neither minimal nor none.
                if (!currentDeployment.InstallerUIMinimal && !currentDeployment.InstallerUINone)
                    chkDisplayLicence.Enabled = true;
            }
            catch (Exception se)
            {
                MessageBox.Show(se.Message, Resources.Confirm, MessageBoxButtons.OK);
            }

        }

        private void radioButtonsOptimisation_Click(object sender, EventArgs e)
        {
            setOptimisationSummary();
        }

        /// <summary>
        /// Sets the summary label, three progress bars and matching radio buttons for the four
        /// location and optimisation combinations. If no combination holds, the controls are left
        /// unchanged.
        /// </summary>
        private void setOptimisationSummary()
        {
            if (currentDeployment.IsLocal && currentDeployment.IsMinTimeAndDisk == true)
            {
                lblResSup.Text = Resources.No;
                pBarDU.Value = 10;
                pBarTS.Value = 100;
                pBarPT.Value = 100;
                radioButtonLAN.Checked = true;
                radioButtonTime.Checked = true;

            }
            else if (currentDeployment.IsLocal && currentDeployment.IsMinTxSize == true)
            {
                lblResSup.Text = Resources.No;
                pBarDU.Value = 10;
                pBarTS.Value = 70;
                pBarPT.Value = 70;
                radioButtonLAN.Checked = true;
                radioButtonSize.Checked = true;
            }
            else if (currentDeployment.IsRemote == true && currentDeployment.IsMinTimeAndDisk == true)
            {
                lblResSup.Text = Resources.Yes;
                pBarDU.Value = 60;
                pBarTS.Value = 40;
                pBarPT.Value = 60;
                radioButtonInt.Checked = true;
                radioButtonTime.Checked = true;
            }
            else if (currentDeployment.IsRemote && currentDeployment.IsMinTxSize == true)
            {
                lblResSup.Text = Resources.Yes;
                pBarDU.Value = 100;
                pBarTS.Value =  20;
                pBarPT.Value =  10;
                radioButtonInt.Checked = true;
                radioButtonSize.Checked = true;
            }
        }

        private void advancedOptionsOrClientType_Change(object sender, EventArgs e)
        {
            // Advanced SE options are shown only when the DL client type is not selected and the
            // advanced box is checked.
            if (!this.rbClientTypeDL.Checked && this.cbShowAdvancedOptions.Checked)
            {
                this.currentDeployment.ShowAdvancedSEOptions = true;
            }
            else
            {
                this.currentDeployment.ShowAdvancedSEOptions = false;
            }

            // Choosing ESE forces the X64 platform in both the deployment and its radio button.
            // The filters page is hidden for ESE, and initial selection is enabled only for DL.
            if (this.rbClientTypeESE.Checked)
            {
                this.currentDeployment.OSPlatform = Platform.X64;
                this.rbPlatformX64.Checked = true;
            }

            this.currentDeployment.InitialSelectionEnabled = this.rbClientTypeDL.Checked;
            this.wpFilters.Visible = !this.rbClientTypeESE.Checked;
        }

        private void ClientLocale_Click(object sender, EventArgs e)
        {
            if (cmbClientLocale.SelectedIndex != -1)
            {
                // The combo box index is cast straight to the ClientLocale enum, so the item order
                // must match the enum order.
                currentDeployment.ClientLocale = (ClientLocale) cmbClientLocale.SelectedIndex;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // base.OnFormClosing raises the FormClosing event, so subscribers run before this
            // logic. Only closes started by the user are handled here.
            base.OnFormClosing(e);

            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Settings are saved before any confirmation, so they are written even if the user
                // then cancels the close.
                Settings.SaveToDefaultFile();
                bool confirmedClose = false;

                // Wizard has finished successfully, close the app
                if (Wizard.ButtonCancel.Text == Resources.Close)
                {
                    // if they are building still, should warn them they are stopping the deployment
                    if( downloadThread.IsBusy )
                    {
                        if (MessageBox.Show(Resources.Are_you_sure_you_want_to_cancel_the_wizard_, Resources.Confirm, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            confirmedClose = true;

                    }
                    else
                    {
                        SaveToFile(Settings.DefaultDeploymentFileName);

                        confirmedClose = true;
                    }
                }
                else
                {
                    if (MessageBox.Show(Resources.Are_you_sure_you_want_to_cancel_the_wizard_, Resources.Confirm, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        confirmedClose = true;
                }

                if (confirmedClose)
                {
                    // After a confirmed close, Explorer opens with msiFileName selected, but only
                    // if the open-folder box is both checked and visible.
                    if (cbOpenFolder.Checked && cbOpenFolder.Visible)
                    {
                        ProcessStartInfo info = new ProcessStartInfo("explorer");
                        info.Arguments = "/select,\"" + msiFileName + "\"";
                        Process.Start(info);
                    }
                }
                else
                {
                    // Setting Cancel keeps the form open when the user answers No.
                    e.Cancel = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}

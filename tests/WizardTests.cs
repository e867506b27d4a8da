/*
 * Drives MainForm the way the program starts it, checking command-line parsing, step navigation,
 * page edits, saved settings and the licence and help links. The static constructor, which
 * DownloadTests also forces to run, points XDG_CONFIG_HOME at a temporary folder, puts the
 * repository's stubs/bin ahead on PATH and runs the wizard's Main once so it becomes the entry
 * assembly. Open builds a form from arguments, shows it and pumps messages; Answering runs an
 * action while a timer closes the first modal dialog it opens and returns that dialog's text.
 * Settings.Instance and the default web proxy are shared by the whole process, so tests that
 * change them put them back.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Garmevan.ClientDeployment;
using Garmevan.Configuration;
using Garmevan.Utils;
using WizardBase;
using Xunit;

/// <summary>
/// The wizard's jobs, run through MainForm as the program starts it. The data folder lives in a
/// folder of the tests' own (XDG_CONFIG_HOME).
/// </summary>
public class WizardTests : IDisposable
{
    /// <summary>
    /// The temporary folder every test uses as XDG_CONFIG_HOME; the wizard's data folder lives
    /// under it.
    /// </summary>
    internal static readonly string ConfigHome;

    static WizardTests()
    {
        ConfigHome = TestUtil.TempFolder();
        // Must be set before anything reads the data folder, which is why it runs first in the
        // static constructor.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigHome);
        // As the start command does, the stand-ins for wordpad and explorer come first on PATH.
        string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "bin"));
        // PATH entries are joined with a colon, as on Unix.
        Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
        // The wizard finds its folder through the entry assembly, as when it is started: running
        // its Main once makes it the entry assembly of the tests' domain. The missing file ends
        // that run before the form shows.
        try
        {
            // Any exception other than FileNotFoundException escapes and becomes a
            // TypeInitializationException, failing every test that touches WizardTests.
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(MainForm).Assembly.Location, new[] { "-load=" + Path.Combine(ConfigHome, "none.xml") });
        }
        catch (FileNotFoundException)
        {
        }
    }

    private MainForm form;

    /// <summary>
    /// Showing the form and pumping once lets Load run; a message box raised during startup blocks
    /// inside Open, so tests expecting one wrap Open in Answering.
    /// </summary>
    internal static MainForm Open(params string[] args)
    {
        var form = new MainForm(args);
        form.Show();
        Application.DoEvents();
        return form;
    }

    public void Dispose()
    {
        if (form != null)
            form.Dispose();
        // WebRequest.DefaultWebProxy is process-wide, and a -proxy argument sets it; clearing it
        // stops one test's proxy reaching later tests.
        WebRequest.DefaultWebProxy = null;
    }

    /// <summary>
    /// Runs action while a timer answers the first message box or dialog that opens with answer;
    /// returns the message box's text or the dialog's title.
    /// </summary>
    internal static string Answering(DialogResult answer, Action action, Action<Form> fill = null)
    {
        // Stays null when no modal opens during action, which the licence test relies on.
        string seen = null;
        // A Windows Forms timer ticks on the UI thread, also inside a modal dialog's message loop,
        // which is how it reaches a dialog that blocks action.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (modal == null) return;
            // Stopping at the first modal means only that one is answered.
            timer.Stop();
            // Message boxes are forms whose type is named MessageBoxForm, and their text is read
            // from the msgbox_text field; any other dialog gives its title.
            seen = modal.GetType().Name == "MessageBoxForm" ? TestUtil.Field<string>(modal, "msgbox_text") : modal.Text;
            // fill runs before the answer, so it can set fields or click AcceptButton; if that
            // already closed the dialog, Visible is false and the answer is skipped.
            if (fill != null) fill(modal);
            // Setting DialogResult on a modal form closes it and ends its ShowDialog with that
            // result.
            if (modal.Visible) modal.DialogResult = answer;
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            // Stopped in finally so the timer cannot answer a dialog opened later in another test.
            timer.Stop();
        }
        return seen;
    }

    private WizardControl Wizard { get { return TestUtil.Field<WizardControl>(form, "Wizard"); } }

    private string StepName { get { return Wizard.WizardSteps[Wizard.CurrentStepIndex].Name; } }

    /// <summary>
    /// If validation keeps the wizard on its step, the returned name is unchanged.
    /// </summary>
    private string Next()
    {
        Wizard.ButtonNext.PerformClick();
        Application.DoEvents();
        return StepName;
    }

    [Fact]
    public void StartParsesTheCommandLine()
    {
        // -b lists id;name pairs separated by commas, the first being selected; -e lists the
        // offered editions; the bare "bo" shows the backup operator choice; -proxy takes Key:Value
        // pairs split on ';' and only the first colon, so the password keeps its colon as "p:w".
        form = Open("-pv=5", "-epv=6", "-b=acme;Acme Backup,beta;Beta Backup", "-ns=accounts.example.com:8443", "-g=Corp\\Sales",
                    "-k=KEY-1", "-e=DL,SE", "-property=INSTALLLEVEL=3", "bo",
                    "-proxy=Type:Manual;Host:proxy.example.com;Port:3128;Local:true;User:bob;Pass:p:w");
        Deployment deployment = form.CurrentDeployment;
        Assert.Equal(5, deployment.SeDlprotocolVersion);
        Assert.Equal(6, deployment.EseProtocolVersion);
        Assert.Equal("acme", deployment.BrandId);
        Assert.Equal("Beta Backup", form.Brands["beta"]);
        // The brand list is shown because more than one brand was given.
        Assert.True(TestUtil.Field<ComboBox>(form, "cmbBrandType").Visible);
        Assert.Equal("accounts.example.com:8443", deployment.NameServerIP);
        Assert.Contains("'\\sales' are shown", TestUtil.Field<Label>(form, "labelTypeNote").Text);
        Assert.True(deployment.AllowAccountCreation);
        Assert.Equal("KEY-1", deployment.AccountCreateKey);
        Assert.Equal(new[] { "INSTALLLEVEL=3" }, deployment.PropertyOverridesList);
        Assert.True(TestUtil.Field<RadioButton>(form, "rbClientTypeDL").Visible);
        // ESE is hidden because -e did not offer it.
        Assert.False(TestUtil.Field<RadioButton>(form, "rbClientTypeESE").Visible);
        Assert.True(TestUtil.Field<RadioButton>(form, "rbBackupOperator").Visible);
        Assert.True(deployment.IsSE);

        // A Manual proxy becomes the process-wide WebProxy built from host and port, with basic
        // credentials.
        var proxy = (WebProxy)WebRequest.DefaultWebProxy;
        Assert.Equal(new Uri("http://proxy.example.com:3128/"), proxy.Address);
        Assert.True(proxy.BypassProxyOnLocal);
        NetworkCredential credential = proxy.Credentials.GetCredential(proxy.Address, "Basic");
        Assert.Equal("bob", credential.UserName);
        Assert.Equal("p:w", credential.Password);
    }

    [Fact]
    public void StartWithOneBrandHidesTheListAndWithoutDataShowsTheError()
    {
        form = Open("-pv=5", "-b=acme;Acme Backup", "-e=ESE");
        // With only one brand the brand list is hidden.
        Assert.False(TestUtil.Field<ComboBox>(form, "cmbBrandType").Visible);
        Assert.True(form.CurrentDeployment.IsESE);
        form.Dispose();

        // Without -pv the wizard shows its error during Open, which Answering closes and returns.
        string error = Answering(DialogResult.OK, () => form = Open("-b=acme;Acme Backup"));
        Assert.Equal("The wizard requires protocol and brand data to function correctly.", error);
    }

    [Fact]
    public void NextAndBackSkipTheStepsNotInUse()
    {
        // Settings.Instance is shared, so the flag is set for each form and restored to true later
        // in the test.
        Settings.Instance.ShowAdvancedOptions = false;
        form = Open("-pv=5", "-epv=6", "-b=acme;Acme Backup", "-e=DL,SE");
        Assert.Equal("wpStoragePlatform", Next());
        form.CurrentDeployment.AllowAccountCreation = true;
        form.CurrentDeployment.AccountCreateKey = null;
        // Allowing account creation without a key keeps the wizard on the same step after its
        // message box.
        Assert.Equal("A valid account creation key is required.", Answering(DialogResult.OK, () => Next()));
        Assert.Equal("wpStoragePlatform", StepName);
        form.CurrentDeployment.AllowAccountCreation = false;
        // With advanced options off, DL and SE visit scheduling, filters and exclusions before the
        // finish step.
        Assert.Equal("wpScheduling", Next());
        Assert.Equal("wpFilters", Next());
        Assert.Equal("wpExclusions", Next());
        Assert.Equal("wpFinish", Next());
        Wizard.Back();
        Assert.Equal("wpExclusions", StepName);

        form.Dispose();
        Settings.Instance.ShowAdvancedOptions = true;
        form = Open("-pv=5", "-epv=6", "-b=acme;Acme Backup");
        Assert.True(TestUtil.Field<RadioButton>(form, "rbClientTypeESE").Checked);
        // With advanced options on and ESE chosen, the wizard skips wpFilters but shows installer,
        // extra files, custom fields and miscellaneous steps.
        string[] steps = { Next(), Next(), Next(), Next(), Next(), Next(), Next(), Next() };
        Assert.Equal(new[] { "wpStoragePlatform", "wpScheduling", "wpExclusions", "wpInstaller", "wpAdditionalFiles",
                             "wpCustomFields", "wpMiscellaneous", "wpFinish" }, steps);
        Wizard.Back();
        Assert.Equal("wpMiscellaneous", StepName);
    }

    [Fact]
    public void EditionClicksStayAndTheStepsAndSummaryFollow()
    {
        form = Open("-pv=5", "-epv=6", "-b=acme;Acme Backup");
        foreach (string edition in new[] { "DL", "SE", "ESE" })
        {
            Wizard.CurrentStepIndex = 0;
            var choice = TestUtil.Field<RadioButton>(form, "rbClientType" + edition);
            // Focus moves to the choice before the click and on to Next after it, as for a user,
            // and the checks show the choice is still kept.
            choice.Focus();
            choice.PerformClick();
            Wizard.ButtonNext.Focus();
            Assert.Equal("wpStoragePlatform", Next());
            Assert.Equal(edition, form.CurrentDeployment.EditionAsString);
            Assert.True(choice.Checked);
            // Moving to the last step builds the summary text that is checked next.
            Wizard.CurrentStepIndex = Wizard.WizardSteps.Count - 1;
            Assert.Contains(" " + edition + " installer", TestUtil.Field<Label>(form, "lblSummary").Text);
        }
        // ESE comes as x64, in the deployment as on its page.
        Assert.True(form.CurrentDeployment.OSPlatformX64);
        Assert.True(TestUtil.Field<RadioButton>(form, "rbPlatformX64").Checked);
    }

    [Fact]
    public void SummaryAndNameServerWarnOfLoopbackAddresses()
    {
        form = Open("-pv=5", "-b=acme;Acme Backup", "-e=DL", "-ns=127.0.0.1");
        var nameServer = TestUtil.Field<TextBox>(form, "edtNameServer");
        // A loopback server address turns the box pink.
        Assert.Equal(System.Drawing.Color.Pink, nameServer.BackColor);
        Wizard.CurrentStepIndex = Wizard.WizardSteps.Count - 1;
        string summary = TestUtil.Field<Label>(form, "lblSummary").Text;
        Assert.Contains("This wizard will generate a DL installer", summary);
        Assert.Contains("SP address: 127.0.0.1", summary);
        Assert.Contains("Warning - The Backup Client will be unable to connect", summary);
        Assert.Contains("Backup Group: user will be prompted", summary);
        Assert.Contains("Backup Account create: True", summary);

        nameServer.Text = "accounts.example.com";
        // Any other address clears the warning colour.
        Assert.NotEqual(System.Drawing.Color.Pink, nameServer.BackColor);
    }

    [Fact]
    public void SettingsSaveLoadResetAndCarryOverBetweenRuns()
    {
        form = Open("-pv=5", "-b=acme;Acme Backup", "-g=Sales", "-e=SE");
        string file = Path.Combine(TestUtil.TempFolder(), "saved.xml");
        form.CurrentDeployment.Exclusions = new[] { "*.tmp" };
        form.CurrentDeployment.OSPlatformX64 = true;
        form.CurrentDeployment.IsMinTxSize = true;
        form.CurrentDeployment.Filters = new[] { "Documents=*.doc" };
        // SaveToFile writes the deployment as XML to the given file.
        TestUtil.Call(form, "SaveToFile", file);

        form.CurrentDeployment = new Deployment(true);
        // Loading into a new deployment restores its fields, marks it IsLoaded and updates the
        // controls, such as the size radio button and the filter grid.
        TestUtil.Call(form, "LoadFromFile", file);
        Assert.True(form.CurrentDeployment.IsLoaded);
        Assert.Equal(new[] { "*.tmp" }, form.CurrentDeployment.Exclusions);
        Assert.Equal(Platform.X64, form.CurrentDeployment.OSPlatform);
        Assert.Equal("Sales", form.CurrentDeployment.AccountGroupName);
        Assert.True(TestUtil.Field<RadioButton>(form, "radioButtonSize").Checked);
        Assert.Equal("Documents", TestUtil.Field<DataGridView>(form, "gridFilters").Rows[0].Cells[0].Value);

        string bad = Path.Combine(TestUtil.TempFolder(), "bad.xml");
        File.WriteAllText(bad, "<Deployment><Exclusions>");
        Deployment before = form.CurrentDeployment;
        // Truncated XML shows a warning and keeps the current deployment object.
        string warning = Answering(DialogResult.OK, () => TestUtil.Call(form, "LoadFromFile", bad));
        Assert.StartsWith("There was a problem loading the file: ", warning);
        Assert.Same(before, form.CurrentDeployment);

        // The link is enabled before its click handler is called directly.
        TestUtil.Field<LinkLabel>(form, "linkResetToDefaults").Links[0].Enabled = true;
        TestUtil.Call(form, "linkResetToDefaults_LinkClicked", null, null);
        // Reset gives the defaults: no exclusions and x86.
        Assert.Empty(form.CurrentDeployment.Exclusions);
        Assert.Equal(Platform.X86, form.CurrentDeployment.OSPlatform);

        // A closed, finished run leaves Settings.xml and Deployment.xml for the next run.
        TestUtil.Field<CheckBox>(form, "cbExclusions").Checked = true;
        Assert.True(form.CurrentDeployment.ExclusionsEnabled);
        Settings.Instance.LastSavedFileName = file;
        // Close is the Cancel button's text after a finished build, as the download test checks.
        TestUtil.Field<WizardControl>(form, "Wizard").ButtonCancel.Text = "Close";
        form.Close();
        Assert.True(File.Exists(Path.Combine(Settings.DefaultDataFolder(), "Settings.xml")));
        // The deployment saved on close keeps the exclusions setting switched on through the
        // checkbox.
        Assert.True(ObjectXMLSerializer<Deployment>.Load(Settings.DefaultDeploymentFileName).ExclusionsEnabled);
        Assert.Equal(file, ObjectXMLSerializer<Settings>.Load(Path.Combine(Settings.DefaultDataFolder(), "Settings.xml")).LastSavedFileName);

        // A new form with no -load reads the saved Deployment.xml.
        form = Open("-pv=5", "-b=acme;Acme Backup");
        Assert.True(form.CurrentDeployment.ExclusionsEnabled);
        form.Dispose();
        form = Open("-load=" + file, "-pv=5", "-b=acme;Acme Backup");
        Assert.Equal(new[] { "*.tmp" }, form.CurrentDeployment.Exclusions);
        File.Delete(Settings.DefaultDeploymentFileName);
        form.Dispose();
        // With Deployment.xml gone and no arguments, the missing data error is answered and the
        // deployment is loaded from LastSavedFileName.
        Answering(DialogResult.OK, () => form = Open());
        Assert.Equal(new[] { "*.tmp" }, form.CurrentDeployment.Exclusions);
        // Clears the shared setting so later forms do not load this file.
        Settings.Instance.LastSavedFileName = null;

        // A damaged Deployment.xml is reported, and the wizard starts with a new deployment.
        form.Dispose();
        File.WriteAllText(Settings.DefaultDeploymentFileName, "<Deployment><Exclusions>");
        warning = Answering(DialogResult.OK, () => form = Open("-pv=5", "-b=acme;Acme Backup"));
        File.Delete(Settings.DefaultDeploymentFileName);
        Assert.StartsWith("There was a problem loading the file: ", warning);
        Assert.Empty(form.CurrentDeployment.Exclusions);
    }

    [Fact]
    public void PageEditsLandInTheDeploymentAndItsXml()
    {
        form = Open("-pv=5", "-b=acme;Acme Backup", "-e=DL");
        Deployment deployment = form.CurrentDeployment;
        var grid = TestUtil.Field<DataGridView>(form, "gridFilters");
        foreach (string[] filter in new[] { new[] { "Documents", "*.doc" }, new[] { "Pictures", "*.jpg" } })
        {
            // Each round adds a row, types the name in its first cell, then moves to the second
            // cell and types the pattern.
            TestUtil.Call(form, "btnFilterAdd_Click", null, null);
            grid.EditingControl.Text = filter[0];
            grid.CurrentCell = grid.CurrentRow.Cells[1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = filter[1];
            grid.EndEdit();
        }
        // The third add leaves a blank row, which validation drops, so Filters holds only the two
        // name=pattern entries.
        TestUtil.Call(form, "btnFilterAdd_Click", null, null);
        grid.EndEdit();
        TestUtil.Call(form, "gridFilters_Validating", null, new System.ComponentModel.CancelEventArgs());
        Assert.Equal(new[] { "Documents=*.doc", "Pictures=*.jpg" }, deployment.Filters);
        // The grid draws each filter's text: a cell drawn in one colour is blank.
        Wizard.CurrentStepIndex = Wizard.WizardSteps.IndexOf(TestUtil.Field<WizardStep>(form, "wpFilters"));
        var drawn = new System.Drawing.Bitmap(grid.Width, grid.Height);
        grid.DrawToBitmap(drawn, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
        foreach (int cell in new[] { 0, 1, 2, 3 })
        {
            // Cell index n maps to column n % 2 and row n / 2, so 3 is column 1 of row 1;
            // shrinking by two pixels leaves out the cell borders.
            System.Drawing.Rectangle bounds = grid.GetCellDisplayRectangle(cell % 2, cell / 2, false);
            bounds.Inflate(-2, -2);
            // More than one distinct colour inside a cell means text was drawn in it.
            Assert.True(Enumerable.Range(bounds.Left, bounds.Width).SelectMany(x => Enumerable.Range(bounds.Top, bounds.Height).Select(y => drawn.GetPixel(x, y))).Distinct().Count() > 1);
        }

        var proxy = TestUtil.Field<ComboBox>(form, "cmbProxyType");
        Assert.Equal(deployment.ProxyTypeNames, proxy.Items.Cast<string>());
        proxy.SelectedIndex = 2;
        // WriteValue pushes the selection into the bound deployment at once rather than waiting
        // for validation.
        proxy.DataBindings[0].WriteValue();
        Assert.True(deployment.ProxyTypeRequiresHost);
        Assert.True(TestUtil.Field<TextBox>(form, "txtProxyHost").Enabled);

        // The add dialog lists "[All Files]" before the filter names, and the chosen drive, path
        // and filter become one drive+path=filter entry.
        Answering(DialogResult.OK, () => TestUtil.Call(form, "addSelection_Click", null, null), dialog =>
        {
            var add = (dlgAddSelection)dialog;
            Assert.Equal(new object[] { "[All Files]", "Documents", "Pictures" }, add.cmbFilter.Items.Cast<object>());
            add.cmbDrive.Text = "D:\\";
            add.txtPath.Text = "Work";
            add.cmbFilter.Text = "Documents";
        });
        Assert.Equal(new[] { "D:\\Work=Documents" }, deployment.InitialSelection);
        var list = TestUtil.Field<ListBox>(form, "lbInitialSelection");
        list.SelectedIndex = 0;
        // The edit dialog opens filled from the selected entry, and changing the path replaces
        // that entry.
        Answering(DialogResult.OK, () => TestUtil.Call(form, "editSelection_Click", null, null), dialog =>
        {
            var edit = (dlgAddSelection)dialog;
            Assert.Equal("Work", edit.txtPath.Text);
            edit.txtPath.Text = "Projects";
        });
        Assert.Equal(new[] { "D:\\Projects=Documents" }, deployment.InitialSelection);
        list.SelectedIndex = 0;
        TestUtil.Call(form, "removeSelection_Click", null, null);
        Assert.Empty(deployment.InitialSelection);

        deployment.CustomFields = new[] { "Department", "", null, "Cost centre" };
        // Validating removes empty and null fields and keeps the others in order.
        TestUtil.Call(form, "txtCustomFields_Validating", null, new System.ComponentModel.CancelEventArgs());
        Assert.Equal(new[] { "Department", "Cost centre" }, deployment.CustomFields);

        string file = Path.Combine(TestUtil.TempFolder(), "edits.xml");
        TestUtil.Call(form, "SaveToFile", file);
        string xml = File.ReadAllText(file);
        Assert.Contains("Documents=*.doc", xml);
        Assert.Contains("Cost centre", xml);
    }

    [Fact]
    public void OutputFolderResetsAndOptimisationBarsFollowTheChoice()
    {
        form = Open("-pv=5", "-b=acme;Acme Backup", "-e=SE");
        var output = TestUtil.Field<TextBox>(form, "tbOutputFolder");
        // A folder that does not exist resets the box to LastOutputFolder, which does exist.
        output.Text = "/no/such/folder";
        Assert.Equal(Settings.Instance.LastOutputFolder, output.Text);
        Assert.True(Directory.Exists(output.Text));

        // Sets the two optimisation choices, recomputes the summary and reads the three bars'
        // values.
        int[] Bars(bool local, bool time)
        {
            form.CurrentDeployment.IsLocal = local;
            form.CurrentDeployment.IsMinTimeAndDisk = time;
            TestUtil.Call(form, "setOptimisationSummary");
            return new[] { "pBarDU", "pBarTS", "pBarPT" }.Select(bar => TestUtil.Field<ProgressBarEx>(form, bar).Value).ToArray();
        }
        // Each pair of booleans maps to its own three bar values, for example local and minimum
        // time give 10, 100, 100.
        Assert.Equal(new[] { 10, 100, 100 }, Bars(true, true));
        Assert.Equal(new[] { 10, 70, 70 }, Bars(true, false));
        Assert.Equal(new[] { 60, 40, 60 }, Bars(false, true));
        Assert.Equal(new[] { 100, 20, 10 }, Bars(false, false));
        Assert.Equal("Yes", TestUtil.Field<Label>(form, "lblResSup").Text);
    }

    [Fact]
    public void LicenceIsCreatedAndOpenedAndHelpOpensAtTheStep()
    {
        string xdgOpen = TestUtil.FakeProgram("xdg-open");
        form = Open("-pv=5", "-b=acme;Acme Backup", "-e=SE");
        string licence = Path.Combine(Settings.DefaultDataFolder(), "Licence.rtf");
        // Deleting the licence makes the link create a new one.
        File.Delete(licence);
        // No dialog opens while the licence is created and opened.
        Assert.Null(Answering(DialogResult.OK, () => TestUtil.Call(form, "linkLabelLicence_LinkClicked", null, null)));
        Assert.True(File.Exists(licence));
        // Once the licence exists, its checkbox is enabled and the link offers editing.
        Assert.True(TestUtil.Field<CheckBox>(form, "chkDisplayLicence").Enabled);
        Assert.Equal("Edit Licence Agreement file...", TestUtil.Field<LinkLabel>(form, "linkLblLicence").Text);
        // The wordpad stand-in hands the licence file to xdg-open.
        Assert.Equal(licence, TestUtil.WaitFor(xdgOpen, 1));

        Wizard.ButtonNext.PerformClick();
        TestUtil.Call(form, "Wizard_HelpButtonClick", null, null);
        // Help is opened as the second xdg-open call, pointing at index.html with the storage
        // platform step as its anchor.
        Assert.EndsWith("Help/index.html#StoragePlatform", TestUtil.WaitFor(xdgOpen, 2));
    }
}

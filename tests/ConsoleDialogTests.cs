/*
 * These tests drive the console's GTK dialogs in code and check what each one shows, accepts and
 * returns: the group move dialog, the enterprise properties dialog, the email and FTP delivery
 * dialogs, and the report delivery wizard page. Modal dialogs that open during a test are answered
 * by a GLib timer that polls the open top-level windows while the code under test is blocked in
 * the dialog's own loop. Private widgets are reached by reflection through TestUtil.Field. The
 * tests share GTK state and the AppSettings singleton, so they run one at a time.
 */
using System;
using System.Collections;
using System.Linq;
using Gtk;
using Action = System.Action;
using Xunit;

using com.garmevan.console.accountsview;
using com.garmevan.console.common;
using com.garmevan.console.guiutil;
using com.garmevan.console.reportsview;
using ReportServerInterop;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ConsoleDialogTests
{
    /// <summary>
    /// GTK must be initialised once before any widget is created; the static constructor runs
    /// before the first test touches the class.
    /// </summary>
    static ConsoleDialogTests()
    {
        Application.Init();
    }

    /// <summary>
    /// Runs action while a timer answers the first modal window that opens with answer; returns
    /// that window's title or message.
    /// </summary>
    private static string Answering(Func<Window, bool> answer, Action action)
    {
        string seen = null;
        // The timer fires every 50 ms. Returning true keeps it scheduled and returning false
        // removes it, so it keeps polling until a modal window appears and answer accepts it.
        GLib.Timeout.Add(50, () =>
        {
            // Only a window that is both modal and visible counts, so the non-modal parent windows
            // the tests create are skipped.
            Window modal = Window.ListToplevels().FirstOrDefault(w => w.Modal && w.Visible);
            if (modal == null)
                return true;
            var message = modal as MessageDialog;
            // A MessageDialog is identified by its message text and any other dialog by its title,
            // so callers can compare the result against resource strings.
            seen = message != null ? message.Text : modal.Title;
            if (answer(modal))
                return false;
            return true;
        });
        // The action runs synchronously. The timer fires only while the action spins a main loop,
        // as a modal dialog does, so seen stays null if no dialog opens.
        action();
        return seen;
    }

    private static string ClosingErrors(Action action)
    {
        // The modal window is answered with Ok, which closes a validation warning and lets the
        // call that raised it return its result.
        return Answering(w => { ((Dialog)w).Respond(ResponseType.Ok); return true; }, action);
    }

    private static Hashtable Settings()
    {
        // The dialogs take DESCRIPTION as the default subject, as the email test checks.
        return new Hashtable { { "DESCRIPTION", "Weekly report" } };
    }

    [Fact]
    public void GroupMovePreselectsFirstTargetAndWarnsOnlyWithCertificate()
    {
        var parent = new Window("console");
        var plain = new GroupMoveDialog("Group", parent, new[] { "Head Office", "Branch" }, false);
        var withCert = new GroupMoveDialog("Group", parent, new[] { "Head Office", "Branch" }, true);
        Assert.Equal("Head Office", withCert.cmbGroup.ActiveText);
        // The count depends on the dialog's layout: warning labels sit in the second child of the
        // first VBox child. The plain dialog has one warning, and the certificate variant adds a
        // second.
        Func<Dialog, int> warnings = d => ((Container)((Container)d.VBox.Children[0]).Children[1]).Children.OfType<WrapLabel>().Count();
        Assert.Equal(1, warnings(plain));
        Assert.Equal(2, warnings(withCert));

        // The OK button is found by its response id, not by its label.
        Button ok = withCert.ActionArea.Children.OfType<Button>().Single(b => withCert.GetResponseForWidget(b) == (int)ResponseType.Ok);
        // An Active value of -1 clears the selection, and with no target chosen OK must be
        // insensitive.
        withCert.cmbGroup.Active = -1;
        Assert.False(ok.Sensitive);
        withCert.cmbGroup.Active = 1;
        Assert.True(ok.Sensitive);
        Assert.Equal("Branch", withCert.cmbGroup.ActiveText);
        plain.Destroy();
        withCert.Destroy();
    }

    [Fact]
    public void EnterpriseRetentionToggleEnablesDaysAndOkSaves()
    {
        var dialog = new EnterprisePropertiesDialog("Enterprise", new Window("console"));
        EnterprisePropertiesPage page = dialog.entPageGeneral;
        // Update loads the page state. With retention off, the days spinner starts insensitive.
        page.Update();
        Assert.False(page.spinRetentionPeriod.Sensitive);
        page.enforceRetention.Active = true;
        Assert.True(page.spinRetentionPeriod.Sensitive);
        Assert.True(page.retentionLabel2.Sensitive);

        page.edtReportUri.Text = "https://reports.example.com";
        ResponseType response = ResponseType.None;
        dialog.Response += (o, a) => response = a.ResponseId;
        dialog.ActionArea.Children.OfType<Button>().Single(b => b.Label == Stock.Ok).Click();
        Assert.Equal(ResponseType.Ok, response);
        dialog.Destroy();
    }

    [Fact]
    public void EmailDialogPrefillsNewAndEditsExistingInPlace()
    {
        // A new email dialog prefills its fields from these last-used values. Cc is set to null to
        // show that a missing value is tolerated.
        AppSettings.Instance.reportLastEmailFrom = "me@example.com";
        AppSettings.Instance.reportLastEmailTo = "a@example.com;b@example.com";
        AppSettings.Instance.reportLastEmailCc = null;
        var dialog = new EmailDeliveryDialog("Email", new Window("console"), Settings(), null);
        dialog.InitializeDeliveryState();
        Assert.Equal("a@example.com; b@example.com", TestUtil.Field<Entry>(dialog, "toTxt").Text);
        Assert.Equal("Weekly report", TestUtil.Field<Entry>(dialog, "subjectTxt").Text);
        // The body is typed in the dialog itself.
        Assert.Same(dialog, TestUtil.Field<TextView>(dialog, "bodyTxt").Toplevel);
        // The trailing space is trimmed, so the created body is "See attached".
        TestUtil.Field<TextView>(dialog, "bodyTxt").Buffer.Text = "See attached ";
        Assert.True(dialog.ValidInputs());
        var created = (EmailReportDelivery)dialog.GetDeliveryInstruction();
        Assert.Equal("a@example.com;b@example.com", created.To);
        Assert.Equal("See attached", created.Body);
        dialog.Destroy();

        var editor = new EmailDeliveryDialog("Email", new Window("console"), Settings(), created);
        editor.InitializeDeliveryState();
        TestUtil.Field<Entry>(editor, "ccTxt").Text = "c@example.com, ";
        Assert.Same(created, editor.GetDeliveryInstruction());
        Assert.Equal("c@example.com", created.Cc);
        editor.Destroy();
    }

    [Fact]
    public void EmailDialogRefusesMissingOrInvalidAddresses()
    {
        // Starting from an empty instruction, ValidInputs reports one problem per call in this
        // order: missing From, invalid From, missing To, invalid To, invalid Cc. Each call shows a
        // warning and returns false.
        var dialog = new EmailDeliveryDialog("Email", new Window("console"), Settings(), new EmailReportDelivery());
        dialog.InitializeDeliveryState();
        Entry from = TestUtil.Field<Entry>(dialog, "fromTxt"), to = TestUtil.Field<Entry>(dialog, "toTxt"), cc = TestUtil.Field<Entry>(dialog, "ccTxt");
        bool valid = true;
        Assert.Equal(ResMan.GetString("EmailFromWarning"), ClosingErrors(() => valid = dialog.ValidInputs()));
        Assert.False(valid);
        from.Text = "not-an-address";
        Assert.Equal(ResMan.GetString("EmailInvalidFromWarning"), ClosingErrors(() => valid = dialog.ValidInputs()));
        from.Text = "me@example.com";
        Assert.Equal(ResMan.GetString("EmailToWarning"), ClosingErrors(() => valid = dialog.ValidInputs()));
        to.Text = "a@example.com;; b@";
        Assert.Equal(ResMan.GetString("EmailInvalidToWarning"), ClosingErrors(() => valid = dialog.ValidInputs()));
        to.Text = "a@example.com;; b@example.com";
        cc.Text = "c@";
        Assert.Equal(ResMan.GetString("EmailInvalidCcWarning"), ClosingErrors(() => valid = dialog.ValidInputs()));
        Assert.False(valid);
        // A Cc made only of whitespace counts as empty and passes.
        cc.Text = "  ";
        Assert.True(dialog.ValidInputs());
        dialog.Destroy();
    }

    [Fact]
    public void EmailDialogWithDefaultSenderChoosesByRadioButton()
    {
        // With defaultFrom and myEmail in the settings, the sender is picked by radio button. The
        // default choice stores an empty From, and myEmailChk stores the myEmail address.
        Hashtable settings = Settings();
        settings["defaultFrom"] = "Default sender";
        settings["myEmail"] = "me@example.com";
        var dialog = new EmailDeliveryDialog("Email", new Window("console"), settings, null);
        dialog.InitializeDeliveryState();
        TestUtil.Field<Entry>(dialog, "toTxt").Text = "a@example.com";
        Assert.True(dialog.ValidInputs());
        Assert.Equal(string.Empty, ((EmailReportDelivery)dialog.GetDeliveryInstruction()).From);
        TestUtil.Field<RadioButton>(dialog, "myEmailChk").Active = true;
        Assert.True(dialog.ValidInputs());
        Assert.Equal("me@example.com", ((EmailReportDelivery)dialog.GetDeliveryInstruction()).From);
        dialog.Destroy();
    }

    [Fact]
    public void FtpDialogRefusesBlankTarget()
    {
        var dialog = new FTPDeliveryDialog("FTP", new Window("console"), Settings(), null);
        dialog.InitializeDeliveryState();
        // The predicate overload asserts that exactly one button carries the stock OK label.
        Assert.Single(dialog.ActionArea.Children.OfType<Button>(), b => b.Label == Stock.Ok);
        ResponseType response = ResponseType.None;
        dialog.Response += (o, a) => response = a.ResponseId;
        // A whitespace-only target makes OK emit no response, so response stays None.
        TestUtil.Field<Entry>(dialog, "targetTxt").Text = "  ";
        TestUtil.Field<Button>(dialog, "okBtn").Click();
        Assert.Equal(ResponseType.None, response);
        TestUtil.Field<Entry>(dialog, "targetTxt").Text = "ftp://reports.example.com/in";
        TestUtil.Field<Entry>(dialog, "usernameTxt").Text = "reports";
        TestUtil.Field<Button>(dialog, "okBtn").Click();
        Assert.Equal(ResponseType.Ok, response);
        var ftp = (FTPReportDelivery)dialog.GetDeliveryInstruction();
        // DeliveryText formats an FTP instruction as "username @ target".
        Assert.Equal("reports @ ftp://reports.example.com/in", ReportUtils.DeliveryText(ftp));
        dialog.Destroy();
    }

    /// <summary>
    /// A second page gives the wizard somewhere to move, so leaving the delivery page can be
    /// tested.
    /// </summary>
    private class LastPage : WizardPage
    {
        public LastPage(Wizard wizard) : base("LastPage", "Confirm", "", wizard) { }
        public override void InitializeComponent() { }
        public override void UpdateComponent() { }
    }

    [Fact]
    public void DeliveryPageAddsRemovesEditsAndWritesTheList()
    {
        var wizard = new Wizard("New Report");
        wizard.WizardSettings["DESCRIPTION"] = "Weekly report";
        var page = new ReportDeliveryPage(wizard);
        wizard.AddPage(page);
        wizard.AddPage(new LastPage(wizard));
        var store = TestUtil.Field<ListStore>(page, "delivStore");
        var tree = TestUtil.Field<TreeView>(page, "delivTree");
        Button add = TestUtil.Field<Button>(page, "addBtn");
        // The buttons packed beside Add are used by index: 1 removes the selected row and 2 edits
        // it.
        var buttons = ((Container)add.Parent).Children.OfType<Button>().ToArray();

        // Moving on with an empty list shows a warning and leaves the wizard on page 0.
        Assert.Equal(ResMan.GetString("ReportDeliveryWarning"), ClosingErrors(() => wizard.Move(1)));
        Assert.Equal(0, wizard.CurrentPageIndex);

        bool shown = true;
        // The returned answer fills From and To and clicks OK. shown stays true only if the To
        // field was visible in every dialog opened.
        Func<string, Func<Window, bool>> fillTo = address => w =>
        {
            shown &= TestUtil.Field<Entry>(w, "toTxt").Visible;
            TestUtil.Field<Entry>(w, "fromTxt").Text = "me@example.com";
            TestUtil.Field<Entry>(w, "toTxt").Text = address;
            TestUtil.Field<Button>(w, "okBtn").Click();
            return true;
        };
        Answering(fillTo("a@example.com"), add.Click);
        Answering(fillTo("b@example.com"), add.Click);
        // A cancelled add leaves the list unchanged, so two adds and one cancel leave 2 rows.
        Answering(w => { ((Dialog)w).Respond(ResponseType.Cancel); return true; }, add.Click);
        Assert.Equal(2, store.IterNChildren());
        Assert.True(shown);

        TreeIter first;
        store.GetIterFirst(out first);
        // The edit and remove buttons act on the selected row. Column 1 holds the "To: address"
        // text.
        tree.Selection.SelectIter(first);
        Answering(fillTo("c@example.com"), buttons[2].Click);
        Assert.Equal("To: c@example.com", store.GetValue(first, 1));
        buttons[1].Click();
        Assert.Equal(1, store.IterNChildren());

        // Moving forward writes the remaining rows into WizardSettings["DELIVERY"] as a
        // ReportDelivery.
        wizard.Move(1);
        Assert.Equal(1, wizard.CurrentPageIndex);
        var delivery = (ReportDelivery)wizard.WizardSettings["DELIVERY"];
        Assert.Equal("b@example.com", ((EmailReportDelivery)delivery.Instructions.Single()).To);
        // Returning to the page keeps the single row and does not add a duplicate.
        wizard.Move(-1);
        Assert.Equal(1, store.IterNChildren());
        wizard.Destroy();
    }
}

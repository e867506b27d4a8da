using System;
using System.Collections;

using Gtk;

using com.garmevan.console.accountsview;
using com.garmevan.console.guiutil;
using com.garmevan.console.reportsview;
using ReportServerInterop;

// Plays the management console's part: opens one dialog over a parent window and prints what the
// console reads back afterwards.
//   ConsoleExample groupmove [cert] | enterprise | email [defaultFrom [myEmail]] | ftp | delivery
internal static class Program
{
    private static int Main(string[] args)
    {
        Application.Init();
        var parent = new Window("Management Console");
        parent.SetDefaultSize(500, 300);
        parent.ShowAll();
        string name = args.Length > 0 ? args[0] : string.Empty;
        switch (name)
        {
            case "groupmove":
                var move = new GroupMoveDialog("Group", parent, new[] { "Head Office", "Branch Offices" },
                                               args.Length > 1 && args[1] == "cert");
                move.lblSourceGroup.Text = "Sales";
                Console.WriteLine((ResponseType)move.Run() == ResponseType.Ok ? "Target: " + move.cmbGroup.ActiveText : "Cancelled");
                move.Destroy();
                break;
            case "enterprise":
                var props = new EnterprisePropertiesDialog("Enterprise Properties", parent);
                props.entPageGeneral.Update();
                if ((ResponseType)props.Run() == ResponseType.Ok)
                {
                    var page = props.entPageGeneral;
                    Console.WriteLine("ReportServer URL: " + page.edtReportUri.Text);
                    Console.WriteLine("Enforce retention: " + page.enforceRetention.Active);
                    Console.WriteLine("Retention days: " + page.spinRetentionPeriod.ValueAsInt);
                }
                else
                    Console.WriteLine("Cancelled");
                props.Destroy();
                break;
            case "email":
            case "ftp":
                var settings = new Hashtable { { "DESCRIPTION", "Weekly backup report" } };
                if (args.Length > 1) settings["defaultFrom"] = args[1];
                if (args.Length > 2) settings["myEmail"] = args[2];
                ReportDeliveryDialog dialog = name == "email"
                    ? (ReportDeliveryDialog)new EmailDeliveryDialog("E-mail Report Delivery", parent, settings, null)
                    : new FTPDeliveryDialog("FTP Report Delivery", parent, settings, null);
                dialog.InitializeDeliveryState();
                Console.WriteLine((ResponseType)dialog.Run() == ResponseType.Ok ? Describe(dialog.GetDeliveryInstruction()) : "Cancelled");
                dialog.Destroy();
                break;
            case "delivery":
                var wizard = new Wizard("New Report");
                wizard.WizardSettings["DESCRIPTION"] = "Weekly backup report";
                wizard.AddPage(new ReportDeliveryPage(wizard));
                wizard.AddPage(new ConfirmPage(wizard));
                wizard.SetDefaultSize(520, 320);
                wizard.Finished += delegate
                {
                    var delivery = (ReportDelivery)wizard.WizardSettings["DELIVERY"];
                    foreach (DeliveryInstruction instruction in delivery.Instructions)
                        Console.WriteLine(Describe(instruction));
                };
                wizard.Destroyed += delegate { Application.Quit(); };
                wizard.ShowAll();
                Application.Run();
                break;
            default:
                Console.Error.WriteLine("usage: ConsoleExample groupmove [cert] | enterprise | email [defaultFrom [myEmail]] | ftp | delivery");
                return 2;
        }
        return 0;
    }

    private static string Describe(DeliveryInstruction instruction)
    {
        var email = instruction as EmailReportDelivery;
        if (email != null)
            return string.Format("Email From={0} To={1} Cc={2} Subject={3} Body={4}", email.From, email.To, email.Cc, email.Subject, email.Body);
        var ftp = (FTPReportDelivery)instruction;
        return string.Format("FTP Target={0} Username={1}", ftp.TargetLocation, ftp.Username);
    }

    /// <summary>The console's last step: it lists the deliveries that the report will use.</summary>
    private class ConfirmPage : WizardPage
    {
        private readonly Label summary = new Label();

        public ConfirmPage(Wizard wizard) : base("ConfirmPage", "Confirm", "The report will be delivered as listed.", wizard)
        {
        }

        public override void InitializeComponent()
        {
            PackStart(summary, false, false, 5);
        }

        public override void UpdateComponent()
        {
            var delivery = (ReportDelivery)WizardSettings["DELIVERY"];
            summary.Text = string.Join("\n", delivery.Instructions.ConvertAll(ReportUtils.DeliveryText));
        }
    }
}

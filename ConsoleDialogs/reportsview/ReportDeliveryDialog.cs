/*
 * Defines modal dialogs that each edit a single report delivery instruction, one for email and one
 * for FTP. The abstract base adds OK and Cancel buttons, and OK responds only when the subclass's
 * ValidInputs returns true, so invalid input keeps the dialog open. Callers call
 * InitializeDeliveryState before running the dialog to fill the fields from the given instruction
 * or from defaults. After OK they call GetDeliveryInstruction, which writes the fields back into
 * that same instruction object, or into a new one when none was given. The wizardSettings table
 * supplies optional defaults, and the email dialog also reads and writes the last-used addresses
 * in AppSettings.
 */
using System;
using System.Collections;
using System.Text;
using Gtk;
using com.garmevan.console.guiutil;
using com.garmevan.console.common;

using ReportServerInterop;

namespace com.garmevan.console.reportsview
{
    public abstract class ReportDeliveryDialog : SaveLayoutDialog
    {
		protected Gtk.Button okBtn;		
		protected DeliveryInstruction instruction;
		protected Hashtable wizardSettings;

		/// <summary>
		/// The instruction may be null, which means a new delivery. Otherwise it is kept and later
		/// changed in place by GetDeliveryInstruction.
		/// </summary>
		protected ReportDeliveryDialog( string title, Gtk.Window parent, Hashtable wizardSettings, DeliveryInstruction instruction) : base(title, parent)
		{
			this.wizardSettings = wizardSettings;
			this.instruction = instruction;

			// Initialize Dialog Buttons
			okBtn = new Button(Stock.Ok);
			okBtn.CanDefault = true;
			okBtn.Clicked += this.OnOkButtonClicked;
			
			Button cancelBtn = new Button(Stock.Cancel );
			cancelBtn.Clicked += this.OnCancelButtonClicked;

			// PackEnd fills from the right edge, so OK, packed first, ends up rightmost with
			// Cancel just to its left.
			this.ActionArea.PackEnd(okBtn);
			this.ActionArea.PackEnd(cancelBtn);
			this.DefaultResponse = ResponseType.Ok;
			this.Default = okBtn;
		}

		private void  OnOkButtonClicked(object sender, EventArgs e)
		{			
			// When validation fails the dialog does not respond, so a blocking Run call keeps
			// waiting. Any error message is left to the subclass's ValidInputs.
			if( ValidInputs() )
				Respond(ResponseType.Ok);
		}

		private void OnCancelButtonClicked(object sender, EventArgs e)
		{
			Respond(ResponseType.Cancel);
		}

        /// <summary>
        /// Must report any problem to the user itself and return false; returning true lets OK
        /// close the dialog.
        /// </summary>
        public abstract bool ValidInputs();
        /// <summary>
        /// Called before Run to fill the widgets from the instruction field, or with defaults when
        /// it is null.
        /// </summary>
        public abstract void InitializeDeliveryState();
        /// <summary>
        /// Called after an OK response to copy the widget values into an instruction and return it.
        /// </summary>
        public abstract DeliveryInstruction GetDeliveryInstruction();
    }

    public class EmailDeliveryDialog : ReportDeliveryDialog
    {
        /// <summary>
        /// defaultFromChk and myEmailChk stay null unless the wizard settings contain "defaultFrom"
        /// and "myEmail". fromTxt is always created, but it is placed in the table only when there
        /// is no "defaultFrom".
        /// </summary>
        private readonly TextView bodyTxt;
        private readonly Entry ccTxt;
        private readonly Entry fromTxt;
        private readonly RadioButton defaultFromChk;
        private readonly RadioButton myEmailChk;
        private readonly Entry subjectTxt;
        private readonly Entry toTxt;

        public EmailDeliveryDialog( string title, Gtk.Window parent, Hashtable wizardSettings, DeliveryInstruction instruction)
            : base(title, parent, wizardSettings, instruction)
        {
            var table= new Table(5, 2, false) {BorderWidth = 5, RowSpacing = 5, ColumnSpacing = 5};
            Label label = new Label(ResMan.GetString("EmailFromLabel"));
            fromTxt = new Entry();
            // From Lable and Text
            table.Attach(label, 0, 1, 0, 1);
            // With a default sender, the From row shows radio buttons in place of a text entry. A
            // "myEmail" choice is offered only alongside a default sender.
            string defaultFrom = wizardSettings["defaultFrom"] as string;
            if (defaultFrom != null)
            {
                var defaultFromBox = new VBox();
                defaultFromChk = new RadioButton(defaultFrom);
                defaultFromBox.PackStart(defaultFromChk);
                string myEmail = wizardSettings["myEmail"] as string;
                if (myEmail != null)
                {
                    // Passing defaultFromChk puts both radios in one group, so exactly one of them
                    // is active; the first one created starts active.
                    myEmailChk = new RadioButton(defaultFromChk, myEmail);
                    defaultFromBox.PackStart(myEmailChk);
                }
                table.Attach(defaultFromBox, 1, 2, 0, 1);
            }
            else
            {
                table.Attach(fromTxt, 1, 2, 0, 1);
            }

            // To Label and Text
            label = new Label(ResMan.GetString("EmailToLabel"));
            toTxt = new Entry();
            table.Attach(label, 0, 1, 1, 2);
            table.Attach(toTxt, 1, 2, 1, 2);

            // CC Label and Text
            label = new Label(ResMan.GetString("EmailCcLabel"));
            ccTxt = new Entry();
            table.Attach(label, 0, 1, 2, 3);
            table.Attach(ccTxt, 1, 2, 2, 3);

            // Subject Label and Text
            label = new Label(ResMan.GetString("EmailSubjectLabel"));
            subjectTxt = new Entry();
            table.Attach(label, 0, 1, 3, 4);
            table.Attach(subjectTxt, 1, 2, 3, 4);

            // Message Body Label and Text
            label = new Label(ResMan.GetString("EmailBodyLabel"));
            bodyTxt = new TextView();
            var bodyScrollTxtAddView = new ScrolledWindow {ShadowType = ShadowType.EtchedIn};
            bodyScrollTxtAddView.Add(bodyTxt);
            table.Attach(label, 0, 1, 4, 5);
            table.Attach(bodyScrollTxtAddView, 1, 2, 4, 5);

            // Email Delivery Options Frame
            var frame = new Frame(ResMan.GetString("EmailDeliveryOptionsLabel")) {BorderWidth = 10};
            frame.Add(table);

            VBox.PackStart(frame, true, false, 10);
            // Applies a default size only when no saved layout exists, so a stored layout wins.
            if (!AppSettings.IsLayoutStored(this))
                SetDefaultSize(360, 180);
        }

        /// <summary>
        /// Initializes the Email Delivery Dialog.  This consists of filling out the text fields with 
        /// the default information.
        /// </summary>
        public override void InitializeDeliveryState()
        {
            // Set the values in the GUI components
            if (instruction == null)
            {
                // For a new delivery, the last-used From, To and Cc values are filled in only when
                // saving them is turned on. The subject comes from the wizard's "DESCRIPTION", or
                // is empty, and the body always starts empty.
                if (AppSettings.Instance.reportLastEmailSave)
                {
                    if (AppSettings.Instance.reportLastEmailFrom != null)
                        fromTxt.Text = AppSettings.Instance.reportLastEmailFrom;
                    if (AppSettings.Instance.reportLastEmailTo != null)
                        toTxt.Text = FormatEmail(AppSettings.Instance.reportLastEmailTo);
                    if (AppSettings.Instance.reportLastEmailCc != null)
                        ccTxt.Text = FormatEmail(AppSettings.Instance.reportLastEmailCc);
                }

                string desc = wizardSettings["DESCRIPTION"] as string;
                subjectTxt.Text = (desc ?? string.Empty);
                bodyTxt.Buffer.Text = string.Empty;
                return;
            }
            // An instruction that is not an EmailReportDelivery leaves every field empty.
            var instr = instruction as EmailReportDelivery;
            if (instr != null )
            {
                fromTxt.Text = instr.From;
                string myEmail = wizardSettings["myEmail"] as string;
                // Selects the "my email" radio only when it exists and the stored sender matches
                // it exactly. Otherwise the sender remains in the entry.
                if( myEmail != null && instr.From == myEmail  && myEmailChk != null )
                    myEmailChk.Active = true;
                else
                    fromTxt.Text = instr.From;
                toTxt.Text = FormatEmail(instr.To);
                ccTxt.Text = FormatEmail(instr.Cc);
                subjectTxt.Text = instr.Subject;
                bodyTxt.Buffer.Text = instr.Body;
            }
        }

        /// <summary>
        /// If an email address in a list of email addresses is either empty or whitespace
        /// Then remove it from the list and place a comma between the good email addresses
        /// </summary>
        /// <param name="addresses">The list of email addresses</param>
        /// <returns>The modified string</returns>
        private static string FormatEmail( string addresses )
        {
            // Splits on the delimiter set and drops parts that are exactly empty. The rest are
            // joined with "; ". For example, "a@x;;b@y" splits into "a@x", "", "b@y" and becomes
            // "a@x; b@y".
            var addressBuf = new StringBuilder();

            string[] emails = addresses.Split(EmailReportDelivery.EMAIL_TEXT_DELIMS);
            int addrCount = 0;
            foreach( string email in emails )
            {
                if( !email.Equals( string.Empty) )
                {
                    // The post-increment puts the separator before every kept address except the
                    // first.
                    if( addrCount++ > 0 )
                        addressBuf.Append("; ");
                    addressBuf.Append(email);
                }
            }

            return addressBuf.ToString();
        }

        public override bool ValidInputs()
        {
            // With radio buttons, From is derived instead of typed: the default radio gives an
            // empty From, and the other radio gives its label text. If only the default radio
            // exists it is always active, so myEmailChk is not read.
            if( defaultFromChk != null )
                fromTxt.Text = defaultFromChk.Active ? string.Empty : myEmailChk.Label;
            else if (fromTxt.Text.Trim().Equals(string.Empty))
            {
                DialogUtils.ShowErrorDialog( Toplevel as Window, ResMan.GetString("EmailFromWarning") );
                return false;
            }

            // An empty From is accepted here because that is how the default-sender choice is
            // stored. Any other value must pass the address check after trimming.
            if (!string.IsNullOrEmpty(fromTxt.Text) && !Utils.validEmail(fromTxt.Text.Trim()))
            {
                DialogUtils.ShowErrorDialog(Toplevel as Window, ResMan.GetString("EmailInvalidFromWarning"));
                return false;
            }

            if (toTxt.Text.Trim().Equals(string.Empty))
            {
                DialogUtils.ShowErrorDialog( Toplevel as Window, ResMan.GetString("EmailToWarning") );
                return false;
            }
            // Splitting on the address separators yields empty parts for doubled or trailing
            // separators, and those are skipped instead of rejected. For example "a@x; b@y" splits
            // into "a@x", "", "b@y".
            string[] toAddresses = toTxt.Text.Split(EmailReportDelivery.EMAIL_TEXT_DELIMS);
            foreach( string addr in toAddresses )
            {
                if (!addr.Equals(string.Empty) && !Utils.validEmail(addr))
                {
                    DialogUtils.ShowErrorDialog( Toplevel as Window, ResMan.GetString("EmailInvalidToWarning"));
                    return false;
                }
            }

            // Cc is optional, but when present each non-empty part must be a valid address, as
            // with To.
            if (!ccTxt.Text.Trim().Equals( string.Empty ))
            {
                string[] ccAddresses = ccTxt.Text.Split(EmailReportDelivery.EMAIL_TEXT_DELIMS);
                foreach( string addr in ccAddresses )
                {
                    if( !addr.Equals( string.Empty ) && !Utils.validEmail(addr))
                    {
                        DialogUtils.ShowErrorDialog( Toplevel as Window, ResMan.GetString("EmailInvalidCcWarning") );
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// When an instruction was passed in, it is the object that gets changed, so whoever holds
        /// it sees the edits. A new EmailReportDelivery is created only when none was given. An
        /// instruction of another type is returned untouched.
        /// </summary>
        public override DeliveryInstruction GetDeliveryInstruction()
        {
            if( instruction == null )
                instruction = new EmailReportDelivery();
            var emailInstr = instruction as EmailReportDelivery;
            if( emailInstr != null )
            {
                emailInstr.From = fromTxt.Text.Trim();
                // To and Cc are trimmed and then passed through EmailReportDelivery.Clean before
                // being stored.
                emailInstr.To = EmailReportDelivery.Clean(toTxt.Text.Trim());
                emailInstr.Cc = EmailReportDelivery.Clean(ccTxt.Text.Trim());
                emailInstr.Subject = subjectTxt.Text.Trim();
                emailInstr.Body = bodyTxt.Buffer.Text.Trim();

                // Save these values for the next report to use
                if( AppSettings.Instance.reportLastEmailSave )
                {
                    AppSettings.Instance.reportLastEmailFrom = emailInstr.From;
                    AppSettings.Instance.reportLastEmailTo = emailInstr.To;
                    AppSettings.Instance.reportLastEmailCc = emailInstr.Cc;
                }
            }
            return instruction;
        }
    }

    public class FTPDeliveryDialog : ReportDeliveryDialog
    {
        private readonly Entry passwordTxt;
        private readonly Entry targetTxt;
        private readonly Entry usernameTxt;

        public FTPDeliveryDialog(string title, Gtk.Window parent, Hashtable wizardSettings, DeliveryInstruction instruction) : base(title, parent, wizardSettings,instruction)
        {
            var table= new Table(3,2,false){BorderWidth=5};

            var label = new Label(ResMan.GetString("FtpTargetLocationLabel")); 
            targetTxt = new Entry();
            table.Attach(label,0,1,0,1);
            table.Attach(targetTxt,1,2,0,1);

            label = new Label(ResMan.GetString ("FtpUsernameLabel"));
            usernameTxt = new Entry();
            table.Attach(label,0,1,1,2);
            table.Attach(usernameTxt,1,2,1,2);

            label = new Label(ResMan.GetString("FtpPasswordLabel"));
            // Hides the typed characters of the password.
            passwordTxt = new Entry {Visibility = false};
            table.Attach(label,0,1,2,3);
            table.Attach(passwordTxt,1,2,2,3);

            var frame = new Frame(ResMan.GetString("FtpOptionsFrameTitle"));
            frame.Add(table);
            VBox.PackStart(frame,true,false,10); 
        }

        public override void InitializeDeliveryState()
        {
            // A new FTP delivery starts with all three fields empty.
            if (instruction == null)
                return;
            var instr = instruction as FTPReportDelivery;
            if( instr != null )
            {
                targetTxt.Text = instr.TargetLocation;
                usernameTxt.Text = instr.Username;
                passwordTxt.Text = instr.Password;
            }
        }

        /// <summary>
        /// Only the target location is required, and no error dialog is shown, so pressing OK with
        /// it blank simply leaves the dialog open.
        /// </summary>
        public override bool ValidInputs()
        {
            if (targetTxt.Text.Trim().Equals(string.Empty))
            {
                return false;
            }
            return true;
        }

        public override DeliveryInstruction GetDeliveryInstruction()
        {
            if (instruction == null)
                instruction = new FTPReportDelivery();
            var instr = instruction as FTPReportDelivery;
            if( instr != null )
            {
                instr.TargetLocation = targetTxt.Text.Trim();
                instr.Username = usernameTxt.Text.Trim();
                // Unlike the other fields, the password is stored exactly as typed, with no
                // trimming, so leading and trailing spaces are kept.
                instr.Password = passwordTxt.Text;
            }
            return instruction;
        }
    }
}

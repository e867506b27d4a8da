/*
 * Builds a settings page with three parts: an entry for the report server URL, a framed retention
 * section, and a button for installing root certificates. The public fields expose those widgets
 * to outside code. Clicking the retention checkbox calls Update, which enables or disables the
 * day-count spin button and its trailing label to match the checkbox. Update is public, so code
 * that sets the checkbox state directly can call it to bring the other widgets in line.
 */
using System;
using System.Text;

using Gtk;

using com.garmevan.console.common;
using com.garmevan.console.guiutil;

namespace com.garmevan.console.reportsview
{
    public class EnterprisePropertiesPage : PropertiesPage
    {
        public CheckButton enforceRetention;
        public Label retentionLabel2;
        public SpinButton spinRetentionPeriod;
        public Button btnInstallRootCert;
        public Entry edtReportUri;

		public EnterprisePropertiesPage()
		{
            // The first row puts a fixed-size label beside an entry that expands and fills, so
            // only the URL field grows when the page is widened.
            HBox topLine = new HBox(false, 0);
            topLine.Spacing = 10;
            Label reportServerUrlLabel = new Label("ReportServer URL");
            reportServerUrlLabel.SetAlignment(0,.5f);
            topLine.PackStart(reportServerUrlLabel, false, false, 5);		    
            edtReportUri = new Entry();
            topLine.PackStart(edtReportUri, true, true, 5);
            PackStart(topLine, false, false, 0);

            // The table has three rows and one column: the checkbox, the description label, and a
            // row holding the spin button with its days label.
            var retentionTable = new Table(3, 1, false) {RowSpacing = 5, BorderWidth = 10};
            enforceRetention = new CheckButton(ResMan.GetString("EntEnforceRetention"));
            enforceRetention.Clicked += OnRetentionChanged;
            var retentionLabel = new Label(ResMan.GetString("EntDeleteRecordsLabel"));
            retentionLabel.SetAlignment(0,0.5f);
            // Accepts whole numbers from 0 to 1000000 in steps of 1. The constructor does not call
            // Update, so this widget keeps its default enabled state until Update runs.
            spinRetentionPeriod = new SpinButton(0, 1000000, 1) {WidthRequest = 100};
            retentionLabel2 = new Label(ResMan.GetString("EntDeleteDaysLabel"));
            retentionLabel2.SetAlignment(0, 0.5f);

            // Initialize the container that holds the retention stuff
            var retentionFrame = new Frame(ResMan.GetString("EntRetentionPeriodLabel"));
            retentionTable.Attach( enforceRetention, 0, 1, 0, 1 );
            retentionTable.Attach( retentionLabel, 0, 1, 1, 2 );
            var retentionHBox = new HBox(false, 0) {Spacing = 10};
            retentionHBox.PackStart(spinRetentionPeriod, false, false, 0);
            retentionHBox.PackStart(retentionLabel2);
            retentionTable.Attach(retentionHBox, 0, 1, 2, 3);
            retentionFrame.Add(retentionTable);
            PackStart(retentionFrame, false, false, 0);

            // declare install trusted root certificate button
            btnInstallRootCert = new Button("Install Root Certificates");
            var reportRootCertHBox = new HBox(false,0) { BorderWidth = 11};
            reportRootCertHBox.PackStart(btnInstallRootCert, false, false, 0);
            PackStart(reportRootCertHBox,false,false,0);
		}

		private void OnRetentionChanged(object sender, EventArgs e)
		{
			Update();
		}
		
		/// <summary>
		/// This page does no validation, so any URL text and any retention value pass unchanged.
		/// </summary>
		public override void ValidateProperties()
		{
		}

		/// <summary>
		/// Only the spin button and the days label follow the checkbox; the description label in
		/// row 1 stays enabled either way.
		/// </summary>
		public void Update()
		{
			spinRetentionPeriod.Sensitive = enforceRetention.Active;
			retentionLabel2.Sensitive = enforceRetention.Active;
        }
    }
}

/*
 * Builds the one-line text for the delivery list from the instruction's type: email shows its
 * recipients, FTP its user and target.
 */
using ReportServerInterop;

namespace com.garmevan.console.reportsview
{
    public static class ReportUtils
    {
        /// <summary>The one-line summary of an instruction shown in the delivery list.</summary>
        public static string DeliveryText(DeliveryInstruction instruction)
        {
            // A null instruction, or one of any other type, fails both casts and yields an empty
            // string.
            var email = instruction as EmailReportDelivery;
            if (email != null)
                return string.IsNullOrEmpty(email.Cc) ? "To: " + email.To : "To: " + email.To + " Cc: " + email.Cc;
            var ftp = instruction as FTPReportDelivery;
            if (ftp != null)
                return string.IsNullOrEmpty(ftp.Username) ? ftp.TargetLocation : ftp.Username + " @ " + ftp.TargetLocation;
            return string.Empty;
        }
    }
}

using System;
using System.Collections.Generic;

// The report server's delivery types, as the console exchanges them with it.
namespace ReportServerInterop
{
    public enum ReportDeliveryEnum
    {
        Email,
        FTP
    }

    public abstract class DeliveryInstruction
    {
        public abstract ReportDeliveryEnum DeliveryType { get; }
    }

    public class EmailReportDelivery : DeliveryInstruction
    {
        /// <summary>The separators between the addresses of a stored or typed list.</summary>
        public static readonly char[] EMAIL_TEXT_DELIMS = { ',', ';', ':', ' ' };

        public string From = string.Empty;
        public string To = string.Empty;
        public string Cc = string.Empty;
        public string Subject = string.Empty;
        public string Body = string.Empty;

        public override ReportDeliveryEnum DeliveryType { get { return ReportDeliveryEnum.Email; } }

        /// <summary>
        /// Turns a typed address list into the stored one: the addresses alone, joined by ';'.
        /// </summary>
        public static string Clean(string addresses)
        {
            return string.Join(";", addresses.Split(EMAIL_TEXT_DELIMS, StringSplitOptions.RemoveEmptyEntries));
        }
    }

    public class FTPReportDelivery : DeliveryInstruction
    {
        public string TargetLocation = string.Empty;
        public string Username = string.Empty;
        public string Password = string.Empty;

        public override ReportDeliveryEnum DeliveryType { get { return ReportDeliveryEnum.FTP; } }
    }

    public class ReportDelivery
    {
        public readonly List<DeliveryInstruction> Instructions = new List<DeliveryInstruction>();

        public void Clear()
        {
            Instructions.Clear();
        }

        public void AddInstruction(DeliveryInstruction instruction)
        {
            Instructions.Add(instruction);
        }

        public void RemoveInstruction(DeliveryInstruction instruction)
        {
            Instructions.Remove(instruction);
        }
    }
}

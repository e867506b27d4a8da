using System.Text.RegularExpressions;

namespace com.garmevan.console.common
{
    public static class Utils
    {
        private static readonly Regex emailPattern =
            new Regex(@"^[^@\s;,:]+@[^@\s;,:]+\.[^@\s;,:.]+$", RegexOptions.Compiled);

        /// <summary>
        /// True for a single address of the form name@domain.tld.
        /// </summary>
        public static bool validEmail(string address)
        {
            return address != null && emailPattern.IsMatch(address);
        }
    }
}

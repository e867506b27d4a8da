namespace Garmevan.ClientDeployment.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>The wizard's strings and images, from Resources.resx.</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Garmevan.ClientDeployment.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static string Get(string name)
        {
            return ResourceManager.GetString(name, Culture);
        }

        internal static string The_wizard_requires_protocol_and_brand_data_to_function_correctly { get { return Get("The_wizard_requires_protocol_and_brand_data_to_function_correctly"); } }
        internal static string Error { get { return Get("Error"); } }
        internal static string A_valid_account_creation_key_is_required_ { get { return Get("A_valid_account_creation_key_is_required_"); } }
        internal static string Cancel { get { return Get("Cancel"); } }
        internal static string Close { get { return Get("Close"); } }
        internal static string Deployment_Files_Filter { get { return Get("Deployment_Files_Filter"); } }
        internal static string Deployment_MSI_Filter { get { return Get("Deployment_MSI_Filter"); } }
        internal static string MainForm_LoadFromFile_There_was_a_problem_loading_the_file__ { get { return Get("MainForm_LoadFromFile_There_was_a_problem_loading_the_file__"); } }
        internal static string Invalid_path { get { return Get("Invalid_path"); } }
        internal static string No { get { return Get("No"); } }
        internal static string Yes { get { return Get("Yes"); } }
        internal static string Confirm { get { return Get("Confirm"); } }
        internal static string Are_you_sure_you_want_to_cancel_the_wizard_ { get { return Get("Are_you_sure_you_want_to_cancel_the_wizard_"); } }

        internal static System.Drawing.Bitmap wizpanel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("wizpanel", Culture); }
        }
    }
}

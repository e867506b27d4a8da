/*
 * Builds a properties dialog with a single enterprise settings page under a General tab, kept in a
 * public field; saving always reports success and stores nothing.
 */
using Gtk;

using com.garmevan.console.common;
using com.garmevan.console.guiutil;

namespace com.garmevan.console.reportsview
{
    public class EnterprisePropertiesDialog : PropertiesDialog
    {
        public EnterprisePropertiesPage entPageGeneral;

        public EnterprisePropertiesDialog(string title, Window owner) : base(title, owner)
        {
            entPageGeneral = new EnterprisePropertiesPage { BorderWidth = 5};
            // The page is appended before Setup is called, so it is already in the notebook when
            // Setup runs.
            notebook.AppendPage(entPageGeneral, new Label(ResMan.GetString("General")));
            Setup();
        }

        /// <summary>
        /// Always reports success and stores nothing itself.
        /// </summary>
        public override bool SaveProperties()
        {
            return true;
        }
    }
}

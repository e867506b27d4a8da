using System;

using Gtk;

namespace com.garmevan.console.guiutil
{
    /// <summary>
    /// A dialog of property pages. OK validates every page, then saves, and closes when the save
    /// succeeds.
    /// </summary>
    public abstract class PropertiesDialog : SaveLayoutDialog
    {
        public Notebook notebook = new Notebook();

        protected PropertiesDialog(string title, Window owner) : base(title, owner)
        {
        }

        /// <summary>Called by the subclass once its pages are added.</summary>
        protected void Setup()
        {
            VBox.PackStart(notebook, true, true, 0);
            AddButton(Stock.Cancel, ResponseType.Cancel);
            var okBtn = new Button(Stock.Ok);
            okBtn.Clicked += OnOkClicked;
            ActionArea.PackEnd(okBtn);
            ShowAll();
        }

        private void OnOkClicked(object sender, EventArgs e)
        {
            foreach (Widget page in notebook.Children)
            {
                var propertiesPage = page as PropertiesPage;
                if (propertiesPage != null)
                    propertiesPage.ValidateProperties();
            }
            if (SaveProperties())
                Respond(ResponseType.Ok);
        }

        public abstract bool SaveProperties();
    }

    public abstract class PropertiesPage : VBox
    {
        public abstract void ValidateProperties();
    }
}

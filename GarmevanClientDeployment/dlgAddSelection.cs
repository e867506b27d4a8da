using System;
using System.Drawing;
using System.Windows.Forms;

namespace Garmevan.ClientDeployment
{
    /// <summary>
    /// Adds or edits one initial selection: a root (such as C:\), a path below it and the filter
    /// to apply.
    /// </summary>
    public class dlgAddSelection : Form
    {
        public ComboBox cmbDrive = new ComboBox { Location = new Point(100, 12), Width = 60 };
        public TextBox txtPath = new TextBox { Location = new Point(166, 12), Width = 200 };
        public ComboBox cmbFilter = new ComboBox { Location = new Point(100, 44), Width = 266 };
        public Button OK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(210, 80) };
        public Button Cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(291, 80) };

        public dlgAddSelection()
        {
            Text = "Initial Selection";
            ClientSize = new Size(380, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            for (char drive = 'C'; drive <= 'Z'; drive++)
                cmbDrive.Items.Add(drive + ":\\");
            cmbDrive.Text = "C:\\";
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Folder:", Location = new Point(12, 15), AutoSize = true }, cmbDrive, txtPath,
                new Label { Text = "Filter:", Location = new Point(12, 47), AutoSize = true }, cmbFilter, OK, Cancel
            });
            AcceptButton = OK;
            CancelButton = Cancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            // A new selection starts with the first filter, [All Files].
            if (cmbFilter.Text.Length == 0 && cmbFilter.Items.Count > 0)
                cmbFilter.SelectedIndex = 0;
            base.OnLoad(e);
        }
    }
}

/*
 * Builds a dialog for moving a group to another collection: a label for the source, a read-only
 * combo listing the target collections, a note, and an optional red certificate warning. The
 * combo's Changed handler keeps the OK button enabled only while a list item is selected. The
 * source label is created empty, and its text is not set in this class.
 */
using System;
using System.Text.RegularExpressions;

using Gtk;

using com.garmevan.console.common;
using com.garmevan.console.guiutil;

namespace com.garmevan.console.accountsview
{
	internal class GroupMoveDialog : SaveLayoutDialog
	{
		public ComboBoxEntry cmbGroup;
		public Label        lblSourceGroup;

		public GroupMoveDialog(string groupType, Gtk.Window parent, string[]groupList, bool hasGroupCert)
		: base("Move "+ groupType, parent, Stock.Ok, ResponseType.Ok, Stock.Cancel, ResponseType.Cancel)
		{
			DefaultResponse = ResponseType.Cancel;

			HBox hBox = new HBox(false, 8);
			hBox.BorderWidth = 8;
			VBox.PackStart(hBox, false, false, 5);

			Image image = new Image(ImageStock.GroupMove.Name, IconSize.Dialog);
			hBox.PackStart(image, false, false, 5);

			// Five rows by two columns: rows 0 to 3 hold the widgets, and the last row stays
			// unused.
			Table table = new Table(5, 2, false);
			table.RowSpacing = 10;
			table.ColumnSpacing = 10;
			hBox.PackStart(table, true, true, 0);

			Label label = new Label("Source "+ groupType+ ":");
			label.SetAlignment(0f, 1f);
			table.Attach(label, 0, 1, 0, 1);

			lblSourceGroup = new Label();
			lblSourceGroup.SetAlignment(0f, 1f);
			table.Attach(lblSourceGroup, 1, 2, 0, 1);

			label = new Label("Target Collection:");
			label.SetAlignment(0f, 1f);
			table.Attach(label, 0, 1, 1, 2);

			cmbGroup = new ComboBoxEntry(groupList);
			// With the entry read-only, the target can only come from groupList.
			cmbGroup.Entry.IsEditable = false;
			cmbGroup.Entry.ActivatesDefault = true;
			
			table.Attach(cmbGroup, 1, 2, 1, 2);

			// Preselects the first target. An empty groupList leaves nothing active.
			TreeIter iter;
			if(cmbGroup.Model.GetIterFirst(out iter))
				cmbGroup.SetActiveIter(iter);

			cmbGroup.Changed += new EventHandler(ComboChanged);
			// Runs once by hand so OK starts in the right state: with an empty list, Active is -1
			// and OK stays disabled.
			ComboChanged(cmbGroup, EventArgs.Empty);
			cmbGroup.SetSizeRequest(200, 20);

            WrapLabel noteLabel = new WrapLabel("Note: All licences allocated to this "+ groupType+ " will be moved to the target Collection.");
			noteLabel.SetAlignment(0f, 1f);
			table.Attach(noteLabel, 0, 2, 2, 3);

			// The warning spans both columns of row 3 and is drawn in red.
			if(hasGroupCert)
			{
                WrapLabel certWarningLabel = new WrapLabel("This "+ groupType+ " has a Group Certificate present. By moving this "+ groupType+ " the Group Certificate will be removed including all captured account keys.");
				Gdk.Color col = new Gdk.Color(0xFF, 0x00, 0x00);
				certWarningLabel.ModifyFg(StateType.Normal, col);
				certWarningLabel.SetAlignment(0f, 1f);
				table.Attach(certWarningLabel, 0, 2, 3, 4);
			}
		}

		private void ComboChanged(object sender, EventArgs e)
		{
			// Active is -1 whenever no list item is chosen.
			SetResponseSensitive(ResponseType.Ok, (cmbGroup.Active >-1));
		}
	}
}

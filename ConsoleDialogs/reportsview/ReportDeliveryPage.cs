/*
 * Provides a wizard step where the user builds a list of report delivery instructions. A
 * three-column ListStore backs a tree view: the type name, the summary text, and the instruction
 * object itself. InitializeComponent creates the store and must run before UpdateComponent, which
 * refills the store from WizardSettings["DELIVERY"]. The Add and Properties buttons open the email
 * or FTP dialog through AddChangeDeliveryProperties. DoBeforeNext refuses to continue when the
 * list is empty; otherwise it rebuilds the ReportDelivery from the store rows and stores it back
 * under "DELIVERY".
 */
using System;
using System.ComponentModel;

using Gtk;
using Container = Gtk.Container;

using com.garmevan.console.common;
using com.garmevan.console.guiutil;
using ReportServerInterop;

namespace com.garmevan.console.reportsview
{
    public class ReportDeliveryPage : WizardPage
    {
        private const string step = "ReportDeliveryPage";

        private Button addBtn;
        private static readonly string stepDescription = ResMan.GetString("ReportDeliveryStepDesc");
        private static readonly string stepName = ResMan.GetString("ReportDeliveryStepName");
        /// <summary>
        /// Holds the ReportDelivery last read from or written to the wizard settings; it is null
        /// until one of those happens.
        /// </summary>
        private ReportDelivery delivery;
        private ListStore delivStore;
        private TreeView delivTree;

        public ReportDeliveryPage(Wizard wizard) : base(step, stepName, stepDescription, wizard)
        {
        }

        public override void InitializeComponent()
        {
            var reportDelivery = new Frame(ResMan.GetString("ReportDeliveryFrameTitle")) { BorderWidth = 3 };
            var alignment = new Alignment(0, 0, 1, 0);
            HBox hbox = new HBox(false, 5) {BorderWidth = 3};

            Container deliveryListBox = BuildListBox();
            hbox.PackStart(deliveryListBox, true, true, 0);

            Container buttonBox = BuildButtonBox();
            hbox.PackStart(buttonBox, false, false, 0);

            alignment.Add(hbox);
            reportDelivery.Add(alignment);
            PackStart(reportDelivery, false, false, 0);
        }

        public override void UpdateComponent()
        {
            // When the settings hold no delivery, the store is left as it is.
            delivery = WizardSettings["DELIVERY"] as ReportDelivery;
            if (delivery != null)
            {
                delivStore.Clear();
                foreach (DeliveryInstruction instr in delivery.Instructions)
                {
                    // The type column holds the enum name as text, and OnPropertiesBtnClicked
                    // parses it back to choose the dialog.
                    string deliveryType = Enum.GetName(typeof(ReportDeliveryEnum), instr.DeliveryType);
                    string deliverySummary = ReportUtils.DeliveryText(instr);
                    delivStore.AppendValues(deliveryType, deliverySummary, instr);
                }
            }
        }

        public override void DoBeforeNext(CancelEventArgs args)
        {
            // An empty list cancels the move to the next step and shows a warning.
            if (delivStore.IterNChildren() == 0)
            {
                args.Cancel = true;
                DialogUtils.ShowErrorDialog(wizard, ResMan.GetString("ReportDeliveryWarning"));
                return;
            }
            // The old entry is removed first because Hashtable.Add throws when the key already
            // exists.
            if (WizardSettings.ContainsKey("DELIVERY"))
                WizardSettings.Remove("DELIVERY");
            if (delivery == null)
                delivery = new ReportDelivery();

            // The store is the source of truth, so the delivery is cleared and refilled in row
            // order.
            delivery.Clear();
            foreach (object[] row in delivStore)
            {
                delivery.AddInstruction(row[2] as DeliveryInstruction);
            }
            WizardSettings.Add("DELIVERY", delivery);
        }

        public override void DoBeforeBack(CancelEventArgs args)
        {
            //Maintaining the delivery list since back can also mean
            //coming from the confirm page
        }

        /// <summary> Builds the report delivery list box.</summary>
        private Container BuildListBox()
        {
            var deliveryBox = new VBox();

            // Column 2 is never displayed; it carries the instruction object that the handlers and
            // DoBeforeNext read back.
            delivStore = new ListStore(typeof(string), typeof(string), typeof(DeliveryInstruction));

            delivTree = new A5TreeView(delivStore) {EnableSearch = false};

            var delivTypeRenderer = new CellRendererText();
            var deliveryTypeColumn = new TreeViewColumn(ResMan.GetString("DeliveryTypeColumn"), delivTypeRenderer,
                                                        "text", 0);
            delivTree.AppendColumn(deliveryTypeColumn);

            var delivInstrSummaryRenderer = new CellRendererText();
            var deliveryInstrColumn = new TreeViewColumn(ResMan.GetString("DeliveryInstrSummaryColumn"),
                                                         delivInstrSummaryRenderer, "text", 1);
            delivTree.AppendColumn(deliveryInstrColumn);

            deliveryBox.PackStart(delivTree);

            var scrolled = new ScrolledWindow {ShadowType = ShadowType.EtchedIn};
            scrolled.SetPolicy(PolicyType.Automatic, PolicyType.Automatic);
            // AddWithViewport wraps the box, which cannot scroll on its own, so the scrolled
            // window can hold it.
            scrolled.AddWithViewport(deliveryBox);

            return scrolled;
        }

        /// <summary> Builds the list box button container. </summary>
        private Container BuildButtonBox()
        {
            var delivButtonAlignment = new Alignment(0, 0, 1, 0);
            var delivButtonBox = new VBox(false, 10);

            addBtn = new Button(new Label(ResMan.GetString("DeliveryAddLabel")));
            var removeBtn = new Button(new Label(ResMan.GetString("DeliveryRemoveLabel")));
            var propertiesBtn = new Button(new Label(ResMan.GetString("DeliveryPropsLabel")));

            delivButtonBox.PackStart(addBtn, false, false, 0);
            delivButtonBox.PackStart(removeBtn, false, false, 0);
            delivButtonBox.PackStart(propertiesBtn, false, false, 0);

            addBtn.Clicked += OnAddBtnClicked;
            removeBtn.Clicked += OnRemoveBtnClicked;
            propertiesBtn.Clicked += OnPropertiesBtnClicked;

            delivButtonAlignment.Add(delivButtonBox);
            return delivButtonAlignment;
        }

        /// <summary>
        /// Returns the dialog's result on OK; otherwise it returns the instruction it was given,
        /// which is null when adding. Because the dialogs edit an existing instruction in place,
        /// callers that ignore the return value still see the changes.
        /// </summary>
        private DeliveryInstruction AddChangeDeliveryProperties(ReportDeliveryEnum delivEnum,
                                                                DeliveryInstruction instruction)
        {
            switch (delivEnum)
            {
                case ReportDeliveryEnum.Email:
                    using (var dialog = new EmailDeliveryDialog(ResMan.GetString("EmailReportDelivTitle"),
                                                                Toplevel as Window, WizardSettings, instruction))
                    {
                        dialog.InitializeDeliveryState();
                        try
                        {
                            // Run blocks until the dialog responds, and OK arrives only after
                            // ValidInputs succeeds. Destroy sits in finally so the window closes
                            // even if reading the result throws.
                            var ret = (ResponseType) dialog.Run();
                            if (ret == ResponseType.Ok)
                                instruction = dialog.GetDeliveryInstruction();
                        }
                        finally
                        {
                            dialog.Destroy();
                        }
                    }
                    break;

                case ReportDeliveryEnum.FTP:
                    using (var dialog = new FTPDeliveryDialog(ResMan.GetString("FTPReportDelivTitle"),
                                                              Toplevel as Window, WizardSettings, instruction))
                    {
                        dialog.InitializeDeliveryState();
                        try
                        {
                            var ret = (ResponseType) dialog.Run();
                            if (ret == ResponseType.Ok)
                                instruction = dialog.GetDeliveryInstruction();
                        }
                        finally
                        {
                            dialog.Destroy();
                        }
                    }
                    break;
                // Any delivery type without a dialog of its own is rejected.
                default:
                    throw new InvalidOperationException(ResMan.GetString("UnknownDeliveryType"));
            }
            return instruction;
        }

        #region EventHandlers

        private void OnAddBtnClicked(object sender, EventArgs e)
        {
            // Add always starts an email delivery. The FTP dialog is reached only through
            // Properties on a row whose type is FTP.
            DeliveryInstruction instruction =
                AddChangeDeliveryProperties(ReportDeliveryEnum.Email, null);
            // Cancelling the dialog returns null, so no row is added.
            if (instruction == null)
                return;
            delivStore.AppendValues(Enum.GetName(typeof(ReportDeliveryEnum), instruction.DeliveryType),
                                    ReportUtils.DeliveryText(instruction), instruction);
        }

        private void OnRemoveBtnClicked(object sender, EventArgs e)
        {
            TreeIter selectedRow;

            if (delivTree.Selection.GetSelected(out selectedRow))
            {
                var instruction = delivStore.GetValue(selectedRow, 2) as DeliveryInstruction;
                // Removes the instruction from the delivery too, although DoBeforeNext rebuilds
                // the delivery from the store in any case.
                if (instruction != null && delivery != null)
                    delivery.RemoveInstruction(instruction);
                delivStore.Remove(ref selectedRow);
            }
        }

        private void OnPropertiesBtnClicked(object sender, EventArgs e)
        {
            TreeIter selectedRow;

            if (!delivTree.Selection.GetSelected(out selectedRow))
                return;

            string deliveryTypeName = delivStore.GetValue(selectedRow, 0) as string;
            if (deliveryTypeName != null)
            {
                var deliveryType = (ReportDeliveryEnum) Enum.Parse(typeof (ReportDeliveryEnum), deliveryTypeName);
                var instruction = delivStore.GetValue(selectedRow, 2) as DeliveryInstruction;
                // The return value is not used: the edit relies on the dialog changing this same
                // instruction object, and the row below is refreshed from it.
                AddChangeDeliveryProperties(deliveryType, instruction);

                delivTree.FreezeChildNotify();
                if (instruction != null)
                {
                    // Rewrites all three columns so the visible type and summary match the edited
                    // instruction.
                    delivStore.SetValue(selectedRow, 0, Enum.GetName(typeof (ReportDeliveryEnum),
                                                                     instruction.DeliveryType));
                    delivStore.SetValue(selectedRow, 1, ReportUtils.DeliveryText(instruction));
                    delivStore.SetValue(selectedRow, 2, instruction);
                }
            }
            delivTree.ThawChildNotify();
            delivTree.ShowAll();
        }

        #endregion
    }
}

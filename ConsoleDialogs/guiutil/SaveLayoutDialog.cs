using Gtk;

using com.garmevan.console.common;

namespace com.garmevan.console.guiutil
{
    /// <summary>
    /// A modal dialog that opens at the size last stored for its kind and stores its size when
    /// it closes.
    /// </summary>
    public class SaveLayoutDialog : Dialog
    {
        public SaveLayoutDialog(string title, Window parent, params object[] buttons)
            : base(title, parent, DialogFlags.Modal | DialogFlags.DestroyWithParent, buttons)
        {
            int[] size = AppSettings.Instance.GetLayout(this);
            if (size != null)
                SetDefaultSize(size[0], size[1]);
        }

        // The subclasses build their content after this constructor; it is shown with the dialog.
        protected override void OnShown()
        {
            VBox.ShowAll();
            base.OnShown();
        }

        protected override void OnResponse(ResponseType response)
        {
            AppSettings.Instance.StoreLayout(this);
            base.OnResponse(response);
        }
    }

    /// <summary>A label that wraps its text.</summary>
    public class WrapLabel : Label
    {
        public WrapLabel(string text) : base(text)
        {
            LineWrap = true;
        }
    }

    public class A5TreeView : TreeView
    {
        public A5TreeView(TreeModel model) : base(model)
        {
        }
    }

    public static class DialogUtils
    {
        public static void ShowErrorDialog(Window parent, string message)
        {
            using (var dialog = new MessageDialog(parent, DialogFlags.Modal | DialogFlags.DestroyWithParent,
                                                  MessageType.Error, ButtonsType.Ok, message))
            {
                dialog.Run();
                dialog.Destroy();
            }
        }
    }
}

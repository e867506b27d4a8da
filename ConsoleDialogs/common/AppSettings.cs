using System.Collections.Generic;

using Gtk;

namespace com.garmevan.console.common
{
    /// <summary>
    /// The console's settings: the last saved e-mail delivery and the stored dialog sizes.
    /// </summary>
    public class AppSettings
    {
        public static readonly AppSettings Instance = new AppSettings();

        public bool reportLastEmailSave = true;
        public string reportLastEmailFrom;
        public string reportLastEmailTo;
        public string reportLastEmailCc;

        // Window sizes by kind of window, stored when a dialog closes.
        private readonly Dictionary<string, int[]> layouts = new Dictionary<string, int[]>();

        public static bool IsLayoutStored(Window window)
        {
            return Instance.layouts.ContainsKey(window.GetType().FullName);
        }

        public int[] GetLayout(Window window)
        {
            int[] size;
            return layouts.TryGetValue(window.GetType().FullName, out size) ? size : null;
        }

        public void StoreLayout(Window window)
        {
            int width, height;
            window.GetSize(out width, out height);
            layouts[window.GetType().FullName] = new[] { width, height };
        }
    }
}

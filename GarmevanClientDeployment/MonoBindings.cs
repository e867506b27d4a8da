using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Garmevan.ClientDeployment
{
    /// <summary>
    /// Makes Mono's Windows Forms bindings behave as the form expects: Mono drops the
    /// formattingEnabled argument of Binding's longer constructors (every binding here passes
    /// true); it does not read a binding again when its data source reports a changed property,
    /// so controls bound to one value do not follow another control's edit; and it disables the
    /// form's controls while a modal dialog is open, which its Enabled bindings would write back.
    /// </summary>
    internal static class MonoBindings
    {
        public static void Fix(Control form, params BindingSource[] sources)
        {
            var bindings = new List<Binding>();
            Collect(form, bindings);
            foreach (Binding binding in bindings)
                binding.FormattingEnabled = true;
            bool writing = false;
            List<Binding> enabledBindings = bindings.FindAll(b => b.PropertyName == "Enabled" && b.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged);
            form.EnabledChanged += (sender, e) =>
            {
                foreach (Binding binding in enabledBindings)
                    binding.DataSourceUpdateMode = form.Enabled ? DataSourceUpdateMode.OnPropertyChanged : DataSourceUpdateMode.Never;
            };
            foreach (BindingSource source in sources)
            {
                source.ListChanged += (sender, e) =>
                {
                    if (e.ListChangedType != ListChangedType.ItemChanged || writing) return;
                    writing = true;
                    // The focused control holds the user's edit, which its binding writes only on
                    // validation: it is written first, so that reading it back does not undo it.
                    foreach (Binding binding in bindings)
                        if (binding.Control.Focused && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation)
                            binding.WriteValue();
                    writing = false;
                    foreach (Binding binding in bindings)
                        binding.ReadValue();
                };
            }
        }

        private static void Collect(Control control, List<Binding> bindings)
        {
            foreach (Binding binding in control.DataBindings)
                bindings.Add(binding);
            foreach (Control child in control.Controls)
                Collect(child, bindings);
        }
    }
}

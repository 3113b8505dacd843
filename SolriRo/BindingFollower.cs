using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolriRo
{
    /// <summary>
    /// Mono's Binding follows only "&lt;Name&gt;Changed" events, not the INotifyPropertyChanged
    /// items of a BindingSource, so a model change would not reach its controls. Follow makes
    /// every binding under a form that updates its control read its value again when its item
    /// reports that property.
    /// </summary>
    public static class BindingFollower
    {
        public static void Follow(Control root)
        {
            List<Binding> bindings = new List<Binding>();
            Collect(root, bindings);
            List<BindingSource> sources = new List<BindingSource>();
            foreach (Binding binding in bindings)
            {
                BindingSource source = binding.DataSource as BindingSource;
                if (source == null || sources.Contains(source))
                    continue;
                sources.Add(source);
                source.ListChanged += (sender, e) =>
                {
                    if (e.ListChangedType != ListChangedType.ItemChanged)
                        return;
                    foreach (Binding b in bindings)
                        if (b.DataSource == source && b.ControlUpdateMode == ControlUpdateMode.OnPropertyChanged && (e.PropertyDescriptor == null || b.BindingMemberInfo.BindingField == e.PropertyDescriptor.Name))
                            b.ReadValue();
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

/*
 * Drop-down list that applies the FxComboBoxStyle resource and, once loaded, clears and re-sets
 * its own SelectedValue binding. Re-setting the binding makes it read the source value again after
 * the control has entered the tree.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Data;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Controls
{
    public class ComboBox : TalviTec.PPSP.Controls.ComboBox
    {
        public ComboBox()
            : base()
        {
            Style = (Style)Application.Current.Resources["FxComboBoxStyle"];

            this.Loaded += (s, e) =>
            {
                var combobox = s as TalviTec.PPSP.JobProperty.Controls.ComboBox;
                if (combobox != null)
                {
                    // Only a SelectedValue binding is redone; without one, loading changes
                    // nothing.
                    var binding = BindingOperations.GetBinding(combobox, Selector.SelectedValueProperty);
                    if (binding != null)
                    {
                        BindingOperations.ClearBinding(combobox, Selector.SelectedValueProperty);
                        BindingOperations.SetBinding(combobox, Selector.SelectedValueProperty, binding);
                        // Redraws the control with the refreshed selection.
                        InvalidateVisual();
                    }
                }
            };
        }
    }
}

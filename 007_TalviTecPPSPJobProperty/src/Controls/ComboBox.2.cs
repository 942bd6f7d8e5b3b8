using System.Windows.Threading;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Portability;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Controls
{
    /// <summary>
    /// Customize <see cref="TalviTec.PPSP.Controls.ComboBox"/> to apply the shared style and refresh the selected value binding when loaded
    /// </summary>
    public class ComboBox : TalviTec.PPSP.Controls.ComboBox
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:ComboBox"/> class.
        /// </summary>
        public ComboBox()
            : base()
        {
            // The shared style must exist in application resources; a missing key makes the cast
            // yield null and leaves the default style.
            this.Style = (Style)Application.Current.Resources["FxComboBoxStyle"];
            this.Loaded += (s, e) =>
            {
                // The sender is checked because the handler is a lambda that could be attached
                // elsewhere; a non-ComboBox sender is ignored.
                ComboBox _this = s as ComboBox;
                if (_this != null)
                {
                    // Only an existing SelectedValue binding is refreshed; a control without one
                    // is left untouched.
                    Binding binding = BindingOperations.GetBinding(_this, Selector.SelectedValueProperty);
                    if (binding != null)
                    {
                        // Clearing and reapplying the same binding forces it to re-evaluate after
                        // the items are loaded, so the selected value matches the current source.
                        BindingOperations.ClearBinding(_this, Selector.SelectedValueProperty);
                        BindingOperations.SetBinding(_this, Selector.SelectedValueProperty, binding);
                        // Requests a redraw so the refreshed selection is shown at once.
                        _this.InvalidateVisual();
                    }
                }
            };
        }
    } // PPSP.JobProperty.Controls.ComboBox
}

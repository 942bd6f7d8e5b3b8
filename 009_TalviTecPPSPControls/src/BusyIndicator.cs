using System.Windows.Controls;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Portability;
using System.Windows;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Inherits from Telerik Busy Indicator
    /// </summary>
    public class BusyIndicator : RadBusyIndicator
    {
        /// <summary>
        /// The Focused Element
        /// </summary>
        private Control _focusedElement = null;

        /// <summary>
        /// Occurs when [is busy changed].
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnIsBusyChanged(DependencyPropertyChangedEventArgs e)
        {
            // The focused element is captured before the base class shows the overlay, because the
            // overlay can take focus away.
            if (IsBusy)
            {
                if (_focusedElement != null)
                    _focusedElement.IsEnabledChanged -= _focusedElement_IsEnabledChanged;
                UIElement topLevelElement = TalviTec.PPSP.Portability.Application.Current.RootVisual;
                if (topLevelElement != null)
                {
                    // A focused element that is not a Control is stored as null, so focus is not
                    // restored afterwards.
                    _focusedElement = FocusManagerHelper.GetFocusedElement(topLevelElement) as Control;
                }
            }
            base.OnIsBusyChanged(e);
            // Checked after the base call, so IsBusy already reflects the new state.
            if (!this.IsBusy && _focusedElement != null)
            {
                if (_focusedElement.IsEnabled)
                {
                    this._focusedElement.Focus();
                    _focusedElement = null;
                }
                else
                {
                    // A disabled element cannot take focus, so restoring it waits until the
                    // element's IsEnabled changes.
                    _focusedElement.IsEnabledChanged += _focusedElement_IsEnabledChanged;
                }
            }
        }

        /// <summary>
        /// Handles the IsEnabledChanged event of the _focusedElement control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void _focusedElement_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Exceptions from Focus are swallowed so a failure here does not surface from the
            // event. The field is cleared either way.
            try
            {
                if (_focusedElement != null)
                {
                    this._focusedElement.Focus();
                    this._focusedElement.IsEnabledChanged -= _focusedElement_IsEnabledChanged;
                }
            }
            catch (System.Exception)
            {
            }
            _focusedElement = null;
        }
    }
}

/*
 * Makes a bound TextBox push its Text to the binding source on each text change rather than at the
 * binding's own update trigger; OnAttached subscribes the handler and OnDetaching removes it.
 */
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Windows.Data;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class UpdateSourceOnTextChangedBehavior : Behavior<TextBox>
    {
        #region (override) - Behavior
        protected override void OnAttached()
        {
            AssociatedObject.TextChanged += new TextChangedEventHandler(AssociatedObject_TextChanged);

            base.OnAttached();
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.TextChanged -= new TextChangedEventHandler(AssociatedObject_TextChanged);
        }
        #endregion

        #region Event Handler
        void AssociatedObject_TextChanged(object sender, TextChangedEventArgs e)
        {
            BindingExpression expression = AssociatedObject.GetBindingExpression(TextBox.TextProperty);
            // GetBindingExpression returns null when Text has no binding, so an unbound box is
            // left alone.
            if (expression != null)
                expression.UpdateSource();
        }
        #endregion
    }
}

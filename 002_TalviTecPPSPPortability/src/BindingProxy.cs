/*
 * A freezable that holds one Data value; placed in resources, it inherits the data context, so
 * elements outside the visual tree can bind through it.
 */
using System.Windows;

namespace TalviTec.PPSP.Portability
{
   public class BindingProxy : Freezable 
    {
        protected override Freezable CreateInstanceCore()
        {
            return new BindingProxy();
        }

        public object Data
        {
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(object), typeof(BindingProxy), new PropertyMetadata(null));
    }
}

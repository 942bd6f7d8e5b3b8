/*
 * Loads the binding margin view, then sets the unit field's title by formatting the localized
 * BindingMargin_Title string with the current measurement unit from InternationalPreference.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class BindingMargin : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public BindingMargin()
        {
            InitializeComponent();
            JobProp_BindingMargin_Unit.Title = string.Format(JobPropertyStrings.BindingMargin_Title, InternationalPreference.Current.CurrentUnit);
        }
    }
}

/*
 * Binding margin panel implementing IJobProperty, whose title names the current measurement unit.
 */
namespace TalviTec.PPSP.JobProperty.Views {
	using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
    using TalviTec.PPSP.Framework;
	
	
	/// <summary>
	/// BindingMargin
	/// </summary>
	public partial class BindingMargin : TalviTec.PPSP.Controls.UserControl, TalviTec.PPSP.JobProperty.IJobProperty {
		
		public BindingMargin() {
			InitializeComponent();
			// This must follow InitializeComponent, which creates the named unit. The unit is read
			// once, when the panel is built.
			JobProp_BindingMargin_Unit.Title = string.Format(JobPropertyStrings.BindingMargin_Title, InternationalPreference.Current.CurrentUnit);
		}
	}
}

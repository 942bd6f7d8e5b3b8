/*
 * Code-behind for a screening view; the constructor loads its XAML layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class ScreeningType : UserControl, IJobProperty
	{
        public ScreeningType()
		{
            InitializeComponent();
		}
    }
}

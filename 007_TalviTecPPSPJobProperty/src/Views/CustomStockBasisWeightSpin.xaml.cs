/*
 * Code-behind for the custom stock basis weight spin view; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class CustomStockBasisWeightSpin : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
        public CustomStockBasisWeightSpin()
		{
            InitializeComponent();
        }
    }
}

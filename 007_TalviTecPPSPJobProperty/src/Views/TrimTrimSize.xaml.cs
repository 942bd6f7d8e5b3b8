/*
 * Code-behind for the TrimTrimSize view, which implements IJobProperty; construction only runs
 * InitializeComponent to build the content declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace TalviTec.PPSP.JobProperty.Views
{
	/// <summary>
	/// TrimTrimSize.xaml の相互作用ロジック
	/// </summary>
	public partial class TrimTrimSize : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
		public TrimTrimSize()
		{
			InitializeComponent();
		}	
	}
}

/*
 * Code-behind for the plates view; the constructor only loads the XAML, and the class adds no
 * behavior of its own.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
	/// <summary>
    /// Plates.xaml の相互作用ロジック
	/// </summary>
    public partial class Plates : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
        /// <summary>
        /// Plates
        /// </summary>
        public Plates()
		{
			this.InitializeComponent();
		}
	}
}

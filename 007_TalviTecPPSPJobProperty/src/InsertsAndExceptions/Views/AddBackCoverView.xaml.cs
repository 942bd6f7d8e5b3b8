/*
 * Back cover page view that implements IJobProperty; its constructor only calls
 * InitializeComponent to load the XAML.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    /// <summary>
    /// 後表紙ページUIビュー
    /// </summary>
    public partial class AddBackCoverView : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AddBackCoverView()
        {
            InitializeComponent();
        }
    }
}

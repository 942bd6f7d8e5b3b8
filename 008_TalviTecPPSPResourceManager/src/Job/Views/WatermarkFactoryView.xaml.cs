/*
 * A settings view that, when built with a WatermarkVM, loads its markup, keeps the model in vm and
 * routes the search box's TextChanged events to searchTextBox_TextChanged.
 */
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using System.Windows.Controls;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class WatermarkFactoryView : SettingCommonView
    {
        public WatermarkFactoryView()
        {

        }

        public WatermarkFactoryView(WatermarkVM viewModel)
        {
            InitializeComponent();
            vm = viewModel;
            searchTextBox.TextChanged += new TextChangedEventHandler(searchTextBox_TextChanged);
        }
    }
}

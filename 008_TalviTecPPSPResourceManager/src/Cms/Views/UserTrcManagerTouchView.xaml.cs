/*
 * Code-behind that builds its own data context. It loads a UserTrcModel given a UserTrcFactory
 * created with WHERE_FROM_ENUM.COLORMANAGER, wraps the model in a UserTrcVM, and copies the view
 * model's selection changes onto FilesDataGrid.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class UserTrcManagerTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public UserTrcManagerTouchView()
        {
            InitializeComponent();

            UserTrcModel model = new UserTrcModel();
            model.UserTrcFactory = new UserTrcFactory(WHERE_FROM_ENUM.COLORMANAGER);
            // The callback ignores the result, so a failed load is not reported here.
            model.Load((result) => { });
            this.DataContext = new UserTrcVM(model);
            var vm = this.DataContext as UserTrcVM;
            vm.OnSelectedItemsChanged += new EventHandler<LayoutItemOrderChangedEventArgs>(OnItemsSelectedChanged);
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid's selection match exactly the listed items instead of
            // adding to the earlier selection.
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (var s in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(s);
            }
        }
    }
}

/*
 * Code-behind for the resource set list screen. The constructor builds a JobRecSetCommonModel,
 * gives it this view, loads it, wraps it in a JobRecSetCommonVM and makes that the data context.
 * That model is kept in a field, so ScrollSelectView can later scroll the grid to the model's
 * current selection.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{    
    using System.Windows.Controls;
    
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;

    /// <summary>
    /// Interaction logic for RecSetCommonView.xaml
    /// </summary>
    public partial class RecSetCommonView : System.Windows.Controls.UserControl
    {
        private JobRecSetCommonModel _recsetModel;

        private JobRecSetCommonVM _recsetVM ;

        public RecSetCommonView()
        {
            InitializeComponent();
             // The order matters: the model gets the view before SetModel loads data, and the view
             // model is built only after the model is ready. The value 0 is passed as it stands.
             _recsetModel = new JobRecSetCommonModel();
            _recsetModel.SetView(this);
            _recsetModel.SetModel(0); // set recSet data 
            
            _recsetVM = new JobRecSetCommonVM(_recsetModel);
            
            // Bindings in the XAML resolve against the view model, not against the model itself.
            this.DataContext = this._recsetVM;
        }

        public void ScrollSelectView()
        {
            // The first column is read before the null check, so the grid needs at least one
            // column even when nothing is selected.
            DataGridColumn column = RecSetGrid.Columns[0];
            if (_recsetModel.JobRecSetSelect != null)
            {
                // ScrollIntoView is given both the selected item and the first column, so the grid
                // scrolls to that row at that column.
                RecSetGrid.ScrollIntoView(_recsetModel.JobRecSetSelect,column);             
            }
        }
    }
}

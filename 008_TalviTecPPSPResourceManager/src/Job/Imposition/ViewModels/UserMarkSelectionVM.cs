using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Windows.Input;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class UserMarkSelectionVM : DefaultDialogViewModel<UserMarkSelectionModel>
    {
        public UserMarkSelectionVM(UserMarkSelectionModel model)
            : base(model)
        {
            // Passes on model property changes, including the dependent properties, so bindings on
            // this view model update.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged +=
                (s, e) => OnPropertyChanged(e.PropertyName);
        }

        public UserMarkItemListModel UserMarkCollection
        {
            get { return Model.UserMarkCollection; }
        }

        public UserMarkItemModel SelectedMarkItem
        {
            get { return Model.SelectedMarkItem; }
            set { Model.SelectedMarkItem = value; }
        }

        /// <summary>
        /// The command is created on first use and then reused, so every binding shares one
        /// instance.
        /// </summary>
        private ICommand _refreshCommand;
        public ICommand RefreshCommand
        {
            get
            {
                if (_refreshCommand == null)
                {
                    // Refresh calls go straight to the model.
                    _refreshCommand = new Framework.ViewModels.DelegateCommand(Model.Refresh);
                }
                return _refreshCommand;
            }
        }
    }
}

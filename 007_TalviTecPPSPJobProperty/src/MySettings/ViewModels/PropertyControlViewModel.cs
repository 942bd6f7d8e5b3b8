/*
 * Exposes a property-list model to a WPF view with two lists: the selectable items and the current
 * (chosen) items. Their collection views and the two selected items are pass-throughs to the
 * model, so the view and the list commands all read and change the same state. The four list
 * commands are created on first read and cached, each receiving this view model. SelectedListIndex
 * is the only state kept here rather than in the model, and MoveCurrentItem reorders the current
 * list in place.
 */
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Data;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands;
using TalviTec.PPSP.JobProperty.MySettings.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels
{
    public class PropertyControlViewModel : PropsDialogViewModel<PropertyControlModel>
    {
        private ICommand _addListCommand;
        private ICommand _deleteListCommand;
        private ICommand _upListCommand;
        private ICommand _downListCommand;
        /// <summary>
        /// -1 means no row is selected; UpListCommand treats 0 as the top row and disables moving
        /// up there.
        /// </summary>
        private int _selectedListIndex = -1;

        public PropertyControlViewModel(PropertyControlModel model)
            : base(model)
        {
        }

        public ListCollectionView SelectablePropertyItems
        {
            get { return Model.SelectablePropertyItems; }
            set { Model.SelectablePropertyItems = value; }
        }

        public ObservableCollection<PropertyListItem> SelectableItemList
        {
            get { return Model.SelectableItemList; }
            set { Model.SelectableItemList = value; }
        }


        public ListCollectionView CurrentPropertyItems
        {
            get { return Model.CurrentPropertyItems; }
            set { Model.CurrentPropertyItems = value; }
        }

        public ObservableCollection<PropertyListItem> CurrentItemList
        {
            get { return Model.CurrentItemList; }
            set { Model.CurrentItemList = value; }
        }

        /// <summary>
        /// Selection in the selectable list; after a delete, DeleteListCommand points it at the
        /// item just returned to that list.
        /// </summary>
        public PropertyListItem ListItem
        {
            get { return Model.ListItem; }
            set { Model.ListItem = value; }
        }


        /// <summary>
        /// Selection in the current list; the Up and Delete commands stay disabled while it is
        /// null.
        /// </summary>
        public PropertyListItem ListItem2
        {
            get { return Model.ListItem2; }
            set { Model.ListItem2 = value; }
        }

        /// <summary>
        /// Plain field with no change notification; UpListCommand reads it only inside CanExecute.
        /// </summary>
        public int SelectedListIndex
        {
            get { return _selectedListIndex; }
            set { _selectedListIndex = value; }
        }

        //command

        public ICommand AddListCommand
        {
            get
            {
                // Lazy creation means every binding that reads the property gets the same command
                // instance.
                if (_addListCommand == null)
                    _addListCommand = new TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands.AddListCommand(this);
                return _addListCommand;
            }
        }

        public ICommand DeleteListCommand
        {
            get
            {
                if (_deleteListCommand == null)
                    _deleteListCommand = new TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands.DeleteListCommand(this);
                return _deleteListCommand;
            }
        }

        public ICommand UpListCommand
        {
            get
            {
                if (_upListCommand == null)
                    _upListCommand = new TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands.UpListCommand(this);
                return _upListCommand;
            }
        }

        public ICommand DownListCommand
        {
            get
            {
                if (_downListCommand == null)
                    _downListCommand = new TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands.DownListCommand(this);
                return _downListCommand;
            }
        }

        /// <summary>
        /// ObservableCollection.Move raises one Move notification, and it throws
        /// ArgumentOutOfRangeException if either index is outside the list; a null list is ignored.
        /// </summary>
        public void MoveCurrentItem(int from, int to)
        {
            if (CurrentItemList == null) return;
            CurrentItemList.Move(from, to);
        }
    }
}

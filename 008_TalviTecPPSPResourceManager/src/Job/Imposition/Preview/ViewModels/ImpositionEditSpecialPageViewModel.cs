/*
 * Backs the dialog for an inserted special page by exposing the page type, insert position, sheet
 * count, paper tray and stock paper of an ImpositionEditSpecialPageModel and writing each change
 * straight to that model. Change notices come back through DependentPropertyAttribute.Initialize
 * and are raised again here. This lets the computed IsEnablePaperTray and
 * IsVisibleInsertBlankSheet follow Tray and SpecialPageType. Stock is chosen only from the stock
 * library dialog, and only while the tray is the stock library.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels
{
    public class ImpositionEditSpecialPageViewModel : PropsDialogViewModel<ImpositionEditSpecialPageModel>
    {
        public ImpositionEditSpecialPageViewModel(ImpositionEditSpecialPageModel model) : base(model)
        {
            // Every property name reported by the object that Initialize returns is raised again
            // on this view model so its bindings hear it.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += ImpositionEditSpecialPageViewModel_PropertyChanged;
        }

        void ImpositionEditSpecialPageViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        public ImpositionEditSpecialPageModel.ImpositionSpecialPageType SpecialPageType
        {
            get { return Model.SpecialPageType; }
            set { Model.SpecialPageType = value; }
        }

        [DependentProperty("Tray")]
        public bool IsEnablePaperTray
        {
            // Returns false while the model holds no Tray value, so an unset tray never reads as
            // the stock library; this value also gates StockNameEditCommand.
            get
            {
                if(!Model.HasValue("Tray")) { return false; }
                return (this.Tray == CommonInfoEnum.COMM_TRAY.TRAY_STOCK);
            }
        }

        [DependentProperty("SpecialPageType")]
        public Visibility IsVisibleInsertBlankSheet
        {
            get
            {
                // Only a blank special page shows the insert-blank-sheet controls; every other
                // type collapses them.
                if (Model.SpecialPageType != ImpositionEditSpecialPageModel.ImpositionSpecialPageType.InsertSheet)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public CommonInfoEnum.COMM_TRAY Tray
        {
            // The model keeps the tray as an int, and both directions cast it to the enum.
            get { return (CommonInfoEnum.COMM_TRAY)Model.Tray; }
            set { Model.Tray = (int)value; }
        }

        public ObservableCollection<IPaperSource> TrayList
        {
            get { return Model.TrayList;}
        }

        public String StockName
        {
            get { return Model.StockName; }
            set { Model.StockName = value; }
        }

        public CommonInfoEnum.COMM_MEDIA_SIZE StockPaperSizeType
        {
            get { return Model.StockPaperSizeType; }
            set { Model.StockPaperSizeType = value; }
        }

        public int NumberOfSheet
        {
            get { return Model.NumberOfSheet; }
            set { Model.NumberOfSheet = value; }
        }

        public ImpositionEditSpecialPageModel.InsertPositionType InsertSheetPositionMode
        {
            get { return Model.InsertSheetPositionMode; }
            set { Model.InsertSheetPositionMode = value; }
        }

        private ICommand _stockNameEdit;
        public ICommand StockNameEditCommand
        {
            get
            {
                // Created once on first read and reused after that.
                if (this._stockNameEdit == null)
                {
                    // Can execute only while IsEnablePaperTray is true.
                    this._stockNameEdit = new ActiveDelegateCommand<ImpositionEditSpecialPageViewModel>(
                         this,
                        (p) =>
                        {
                            // Each run uses a new dialog factory. The close handler copies the
                            // stock name and the paper size id, cast to a media size, only when
                            // the dialog returned true and an item is selected, so a cancel leaves
                            // both values unchanged.
                            var factory = new ImpositionStockLibraryDialogFactory();
                            factory.CloseHandler += (s, e) =>
                            {
                                if(factory.DialogView.DialogResult == true ){
                                    if (factory.SelectedItem != null) {
                                        this.StockName = factory.SelectedItem.StockName;
                                        this.StockPaperSizeType = (CommonInfoEnum.COMM_MEDIA_SIZE)factory.SelectedItem.PaperSizeId;
                                    }
                                }
                            };
                            factory.ShowDialog();
                        },
                        (p) => { return IsEnablePaperTray; }
                    );
                }
                return this._stockNameEdit;
            }
        }

    }
}

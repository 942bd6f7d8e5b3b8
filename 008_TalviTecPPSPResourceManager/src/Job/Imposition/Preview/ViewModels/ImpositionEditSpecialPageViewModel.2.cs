/*
 * Backs the dialog for editing one special page. Every data property reads and writes the model
 * directly, and the view model adds only derived enable and visibility flags plus a command for
 * choosing stock. The constructor subscribes to the object returned by
 * DependentPropertyAttribute.Initialize and re-raises its notifications, so the flags refresh when
 * Tray or SpecialPageType change. The stock command acts on the current tray. For Tray5 it opens a
 * stock library dialog and copies the chosen stock's name and paper size back into the model. For
 * Custom it calls an action supplied by the owner.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Collections.ObjectModel;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models.SpecialPages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels
{
    #region ImpositionEditSpecialPageViewModel
    /// <summary>
    /// ViewModel for editing a special page.
    /// </summary>
    public class ImpositionEditSpecialPageViewModel : PropsDialogViewModel<ImpositionEditSpecialPageModel>
    {
        #region Construct
        public ImpositionEditSpecialPageViewModel(ImpositionEditSpecialPageModel model)
            : base(model)
        {
            //// bind property changed
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += this.ImpositionEditSpecialPageViewModel_PropertyChanged;
        }

        /// <summary>
        /// Re-raises each property name reported by the dependent-property object under the same
        /// name, so listeners bound to this view model see it as this view model's own change.
        /// </summary>
        void ImpositionEditSpecialPageViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }
        #endregion

        #region property
        public ImpositionEditSpecialPageModel.ImpositionSpecialPageType SpecialPageType
        {
            get { return this.Model.SpecialPageType; }
            set { this.Model.SpecialPageType = value; }
        }

        /// <summary>
        /// Tray enabled status
        /// </summary>
        [DependentProperty("Tray")]
        public bool IsEnablePaperTray
        {
            get
            {
                // When the model holds no Tray value, the control is disabled whatever the Tray
                // property would return.
                if (!this.Model.HasValue("Tray"))
                    return false;
                // Enabled for Tray5 and Custom, the two trays the stock edit command acts on. This
                // flag is also that command's can-execute test.
                return this.Tray == CommonInfoEnum.COMM_TRAY.Tray5
                    || this.Tray == CommonInfoEnum.COMM_TRAY.Custom;
            }
        }

        /// <summary>
        /// Resource name enabled status
        /// </summary>
        [DependentProperty("Tray")]
        public bool IsEnableResourceName
        {
            get
            {
                if (!this.Model.HasValue("Tray"))
                    return false;
                // Narrower than IsEnablePaperTray: Custom enables the paper tray flag but not this
                // one, so only Tray5 enables the resource name.
                return this.Tray == CommonInfoEnum.COMM_TRAY.Tray5;
            }
        }

        /// <summary>
        /// Insert visibility
        /// </summary>
        [DependentProperty("SpecialPageType")]
        public Visibility IsVisibleInsertBlankSheet
        {
            get 
            {
                // Every type other than Insert gives Collapsed, not Hidden, so the insert controls
                // take no layout space.
                return this.Model.SpecialPageType == ImpositionEditSpecialPageModel.ImpositionSpecialPageType.Insert ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Paper tray
        /// </summary>
        public CommonInfoEnum.COMM_TRAY Tray
        {
            // The model stores the tray as an int. Enum casts do not validate, so an int with no
            // matching COMM_TRAY member passes through unchanged in both directions.
            get { return (CommonInfoEnum.COMM_TRAY)this.Model.Tray; }
            set { this.Model.Tray = (int)value; }
        }
        public ObservableCollection<Framework.Printer.Models.IPaperSource> TrayList
        {
            get { return this.Model.TrayList; }
        }
        /// <summary>
        /// Resource name
        /// </summary>
        public string StockName
        {
            get { return this.Model.StockName; }
            set { this.Model.StockName = value; }
        }

        /// <summary>
        /// Stock paper size
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE StockPaperSizeType
        {
            get { return this.Model.StockPaperSizeType; }
            set { this.Model.StockPaperSizeType = value; }
        }

        /// <summary>
        /// number of sheet
        /// </summary>
        public int NumberOfSheet
        {
            get { return this.Model.NumberOfSheet; }
            set { this.Model.NumberOfSheet = value; }
        }

        /// <summary>
        /// Insert position
        /// </summary>
        public ImpositionEditSpecialPageModel.InsertPositionType InsertSheetPositionMode
        {
            get { return this.Model.InsertSheetPositionMode; }
            set { this.Model.InsertSheetPositionMode = value; }
        }

        /// <summary>
        /// Backing field for the command, created on the first read of StockNameEditCommand and
        /// reused after that.
        /// </summary>
        private ICommand _stockNameEdit;
        /// <summary>
        /// Preview command for editing stock to print.
        /// </summary>
        public ICommand StockNameEditCommand
        {
            get
            {
                if (_stockNameEdit == null)
                {
                    // The second lambda, IsEnablePaperTray, decides whether the command may run.
                    // The first lambda branches on Tray.
                    _stockNameEdit = new ActiveDelegateCommand<ImpositionEditSpecialPageViewModel>(
                        this,
                        p =>
                        {
                            // Tray5 opens the stock library; Custom defers to CustomEditAction;
                            // any other tray does nothing.
                            if (Tray == CommonInfoEnum.COMM_TRAY.Tray5)
                            {
                                ImpositionStockLibraryDialogFactory factory = new ImpositionStockLibraryDialogFactory();
                                // The close handler is attached before ShowDialog, so the dialog's
                                // result is read once it closes.
                                factory.CloseHandler += (s, e) =>
                                {
                                    // A null or false DialogResult, or no selected item, leaves
                                    // StockName and StockPaperSizeType unchanged.
                                    if (factory.DialogView.DialogResult.HasValue)
                                    {
                                        if (factory.DialogView.DialogResult.Value == true
                                            && factory.SelectedItem != null)
                                        {
                                            StockName = factory.SelectedItem.StockName;
                                            // PaperSizeId is cast straight to COMM_MEDIA_SIZE, so
                                            // the library's ids must line up with that enum's
                                            // values.
                                            StockPaperSizeType = (CommonInfoEnum.COMM_MEDIA_SIZE)factory.SelectedItem.PaperSizeId;

                                        }
                                    }
                                };
                                factory.ShowDialog();
                            }
                            else if (Tray == CommonInfoEnum.COMM_TRAY.Custom)
                            {
                                //User customize defined paper
                                if (this.CustomEditAction != null)
                                    this.CustomEditAction();
                            }
                        },
                        p => IsEnablePaperTray);
                }
                return _stockNameEdit;
            }
        }

        /// <summary>
        /// Set by whoever owns this view model. While it is null, the Custom branch of the command
        /// does nothing.
        /// </summary>
        public Action CustomEditAction { get; set; }

        public bool IsInsertAreaEnabled
        {
            get
            {
                // Reads and writes the model's _isNew field directly, so the insert area's enabled
                // state and that flag are one value.
                return this.Model._isNew;
            }

            set
            {
                this.Model._isNew = value;
            }
        }

        #endregion 
    }
    #endregion
}

/*
 * Exposes an AddFrontCoverModel to the front-cover dialog. Properties read and write the model
 * directly, and the tray is converted between the model's int and the COMM_TRAY enum. Model change
 * notifications are re-raised on this view model. The paper-tray button runs an
 * AddFrontCoverCommand that is created on first use.
 */
using System.Windows.Input;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands;
using TalviTec.PPSP.Framework.Printer.Models;
using System.ComponentModel;
using static TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels
{
    public class AddFrontCoverViewModel : PropsDialogViewModel<AddFrontCoverModel>
    {
        ICommand paperTrayCommand;

        public AddFrontCoverViewModel(AddFrontCoverModel model)
            : base(model)
        {
            // Model change notifications arrive through the object returned by
            // DependentPropertyAttribute.Initialize and are forwarded by the handler below, so
            // views bound here refresh.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += this.AddFrontCoverViewModel_PropertyChanged;
        }

        public SpesialPageTrayListModel PaperTrayCollection { get { return Model.TrayList; } }

        private void AddFrontCoverViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        public ICommand PaperTrayCommand
        {
            get
            {
                // Created on first read and then reused, so each view model owns a single command.
                return this.paperTrayCommand ?? (this.paperTrayCommand = new AddFrontCoverCommand(this));
            }
        }

        public string CoverSide
        {
            get { return Model.CoverSide; }
            set { Model.CoverSide = value; }
        }

        public bool IsAddFrontCoverEnable { get { return true; } }

        /// <summary>
        /// The model stores the tray as an int, and the enum cast keeps any int value unchanged,
        /// including plain values such as 200.
        /// </summary>
        public COMM_TRAY TrayUI
        {
            get { return (COMM_TRAY)Model.TrayUI; }
            set { Model.TrayUI = (int)value; }
        }

        [DependentProperty("TrayUI")]
        public bool IsPaperTrayEnable
        {
            get
            {
                // True only for COMMTRAY_FD_STOCK_TRAY; every other value, 200 included, disables
                // the paper tray.
                switch (TrayUI)
                {
                    case COMM_TRAY.COMMTRAY_FD_STOCK_TRAY:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public string StockName
        {
            get { return Model.StockName; }
            set { Model.StockName = value; }
        }

        System.Windows.Controls.ToolTip _stockNameToolTip;
        public System.Windows.Controls.ToolTip StockNameToolTip
        {
            get
            {
                // Built once on first read. The OneWay binding has no explicit source, so it shows
                // StockName from the tooltip's DataContext.
                if (this._stockNameToolTip == null)
                {
                    this._stockNameToolTip = new System.Windows.Controls.ToolTip();
                    System.Windows.Data.Binding binding = new System.Windows.Data.Binding("StockName");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;
                    this._stockNameToolTip.SetBinding(System.Windows.Controls.ContentControl.ContentProperty, binding);
                }

                return this._stockNameToolTip;
            }
        }
    }
}

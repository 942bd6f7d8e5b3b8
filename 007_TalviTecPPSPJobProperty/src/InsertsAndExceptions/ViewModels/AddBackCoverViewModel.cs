/*
 * Exposes an add-back-cover dialog model to WPF bindings, with most properties reading and writing
 * straight through to AddBackCoverModel so the model holds the data. The constructor registers
 * DependentProperty links and relays each resulting change notification as this view model's own
 * PropertyChanged, which lets derived values such as IsPaperTrayEnable refresh when TrayUI
 * changes. The tray command and the stock-name tooltip are built on first access and then reused.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands;
using TalviTec.PPSP.Services;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels
{
	public class AddBackCoverViewModel : PropsDialogViewModel<AddBackCoverModel>
	{
        private ICommand paperTrayCommand;
        private ToolTip _stockNameToolTip;
        public AddBackCoverViewModel(AddBackCoverModel model)
            : base(model)
        {
            // Initialize returns an object whose PropertyChanged is relayed here; without this
            // subscription, bound controls would not see model or dependent-property changes.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.AddBackCoverViewModel_PropertyChanged);
        }

        public SpesialPageTrayListModel PaperTrayCollection
        {
            get
            {
                return base.Model.TrayList;
            }
        }

        private void AddBackCoverViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e.PropertyName);
        }

        public ICommand PaperTrayCommand
        {
            get
            {
                ICommand command;
                // Created once and cached, so every read of the property returns the same command
                // instance.
                return (command = this.paperTrayCommand) ?? (this.paperTrayCommand = new AddBackCoverCommand(this));
            }
        }

        public string CoverSide
        {
            get
            {
                return base.Model.CoverSide;
            }
            set
            {
                base.Model.CoverSide = value;
            }
        }

        public bool IsAddBackCoverEnable
        {
            get
            {
                return true;
            }
        }

        public CommonInfoEnum.COMM_TRAY TrayUI
        {
            get
            {
                // The model keeps the tray as an int; the casts convert both ways without range
                // checks, so an undefined int simply becomes an unnamed enum value.
                return (CommonInfoEnum.COMM_TRAY)base.Model.TrayUI;
            }
            set
            {
                base.Model.TrayUI = (int)value;
            }
        }

        /// <summary>
        /// The attribute ties this property's change notification to TrayUI, since its value is
        /// computed from TrayUI.
        /// </summary>
        [DependentProperty("TrayUI")]
        public bool IsPaperTrayEnable
        {
            get { return (TrayUI == CommonInfoEnum.COMM_TRAY.COMM_TRAY_OUTPUTTRAY_LARGE_A4_CROSS_SINGLEFOLDON_OPTGRP); }
        }

        public string StockName
        {
            get
            {
                return base.Model.StockName;
            }
            set
            {
                base.Model.StockName = value;
            }
        }

        public ToolTip StockNameToolTip
        {
            get
            {
                if (this._stockNameToolTip == null)
                {
                    this._stockNameToolTip = new ToolTip();
                    // Created only once; the OneWay binding to StockName keeps the tooltip text
                    // following the stock name without code updating it.
                    this._stockNameToolTip.SetBinding(ContentControl.ContentProperty, new Binding("StockName") { Mode = BindingMode.OneWay });
                }
                return this._stockNameToolTip;
            }
        }
    }
}

/*
 * Exposes one insert entry of an InsertsModel to a WPF view. Most properties read and write the
 * model directly, and two enable flags are computed from the tray and position values. The object
 * returned by DependentPropertyAttribute.Initialize raises PropertyChanged, and this view model
 * re-raises each name so that bindings refresh. The paper tray command and the stock-name tooltip
 * are created on first access and then reused.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Data;
using TalviTec.PPSP.Framework.Printer.Models;
using System.Windows.Input;


namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels
{
    public class InsertsViewModel : PropsDialogViewModel<InsertsModel>
    {
        /// <summary>
        /// TrayUI value at which the paper tray selector becomes enabled; it is compared after
        /// casting to COMM_TRAY.
        /// </summary>
        private const int TrayChangeable = 25;

        private ICommand paperTrayCommand;
        private ToolTip _stockNameToolTip;

        public InsertsViewModel(InsertsModel model)
            : base(model)
        {
            // Subscribing here means every change reported by the object Initialize returns is
            // re-raised on this view model under the same property name.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += this.InsertsViewModel_PropertyChanged;
        }

        public SpesialPageTrayListModel PaperTrayCollection
        {
            get
            {
                return Model.TrayList;
            }
        }

        private void InsertsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        public ICommand PaperTrayCommand
        {
            get
            {
                // Created once on first read and cached, so every binding gets the same
                // InsertsCommand tied to this view model.
                return this.paperTrayCommand ?? (this.paperTrayCommand = new InsertsCommand(this));
            }
        }

        public bool isNew
        {
            get
            {
                return Model._isNew;
            }
        }
        public string InsertsPosition
        {
            get { return Model.InsertsPosition; }
            set { Model.InsertsPosition = value; }
        }

        public int InsertsPage
        {
            get { return Model.InsertsPage; }
            set { Model.InsertsPage = value; }
        }

        public int InsertsQuantity
        {
            get { return Model.InsertsQuantity; }
            set { Model.InsertsQuantity = value; }
        }

        public SpecialPageTypeEnum Type
        {
            get { return Model.Type; }
            set { Model.Type = value; }
        }

        public string Setting
        {
            get { return Model.Setting; }
            set { Model.Setting = value; }
        }

        public string Page
        {
            get { return Model.Page; }
            set { Model.Page = value; }
        }

        public COMM_TRAY TrayUI
        {
            // The model stores the tray as an int. The cast works both ways without checks, so any
            // int passes through, including values that COMM_TRAY does not name.
            get { return (COMM_TRAY)Model.TrayUI; }
            set { Model.TrayUI = (int)value; }
        }

        [DependentProperty("TrayUI")]
        public bool IsPaperTrayEnable
        {
            get
            {
                // Only a TrayUI equal to TrayChangeable (25) yields true; every other tray value
                // disables the selector.
                COMM_TRAY currentValue = TrayUI;
                switch (currentValue)
                {
                    case (COMM_TRAY)TrayChangeable:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Paper stock name.
        /// </summary>
        public string StockName
        {
            get { return Model.StockName; }
            set { Model.StockName = value; }
        }

        /// <summary>
        /// StockName Tool tip
        /// </summary>
        public ToolTip StockNameToolTip
        {
            get
            {
                // The tooltip is built once. Its Content binds one-way to the StockName path, so
                // later StockName changes flow through the binding instead of a copied value.
                if (_stockNameToolTip == null)
                {
                    _stockNameToolTip = new ToolTip();
                    Binding bind = new Binding("StockName");
                    bind.Mode = BindingMode.OneWay;
                    _stockNameToolTip.SetBinding(ContentControl.ContentProperty, bind);
                }
                return _stockNameToolTip;
            }
        }

        [DependentProperty("InsertsPosition")]
        public bool IsInsertsPageEnabled
        {
            get
            {
                bool isEnabled = false;
                // int.Parse throws if InsertsPosition is null or is not an integer string. For any
                // parsed value the result equals isNew: for example, position "1" gives true on a
                // newly added insert and false on an existing one.
                int _type = int.Parse(this.InsertsPosition);
                switch (_type)
                {
                    case 1:
                        // After mode, for a new added Inserts, the InsertsPage box is editable.
                        isEnabled = isNew;
                        break;
                    case 0:
                        // Before mode, for a new added Inserts, the InsertsPage box is editable.
                        isEnabled = isNew;
                        break;
                    default:
                        // For an old Inserts, InsertsPage is not editable.
                        isEnabled = isNew;
                        break;
                }
                return isEnabled;
            }
        }
    }
}

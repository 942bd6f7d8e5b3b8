/*
 * Exposes a printable-area size to the dialog. It offers a page-size choice from the shared
 * paper-size list, plus width and height converted between the model's stored units and the user's
 * display unit. Choosing a size writes its value to the model and raises IsEnableCustomSize again;
 * that flag is true only for the custom media size. Fixed limits of 3 to 21.5 inches wide and 3 to
 * 35 inches high are given in the display unit.
 */
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Dialogs;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Common.TaskDecomposition;
using TalviTec.PPSP.ResourceManager.Common.Tools;
using TalviTec.PPSP.ResourceManager.Common.UIComponent;
using TalviTec.PPSP.ResourceManager.Common.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Controls;
using System.Windows;
namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class EditPrintableAreaVM : PropsDialogViewModel<EditPrintableAreaModel>
    {
        private PaperSizeItemModel _selectedPageSize;

        public EditPrintableAreaVM(EditPrintableAreaModel model)
            : base(model)
        {
            InitializePageSize();
        }

         void InitializePageSize()
         {
             // Starts with the first paper size; the setter writes its value to the model at once,
             // so the model's page size is replaced during construction.
             PageSizeCollection = PaperSizeUtility.PaperSizeCollection;
             SelectedPageSize = PageSizeCollection.FirstOrDefault();
         }

        public ObservableCollection<PaperSizeItemModel> PageSizeCollection{ get; private set; }

        public PaperSizeItemModel SelectedPageSize
        {
            get { return _selectedPageSize; }
            set
            {
                _selectedPageSize = value;
                // The custom-size flag depends on Model.PageSize, so it is raised together with
                // the selection.
                Model.PageSize = _selectedPageSize.PaperSizeValue;
                this.OnPropertyChanged("IsEnableCustomSize");
                this.OnPropertyChanged("SelectedPageSize");
            }
        }

        public bool IsEnableCustomSize
        {
            get { return Model.PageSize == TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_CUSTOM; }
        }

        public double Width
        {
            // Reads convert the stored width to the display unit and writes convert back, so the
            // model keeps the stored unit whatever CurrentUnit is.
            get { return ConvertUnitUtility.CepToUiDouble(Model.Width, 2); }
            set
            {
                Model.Width = ConvertUnitUtility.UiToCep(value);
                this.OnPropertyChanged("Width");
            }
        }

        public double Height
        {
            get { return ConvertUnitUtility.CepToUiDouble(Model.Height, 2); }
            set
            {
                Model.Height = ConvertUnitUtility.UiToCep(value);
                this.OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// Limits are defined in inches and converted on each read, so they follow the current
        /// unit.
        /// </summary>
        public double MinPrintableAreaHeight
        {
            get { return ConvertUnitUtility.InchToUIDouble(3); }
        }

        public double MinPrintableAreaWidth
        {
            get { return ConvertUnitUtility.InchToUIDouble(3); }
        }

        public double MaxPrintableAreaHeight
        {
            get { return ConvertUnitUtility.InchToUIDouble(35); }
        }

        public double MaxPrintableAreaWidth
        {
            get { return ConvertUnitUtility.InchToUIDouble(21.5); }
        }

        public string CurrentUnit
        {
            get { return TalviTec.PPSP.Framework.InternationalPreference.Current.CurrentUnit; }
        }
    }
}

/*
 * Registers the "Others" settings units with the imposition editor view model and, for cut-sheet
 * devices, shortens the layout orientation list. Each DataContext change to an editor view model
 * adds all ten units through AddPropertyUnit and repeats the trim. Outside WPF, the constructor
 * assigns the current editor model itself. The handler is attached first, so that assignment
 * already performs the registration.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class OthersOthersView : UserControl
    {
        /// <summary>
        /// This is the number of layout orientation entries kept when the first device reports cut
        /// sheets.
        /// </summary>
        private readonly int _CutSheet_LayoutOrientationListNum = 2;

        public OthersOthersView()
        {
            this.InitializeComponent();
            this.DataContextChanged += LayoutLayoutView_DataContextChanged;

            if(Portability.Application.IsWpf == false 
                && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        private void LayoutLayoutView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {            
            var viewModel = DataContext as ImpositionEditorViewModel;
            if(viewModel != null)
            {
                viewModel.AddPropertyUnit(othersLayoutOrientation);
                viewModel.AddPropertyUnit(othersLayoutAdjustFront);
                viewModel.AddPropertyUnit(othersLayoutAdjustBack);
                viewModel.AddPropertyUnit(othersFacicleMode);
                viewModel.AddPropertyUnit(othersMaximumSheetsperSubset);
                viewModel.AddPropertyUnit(othersBothX1SaddleStitchOptionsSheetsperSubset);
                viewModel.AddPropertyUnit(othersAutoInsertBlankPage);
                viewModel.AddPropertyUnit(othersAutoInsertWhitePaperPosition);
                viewModel.AddPropertyUnit(othersPageFrame);
                viewModel.AddPropertyUnit(othersPageSizeErrStop);

                if (Framework.Printer.DeviceInfo.Items[0].IsCutSheet)
                {
                    // Entries are removed from the end until the limit is reached. Example: with
                    // four entries the last two go and the first two remain, while two or fewer
                    // entries are left unchanged.
                    while (layoutOrientationList.ItemCount() > _CutSheet_LayoutOrientationListNum)
                    {
                        layoutOrientationList.Items.RemoveAt(layoutOrientationList.Items.Count - 1);
                    }
                }
            }
        }
    }
}

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using System.Diagnostics.CodeAnalysis;

    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public partial class ColorReplaceSelectSpotView : UserControl
    {
        public ColorReplaceSelectSpotView()
        {
            this.InitializeComponent();

            // The spot colour manager is started in the colour-replace selection mode, and this
            // view model becomes the data context that the select-spot model's Apply method reads
            // back.
            SpotColorManagerModel spotColorManagerModel = new SpotColorManagerModel(STARTUP_TYPE.COLORREPLACESELECTSPOT);
            SpotColorManagerVM spotColorManagerVM = new SpotColorManagerVM(spotColorManagerModel, true);
            this.DataContext = spotColorManagerVM;
        }
    }
}

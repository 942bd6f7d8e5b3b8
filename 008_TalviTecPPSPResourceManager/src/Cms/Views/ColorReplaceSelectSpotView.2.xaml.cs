/*
 * Hosts a SpotColorManagerView and gives it a spot colour manager view model started for colour
 * replacement spot selection.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ColorReplaceSelectSpotView.
    /// </summary>
    public partial class ColorReplaceSelectSpotView : Controls.UserControl
    {
        // The Constructor
        public ColorReplaceSelectSpotView()
        {
            InitializeComponent();
            SpotColorManagerModel model = new SpotColorManagerModel(STARTUP_TYPE.COLORREPLACESELECTSPOT);
            SpotColorManagerVM vm = new SpotColorManagerVM(model, true);
            // The DataContext is set on this control, and the inner SpotColorManagerView sets none
            // in its markup, so it inherits this view model.
            DataContext = vm;
        }
    }
}

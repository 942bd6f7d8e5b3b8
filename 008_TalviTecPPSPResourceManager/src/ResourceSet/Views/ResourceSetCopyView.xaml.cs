/*
 * Code-behind for the resource set copy view. It attaches an input filter to the RscName text box
 * and copies every text change into the view model's ResourceSetCopyName.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetCopyView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResourceSetCopyView()
        {
            InitializeComponent();

            var filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(RscName);
            RscName.TextChanged += (s, e) =>
            {
                // The cast requires DataContext to be a ResourceSetCopyVM. Any other type throws
                // InvalidCastException, and a null DataContext fails on the next assignment.
                var viewModel = (ResourceSetCopyVM)DataContext;
                viewModel.ResourceSetCopyName = RscName.Text;
            };
        }
    }
}

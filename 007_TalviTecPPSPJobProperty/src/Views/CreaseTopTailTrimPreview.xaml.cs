using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic For CreaseTopTailTrimPreview.xaml
    /// </summary>
    public partial class CreaseTopTailTrimPreview : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public CreaseTopTailTrimPreview()
        {
            InitializeComponent();
            DataContextChanged += new DependencyPropertyChangedEventHandler(CreaseTopTailTrimPreview_DataContextChanged);
        }

        /// <summary>
        /// Subscribes whenever a JobPropsViewModel becomes the DataContext. Earlier view models are
        /// never unsubscribed, so they keep this view alive and still trigger its redraws.
        /// </summary>
        private void CreaseTopTailTrimPreview_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JobPropsViewModel uServices = DataContext as JobPropsViewModel;
            if (uServices != null)
            {
                // Both previews redraw together, because the crease and trim settings share one
                // change event.
                uServices.CreaseCustomPreviewChanged += (_s, _e) =>
                {
                    creasePreview.customPreview.Redraw();
                    topAndTailTrimPreview.customPreview.Redraw();
                };
            }
        }
    }
}

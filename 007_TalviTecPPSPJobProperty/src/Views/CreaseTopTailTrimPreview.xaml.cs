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
        /// Subscribes whenever a JobPropsViewModel becomes the DataContext. The previous view model
        /// is unsubscribed, so it no longer keeps this view alive or triggers its redraws.
        /// </summary>
        private void CreaseTopTailTrimPreview_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JobPropsViewModel oldServices = e.OldValue as JobPropsViewModel;
            if (oldServices != null)
            {
                oldServices.CreaseCustomPreviewChanged -= OnCreaseCustomPreviewChanged;
            }
            JobPropsViewModel uServices = DataContext as JobPropsViewModel;
            if (uServices != null)
            {
                // Both previews redraw together, because the crease and trim settings share one
                // change event.
                uServices.CreaseCustomPreviewChanged -= OnCreaseCustomPreviewChanged;
                uServices.CreaseCustomPreviewChanged += OnCreaseCustomPreviewChanged;
            }
        }

        private void OnCreaseCustomPreviewChanged(object _s, System.EventArgs _e)
        {
            creasePreview.customPreview.Redraw();
            topAndTailTrimPreview.customPreview.Redraw();
        }
    }
}

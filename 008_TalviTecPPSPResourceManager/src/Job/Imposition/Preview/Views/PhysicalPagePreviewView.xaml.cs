/*
 * Preview of one physical page whose page number text turns white when its data context is a
 * PhysicalPagePreviewModel flagged as an output preview.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views
{
    /// <summary>
    /// Preview of Physical Page
    /// </summary>
    public partial class PhysicalPagePreviewView : System.Windows.Controls.UserControl
    {
        #region Constructor
        public PhysicalPagePreviewView()
        {
            InitializeComponent();

            // Preview fonts color setting of OUTPUT
            this.DataContextChanged += (s, e) => { OnPreviewDataContextChanged(s, e); };
        }
        #endregion

        /// <summary>
        /// Only ever sets white: a later context that is not an output preview leaves the brush as
        /// it was, and a DataContext of any other type is ignored.
        /// </summary>
        private void OnPreviewDataContextChanged(object s, DependencyPropertyChangedEventArgs e)
        {
            var data = this.DataContext as PhysicalPagePreviewModel;
            if (data != null)
            {
                // Is preview of OUTPUT ?
                if (data.IsOutputPreview)
                {
                    // Font color is white
                    PageNumberText.Foreground = new SolidColorBrush(Colors.White);
                }
            }
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Implementation of the PhotoImageEnhancements class.
    /// </summary>
    public partial class PhotoImageEnhancements : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PhotoImageEnhancements" /> class.
        /// </summary>
        public PhotoImageEnhancements()
        {
            InitializeComponent();
            
            System.Windows.Controls.Separator seperator = new System.Windows.Controls.Separator();
            // The style is read from this control's resources, so InitializeComponent must run
            // first.
            seperator.Style = (Style)this.Resources["TitleSeparatorStyle2"];
            // Count - 2 places the separator before the last two photo types; fewer than two items
            // gives a negative index and Insert throws.
            this.PhotoType.Items.Insert(this.PhotoType.Items.Count - 2,seperator);
        }
    }
}

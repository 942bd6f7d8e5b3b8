/*
 * Sets up the job header view. After the XAML loads, the job name box is limited to 255 bytes and
 * a byte input filter is attached to its text changes.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class JobPropsHeaderView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the JobPropsHeaderView class.
        /// </summary>
        public JobPropsHeaderView()
        {
            this.InitializeComponent();
            this.JobNameText.MaxByteLength = 255;
            ByteInputFilter byteInputFilter = new ByteInputFilter();
            byteInputFilter.AddTextChangedEventHander(this.JobNameText);
        }
    }
}

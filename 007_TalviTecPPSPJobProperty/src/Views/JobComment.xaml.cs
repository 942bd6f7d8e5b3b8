/*
 * This job comment panel gives its text box a byte length limit, a byte input filter, and a height
 * that depends on the pointing device type.
 */
using System.Windows.Ink;
using TalviTec.PPSP;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Job Com // Row 2 - Text - Job SetupProperty Base Control 2
    /// </summary>
    public partial class JobComment : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Constructor for code-behind of Job Set up Base Control 2 view
        /// </summary>
        public JobComment()
        {
            InitializeComponent();

            // The limit is set on the same text box that the filter then hooks for text changes.
            UserCommentText.MaxByteLength = 255;
            ByteInputFilter byteInputFilter = new ByteInputFilter();
            byteInputFilter.AddTextChangedEventHander(this.UserCommentText);

            // Touch input gets a box 170 high, and every other pointing device type gets 100.
            this.UserCommentText.Height = TalviTec.PPSP.Framework.SystemConfiguration.Current.PointingDevice != TalviTec.PPSP.Framework.PointingDeviceType.Touch ? 100 : 170;
        }
    }
}

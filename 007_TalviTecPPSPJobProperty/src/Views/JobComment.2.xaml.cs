/*
 * Sets up the job comment text box with a byte-length cap and a filter attached to its text
 * changes.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class JobComment : IJobProperty
    {
        #region Construtor
        public JobComment()
        {
            InitializeComponent();

            UserCommentText.MaxByteLength = 255;
            var byteInput = new ByteInputFilter();
            byteInput.AddTextChangedEventHander(UserCommentText);

            // Touch input gets a taller box of 170, and any other pointing device gets 100.
            UserCommentText.Height = SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch ? 170 : 100;
        }

        #endregion
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Implementation of the NotifyJobCompletionByEmail class.
    /// </summary>
    public partial class NotifyJobCompletionByEmail : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NotifyJobCompletionByEmail" /> class.
        /// </summary>
        public NotifyJobCompletionByEmail()
        {
            InitializeComponent();
            // The multibyte filter is attached before the byte filter, so both handle each text
            // change on the address box.
            MultiByteFilter multibyteFilter = new MultiByteFilter();
            multibyteFilter.AddTextChangedEventHander(this.MailAddress);
            ByteInputFilter byteInputFilter = new ByteInputFilter();
            // The byte limit is set before the byte filter is attached, capping the address at 128
            // bytes rather than characters.
            this.MailAddress.MaxByteLength = 128;
            byteInputFilter.AddTextChangedEventHander(this.MailAddress);
        }
    }
}

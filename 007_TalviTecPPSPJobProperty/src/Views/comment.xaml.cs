using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Implementation of the Comment class.
    /// </summary>
    public partial class Comment : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Comment" /> class.
        /// </summary>
        public Comment()
        {
            InitializeComponent();
            // The limit is set before the byte filter is attached; it counts 255 bytes, so
            // multibyte text allows fewer characters.
            this.CText.MaxByteLength = 255;
            ByteInputFilter byteInputFilter = new ByteInputFilter();
            byteInputFilter.AddTextChangedEventHander(this.CText);
        }
    }
}

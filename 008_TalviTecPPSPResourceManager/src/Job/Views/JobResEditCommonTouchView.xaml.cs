/*
 * Sets up the touch edit form after its layout loads: the record name box is limited by byte
 * length and filtered for disallowed characters through a ByteInputFilter, while the comment box
 * is limited by letter count.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Telerik.Windows.Controls;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;

using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// JobResEditCommonTouchView.xaml の相互作用ロジック
    /// </summary>
    public partial class JobResEditCommonTouchView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JobResEditCommonTouchView()
        {
            InitializeComponent();

            // These limits must follow InitializeComponent, which creates txtRecName and
            // txtRecComment.
            this.txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            var bif = new ByteInputFilter();
            bif.ProhibitWinDefaultChars();
            bif.AddTextChangedEventHander(this.txtRecName);

            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}

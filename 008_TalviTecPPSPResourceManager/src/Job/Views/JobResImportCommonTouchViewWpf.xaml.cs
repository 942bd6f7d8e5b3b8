/*
 * Touch property screen for importing a job resource. The constructor limits the record name by
 * bytes and attaches a character filter, and it limits the comment by letters. Import set,
 * template and file selection come from the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Enums;
using TalviTec.PPSP.ResourceManager.Job.Helpers;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ServiceFacade.Job;
using TalviTec.PPSP.ResourceManager.Job.Resources.Messages;
using JobConstants = TalviTec.PPSP.ResourceManager.Job.Common.Constants;
using ResConstants = TalviTec.PPSP.ResourceManager.Job.Constants;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// インポートのプロパティ画面(共通タッチレス)です。
    /// </summary>
    public partial class JobResImportCommonTouchView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the JobResImportCommonTouchView class.
        /// </summary>
        public JobResImportCommonTouchView()
        {
            InitializeComponent();

            // The name limit is counted in bytes, so multi-byte characters use up the allowance
            // faster than single-byte ones.
            this.txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;

            // The filter is set to reject the prohibited characters before it is attached to
            // txtRecName's text-changed handling.
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.txtRecName);

            // The comment limit counts letters, not bytes.
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}

/*
 * Limits the record name to a byte length and filters its characters. The comment is limited by
 * letter count instead.
 */
using System.Windows;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability;

using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class PaginationPropTouchView
    {
        public PaginationPropTouchView()
        {
            InitializeComponent();

            this.txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            var filter = new ByteInputFilter();
            // The rule is set on the filter before it is attached to txtRecName's text changes.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.txtRecName);
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}

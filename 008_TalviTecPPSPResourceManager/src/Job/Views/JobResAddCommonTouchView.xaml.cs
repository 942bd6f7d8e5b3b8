/*
 * Sets the input limits on the name and comment boxes of a touch view for adding a job resource.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class JobResAddCommonTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public JobResAddCommonTouchView()
        {
            InitializeComponent();
            // The name is capped in bytes and is filtered against Windows-prohibited characters as
            // its text changes. The comment is capped in letters instead.
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter nameInputFilter = new ByteInputFilter();
            nameInputFilter.ProhibitWinDefaultChars();
            nameInputFilter.AddTextChangedEventHander(txtRecName);
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}

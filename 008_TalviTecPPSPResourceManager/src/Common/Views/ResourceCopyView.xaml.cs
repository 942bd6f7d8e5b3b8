/*
 * Sets up the resource copy dialog's destination name box, capping its input at
 * RESOURCE_NAME_BYTE_LENGTH bytes and attaching a ByteInputFilter configured with
 * ProhibitWinDefaultChars to its text changes.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Common.Views
{
    /// <summary>
    /// リソースコピーダイアログ。
    /// </summary>
    public partial class ResourceCopyView : UserControl
    {
        public ResourceCopyView()
        {
            InitializeComponent();
            this.txtCopyRecName_Dist.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.txtCopyRecName_Dist);
        }
    }
}

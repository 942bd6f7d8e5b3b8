/*
 * Touch-panel view for copying a job resource. The constructor caps the target resource name field
 * at the resource name byte length and attaches a filter that rejects Windows' prohibited
 * characters.
 */
using TalviTec.PPSP.Framework;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ジョブリソース（コピー）　タッチパネルモード
    /// </summary>
    public partial class JobResCopyCommonTouchView : UserControl
    {
        //---------------------------
        // コンストラクタ
        //---------------------------
        public JobResCopyCommonTouchView()
        {
            this.InitializeComponent();

            //コピー先リソース名
            this.txtCopyRecName_Dist.MaxByteLength = Framework.ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            Framework.ByteInputFilter byteInputFilter = new ByteInputFilter();
            byteInputFilter.ProhibitWinDefaultChars();
            byteInputFilter.AddTextChangedEventHander(this.txtCopyRecName_Dist);
        }
    }
}

using System.CodeDom.Compiler;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using Controls = TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ジョブリソース、テンプレートリソース（ワークセット、文書サマリー除く）をコピーする際に使用する基本UIクラス
    /// </summary>
    [GeneratedCode( "PresentationBuildTasks" , "4.0.0.0" )]
    public partial class JobResCopyCommonView : UserControl
    {
        public JobResCopyCommonView()
        {
            InitializeComponent();

            // リソース名の入力制限
            txtCopyRecName_Dist.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;

            var check = new ByteInputFilter();
            
            check.ProhibitWinDefaultChars();
            check.AddTextChangedEventHander( ( Controls.TextBox )txtCopyRecName_Dist );
        }
    }
}

using System.CodeDom.Compiler;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 「ページネーションのプロパティ」ダイヤログ 「フォント/カラー」タブの View
    ///
    /// </summary>
    [GeneratedCode( "PresentationBuildTasks" , "4.0.0.0" )]
    public partial class PaginationPropFontColor : TalviTec.PPSP.Controls.UserControl
   {
      /// <summary>
      /// コンストラクタ
      /// </summary>
      public PaginationPropFontColor()
      {
         InitializeComponent();
      }
   }
}

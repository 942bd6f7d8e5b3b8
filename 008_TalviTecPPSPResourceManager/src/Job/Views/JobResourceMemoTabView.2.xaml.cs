using System.CodeDom.Compiler;
using Controls = TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
  /// <summary>
  /// ジョブリソースメモタブViewです。
  /// </summary>
   [GeneratedCode( "PresentationBuildTasks" , "4.0.0.0" )]
   public partial class JobResourceMemoTabView : Controls.UserControl
   {
      /// <summary>
      /// コンストラクタ
      /// </summary>
      public JobResourceMemoTabView()
      {
         InitializeComponent();
      }
   }
}

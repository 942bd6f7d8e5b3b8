namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    using System.Windows;
    using System.Windows.Controls;

    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.PrintService;

    /// <summary>フォーム画像コピー画面クラス</summary>
    public class FormCopyView : JobResCopyCommonView
    {
        #region constructor
       /// <summary>コンストラクタ</summary>
        public FormCopyView() : base()
        {

        }
        #endregion

     }
}

using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary> 
    /// 市松用のViewModelです。
    /// </summary> 
    public class CalibAllocateVM : PropsDialogViewModel<CalibAllocateModel>
    {
        /// <summary> 
        /// コンストラクタ。
        /// 市松用Modelを使用して生成するViewModelインスタンスの初期化を行います。
        /// </summary> 
        /// <param name="model"> 市松用Modelのインスタンス</param> 
        public CalibAllocateVM(CalibAllocateModel model) : base(model){}
    }
}

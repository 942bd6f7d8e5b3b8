/*
 * Opens the CMYK input profile import dialog for one profile type, which is fixed at construction
 * along with the title and an 800 by 700 size. ShowDialog first asks StartOpening whether to stop,
 * then builds the model from this factory and the type and loads it. Load answers through a
 * callback, so the view model and view are created only after loading succeeds, and the caller's
 * callback goes to CreateDialogView. A failed load shows an error and calls CancelOpening instead.
 */
using System;
using System.Reflection;
using TalviTec.PPSP.Common;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// CMYK-Input Profile Portability Module Factory
    /// </summary>
    public class CmykInputProfImportFactory : DialogFactory<CmykInputProfImportModel, CmykInputProfImportVM, CmykInputProfImportView>
    {
        /// <summary>
        /// Kept so that ShowDialog can pass it to every model it creates.
        /// </summary>
        private CmykProfileType _cmykProfileType;

        /// <summary>
        /// ポータビリティモジュールを開く I/F
        /// </summary>
        /// <param name="cmykProfileType">CMYKプロファイルの種類</param>
        public CmykInputProfImportFactory(CmykProfileType cmykProfileType)
        {
            _cmykProfileType = cmykProfileType;
            this.Title = ApplicationStrings.cmykInputProfImport_tilte;
            this.Width = 800;
            this.Height = 700;
        }

        /// <summary>
        /// ポータビリティモジュールウィンドウの表示
        /// </summary>
        /// <param name="callerback">
        /// 任意の状態でウィンドウを閉じる際に呼び出されるコールバック<br/>
        /// -閉じられた時の動作が Commit() の場合<br/>
        /// ポータビリティモジュールが実行する<br/>
        /// コールバックでは状態 "Commit" で呼び出される<br/>
        /// -閉じられた時の動作が Cancel() の場合、もしくは Commit() に失敗した場合<br/>
        /// コールバックで状態 "Cancel" で呼び出される
        /// </param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // 最大起動数を確認し、起動可能かどうかを判断する
            if (StartOpening())
            {
                // A true result from StartOpening ends the call here, before any model is created
                // or loaded.
                return;
            }
            CmykInputProfImportModel model = new CmykInputProfImportModel(this, _cmykProfileType);

            // データベースノードへの実コンテキストの取得
            model.Load(result =>
            {
                if (result)
                {
                    CmykInputProfImportVM vm = new CmykInputProfImportVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}

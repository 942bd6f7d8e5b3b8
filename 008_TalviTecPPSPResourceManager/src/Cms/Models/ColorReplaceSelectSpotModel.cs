/*
 * Backs the dialog for picking a spot colour for colour replacement. Load does no work, and Apply
 * reads the chosen entry from the SpotColorManagerVM that ColorReplaceSelectSpotView sets as its
 * DataContext. On success, Apply gives the spot name and preview colour to the factory as a
 * PropDict, removes the remote refresh handler and completes with true. With no selection, Apply
 * completes with false. When the model is opened from the job property path, names holding '=' or
 * ',' also complete with false.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.ResourceManager.Cms;
    using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms.Views;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.PrintService;
    using System;
    using System.Diagnostics.CodeAnalysis;

    public class ColorReplaceSelectSpotModel : TalviTec.PPSP.Framework.Models.PropsDialogModel
    {       
        // 等号文字列
        private const string EQUAL_MARK_CHAR = "=";

        // カンマ文字列
        private const string COMMA_CHAR = ",";

        //工程表のStartingPointに呼ばれている事を識別する
        private bool _isFromJobPorperty;

        /// <summary>
        /// Backing field for the factory property. Apply reaches both the dialog view and the
        /// result props through it.
        /// </summary>
        private ColorReplaceSelectSpotFactory _factory;

        /// <summary>
        /// Initializes a new instance of the ColorReplaceSelectSpotModel class.
        /// </summary>
        public ColorReplaceSelectSpotModel(ColorReplaceSelectSpotFactory factory, bool isFromJobPorperty=false)
        {
            this.factory = factory;
            // Defaults to false, so only callers that pass true get the '=' and ',' check in
            // Apply.
            _isFromJobPorperty = isFromJobPorperty;
        }

        public ColorReplaceSelectSpotFactory factory
        {
            get
            {
                return this._factory;
            }
          set
            {
                this._factory = value;
            }

        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
           // Nothing is fetched, so the load always reports success at once and synchronously.
           completed.Invoke(true);
        }

        /// <summary>
        /// 適用.
        /// </summary>
        /// <param name="completed">適用完了処理</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void Apply(Action<bool> completed)
        {
            // 仲介者を取得
            ColorReplaceSelectSpotView queueview = ((ColorReplaceSelectSpotView)factory.DialogView.DialogContent);

            // kanri model , 
            var userselectedspotinfo =
                                     ((SpotColorManagerVM)queueview.DataContext).SelectedListItem;

            // SelectedListItem is null when nothing is chosen in the list, which leads to the else
            // branch.
            if (userselectedspotinfo != null)
            {
                // 工程表から呼ばれている　且つ　SpotName　に　=　と　,　が含まれている
                if (_isFromJobPorperty && !this.CheckSpotNameNoEqualComma((userselectedspotinfo as SpotColorListItemModel).SpotColorName))
                {
                    // Outside the job property path this check is skipped, so names with '=' or
                    // ',' are accepted there.
                    AsyncMessage.ShowWarningMessage(null,
                                                AsyncMessageButton.OK_BTN,
                                                "bothColorPrint_equalComma_warning");
                    
                    //SpotCOlorManagerの値を参照しても意味が無い為OK抜け出来ない様にする
                    completed.Invoke(false);
                    return;
                }

                // ジョブ情報ディクショナリー生成.
                PropDict dict = new TalviTec.PPSP.PrintService.PropDict();
                // The result keys are "SpotName" and "PreviewColor". They take the entry's
                // SpotColorName and SpotColorCMYK strings unchanged.
                dict.Add<string>("SpotName", (userselectedspotinfo as SpotColorListItemModel).SpotColorName);
                dict.Add<string>("PreviewColor", (userselectedspotinfo as SpotColorListItemModel).SpotColorCMYK);
                

                // The props are stored on the factory before the refresh handler is removed and
                // before completion, so they are in place when the dialog closes.
                factory.SetFactoryProps(null, dict);

                // リモートイベントの登録を削除する
                ServiceLocator.Event.RemoveEventHandler("SColor_LogIn_Refresh", ((SpotColorManagerVM)queueview.DataContext).SColorListRefresh);

                // ダイアログを閉じる
                completed.Invoke(true);
            }
            else
            {
                // ユーザー選択無しの場合 注意勧告終了してください。
                AsyncMessage.ShowErrorMessage(null, "colorReplaceSelectSpot_Select_failed");

                // The "SColor_LogIn_Refresh" handler is removed only on the success path. On this
                // branch and on the name-check failure it stays registered.
                completed.Invoke(false);
            }
        }

        /// <summary>
        /// spot_nameに'='と','が含まれているかをチェック
        /// </summary>
        /// <param name="spotName">渡されるスポット名</param>
        /// <returns>bool' true＝'='も','も含まれません'</returns>
        private bool CheckSpotNameNoEqualComma(string spotName)
        {
            // Each character is checked separately. For example, "A=B" returns false at the first
            // test, "Red,1" returns false at the second, and "Cyan" reaches true.
            if (spotName.Contains(EQUAL_MARK_CHAR))
            {
                return false;
            }
            if (spotName.Contains(COMMA_CHAR))
            {
                return false;
            }

            return true;
        }
    }
}

using System;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.Framework.ResourceSet;
namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 名前を付けて保存
    /// </summary>
    public class UserTrcCopyFactory : DialogFactory<UserTrcCopyModel, UserTrcCopyVM, UserTrcCopyView>
    {
        /// <summary>
        /// ダイアログ用サイズ
        /// </summary>
        private const int DIALOG_HEIGHT = 250;
        private const int DIALOG_WIDTH = 400;



        /// <summary>
        /// This becomes true only when SetJobPropRecSetName is called.
        /// </summary>
        private bool _isJobProp = false;

        public UserTrcModel TrcModel { get; set; }
        public UserTrcPropModel PropModel { get; set; }


        /// <summary>
        /// プロファイル名
        /// </summary>
        private string _profileName = string.Empty;
        /// <summary>
        /// コメント
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// By default this is the resource set currently selected in the manager. It is read when
        /// the factory is constructed.
        /// </summary>
        private string _strRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserTrcCopyFactory(string profileName, string comment, UserTrcPropModel trcpropmodel)
        {
            this.Height = DIALOG_HEIGHT;
            this.Width = DIALOG_WIDTH;
            this.Title = Messages.ApplicationStrings.UserTrcProp_SaveAtOtherName_Button;
            _profileName = profileName;
            _comment = comment;
            this.PropModel = trcpropmodel;
        }

        /// <summary>
        /// コールバック付きダイアログ表示
        /// </summary>
        /// <param name="callerback">コールバック処理</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, the method returns at once and no model or dialog is
            // created.
            if (StartOpening())
            {
                return;
            }
            UserTrcCopyModel model = new UserTrcCopyModel(_profileName, _comment, this, this.PropModel);

            // The job-property resource set is passed to the model only when a caller asked for
            // it. Otherwise the model keeps its own defaults.
            if (this._isJobProp)
            {
                model.IsJobProp = this._isJobProp;
                model.JobPropResourceSet = this._strRecSetName;
            }
            model.Load((result) =>
            {
                if (result)
                {
                    UserTrcCopyVM vm = new UserTrcCopyVM(model);
                    base.CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // On a failed load, CancelOpening is called after StartOpening, so the opening
                    // state is released even though no dialog was created.
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// ジョブプロパティからの名称変更保存のとき、
        /// プロファイル名として使用するレソースセット名
        /// を別途指定する。この呼び出しをしない場合は、
        /// マネージャのリソースセット名を使用する
        /// </summary>
        /// <param name="strRecSetName"></param>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            // Call this before ShowDialog. ShowDialog copies these values into the model, so a
            // later call does not affect a model that already exists.
            this._strRecSetName = strRecSetName;
            this._isJobProp = true;
        }

        /// <summary>
        /// Show dialog
        /// </summary>
        public override void ShowDialog()
        {

            if (this.StartOpening())
            {
                return;
            }
        }
    }
}

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    // -----------------------------------------------------------------------
    /// <summary>
    /// 動的出力プロファイル作成 - 進捗状況表示ダイアログの VM
    /// </summary>
    // -----------------------------------------------------------------------
    public class OutputCreationProgressVM : PropsDialogViewModel<OutputCreationProgressModel>
    {
        // -------------------------------------------------------------------
        #region - Properties -
        // -------------------------------------------------------------------

        private OutputCreationProgressModel _model;
        /// <summary>プロファイル名</summary>
        public string ProfileName
        {
            get { return Model.ProfileName; }
            set { Model.ProfileName = value; }
        }

        /// <summary>進捗ステータス文字列</summary>
        public string StepValueView
        {
            get { return Model.StepValueView; }
            set { Model.StepValueView = value; }
        }

        /// <summary>進捗ステータスの値</summary>
        public uint StepValue
        {
            get { return Model.StepValue; }
            set { Model.StepValue = value; }
        }

        /// <summary>進捗ステ―タスの最大値</summary>
        public uint MaxStepValue
        {
            get { return Model.MaxStepValue; }
            set { Model.MaxStepValue = value; }
        }

        /// <summary>プログレスバー文字列</summary>
        public string ProgressValueView
        {
            get { return Model.ProgressValueView; }
            set { Model.ProgressValueView = value; }
        }

        /// <summary>プログレスバーの値</summary>
        public uint ProgressValue
        {
            get { return Model.ProgressValue; }
            set { Model.ProgressValue = value; }
        }

        /// <summary>プログレスバーの最大値</summary>
        public uint MaxProgressValue
        {
            get { return Model.MaxProgressValue; }
            set { Model.MaxProgressValue = value; }
        }

        #endregion

        // -------------------------------------------------------------------
        #region - Constructor -
        // -------------------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">
        /// 進捗情報
        /// </param>
        public OutputCreationProgressVM(OutputCreationProgressModel model)
            : base(model)
        {
            // The same model instance is kept here and also given to the base class, because
            // Cancel needs the IDs and factory that live on it.
            _model = model;
        }

        #endregion

        // -------------------------------------------------------------------
        // -------------------------------------------------------------------

        /// <summary>
        /// 動的出力プロファイル作成処理中止
        /// </summary>
        /// <param name="completed">処理完了通知のコールバック</param>
        public override void Cancel(Action<bool> completed)
        {
            // 処理中止Prop生成
            PropDict ps_req = new PropDict();
            // The cancel request names the job by IotId and TicketId, both taken from the model.
            ps_req.Add<uint>("IotId", _model.IotId);
            ps_req.Add<uint>("TicketId", _model.TickedId);

            // V-API処理中止要求
            ResourceProxy.CancelCreateOutputProfile(ps_req, (result) =>
            {
                // The dialog is told it has finished with true whatever the cancel result, so it
                // closes even when the cancellation fails. The outcome is then reported only
                // through the factory status.
                completed.Invoke(true);
                PROGRESS_STATUS status;
                if (result == ResourceResult.OK)
                {
                    // 動的出力プロファイル作成処理のキャンセル完了
                    status = PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL;
                }
                else
                {
                    // 動的出力プロファイル作成処理のキャンセル失敗
                    status = PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL_FAIL;
                }
                // The final cancel status is passed to the factory together with an empty string.
                _model._factory.SetFactoryProps(string.Empty, status);
            });
        }
    }
}

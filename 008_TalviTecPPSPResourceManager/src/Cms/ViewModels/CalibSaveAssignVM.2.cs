/*
 * View model of the calibration save dialog. It passes condition name, file name, comment, tray
 * check flag, factory and file-name editability straight through to CalibSaveAssignModel.
 * BoolClose records that Cancel has run. Cancel sets it, reports completion and then clears the
 * factory's props. WindowClose clears the props only while BoolClose is still false, so a close
 * that bypasses Cancel still resets the factory.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// CalibSaveAssignVMを定義します。
    /// </summary>
    public class CalibSaveAssignVM : PropsDialogViewModel<CalibSaveAssignModel>
    {
        /// <summary>
        /// The constructor replaces this initial instance with the passed model, so every property
        /// acts on the caller's model.
        /// </summary>
        private CalibSaveAssignModel _model = new CalibSaveAssignModel();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        public CalibSaveAssignVM(CalibSaveAssignModel model) : base(model)
        {
            _model = model;
        }
		
        /// <summary>
        /// 条件名
        /// </summary>
        public string Condition
        {
            get { return _model.Condition; }
            set { _model.Condition = value; }
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get { return _model.FileName; }
            set { _model.FileName = value; }
        }

        /// <summary>
        /// ファイル説明
        /// </summary>
        public string FileComment
        {
            get { return _model.FileComment; }
            set { _model.FileComment = value; }
        }

        /// <summary>
        /// トレーチェックの有無
        /// </summary>
        public bool TrayCheck
        {
            get { return _model.TrayCheck; }
            set { _model.TrayCheck = value; }
        }

        /// <summary>
        /// 画面を表示するFactory
        /// </summary>
        public CalibSaveAssignFactory Factory
        {
            get { return _model.Factory; }
            set { _model.Factory = value; }
        }

        /// <summary>
        /// 画面を閉じる使われる判断変数
        /// </summary>
        public bool BoolClose
        {
            get { return _model.BoolClose; }
            set { _model.BoolClose = value; }
        }

        /// <summary>
        /// ファイル名を変更可能かどうか判断する
        /// </summary>
        public bool IsFileNameEnable
        {
            get { return _model.IsFileNameEnable; }
            set { _model.IsFileNameEnable = value; }
        }


        /// <summary>
        /// キャンセル時のイベント
        /// </summary>
        /// <param name="completed">キャンセル時のイベント</param>
        public override void Cancel(System.Action<bool> completed)
        {
            // Set before anything else, so a later WindowClose sees it and does not clear the
            // factory props a second time.
            BoolClose = true;
            completed(true);
            // The props are cleared only after the completed callback has run.
            _model.Factory.SetFactoryProps(null,null);
        }


        /// <summary>
        /// ウィンドウを閉じるのイベント
        /// </summary>
        /// <param name="sender">イベントの関係</param>
        /// <param name="e">イベントの関係</param>
        public void WindowClose(object sender,System.EventArgs e)
        {
            // BoolClose is false when Cancel has not run and no other code has set it, so the
            // factory props are cleared here instead.
            if (!BoolClose)
            {
                _model.Factory.SetFactoryProps(null,null);
            }
        }
    }
}

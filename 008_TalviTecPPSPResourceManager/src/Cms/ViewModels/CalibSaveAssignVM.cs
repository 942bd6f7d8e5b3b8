using System;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// キャリブレーションチャート保存アサインView Model class
    /// </summary>
    public class CalibSaveAssignVM : PropsDialogViewModel<CalibSaveAssignModel>
    {
        /// <summary>
        /// CalibrationChartSaveViewModel
        /// </summary>
        /// <param name="model">Model</param>
        public CalibSaveAssignVM(CalibSaveAssignModel model)
            : base(model)
        {
            // This replaces the field's default instance with the model passed in.
            _model = model;
        }
        /// <summary>
        /// アサインモデル
        /// </summary>
        CalibSaveAssignModel _model = new CalibSaveAssignModel();

        /// <summary>
        /// 用紙トレイ名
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
        /// コメント
        /// </summary>
        public string FileComment
        {
            get { return _model.FileComment; }
            set { _model.FileComment = value; }
        }

        /// <summary>
        /// 展開するかのチェック
        /// </summary>
        public bool TrayCheck
        {
            get { return _model.TrayCheck; }
            set { _model.TrayCheck = value; }
        }

        /// <summary>
        /// ファクトリー
        /// </summary>
        public CalibSaveAssignFactory Factory
        {
            get { return _model.Factory; }
            set { _model.Factory = value; }
        }

        /// <summary>
        /// 閉じる処理をスキップ
        /// </summary>
        public bool BoolClose
        {
            get { return _model.BoolClose; }
            set { _model.BoolClose = value; }
        }

        /// <summary>
        /// ラジオボタンが押されて(trueに)なった時にファイル名が入力できるかどうか
        /// </summary>
        public bool IsFileNameEnable
        {
            get { return _model.IsFileNameEnable; }
            set { _model.IsFileNameEnable = value; }
        }
        /// <summary>
        /// IsFileNameEnableが切り替わるときにDescript.XAMLに反映する
        /// </summary>
        [DependentProperty("IsFileNameEnable")]
        public String SaveDescription
        {

            get
            {
                if (this.IsFileNameEnable)
                {
                    return ApplicationStrings.calibSaveAssignView_updateComment_lbl;
                }
                else
                {
                    return ApplicationStrings.calibSaveAssignView_fileNameClick_lbl;
                }
            }

        }
        /// <summary>
        /// キャンセル時に元の値に戻す
        /// </summary>
        /// <param name="completed"></param>
        public override void Cancel(Action<bool> completed)
        {
            BoolClose = true;
            completed.Invoke(true);
            _model.Factory.SetFactoryProps(null, null);
        }
        /// <summary>
        /// 閉じる時赤枠を消す
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public void WindowClose(object sender, EventArgs e)
        {
            if (!BoolClose)
            {
                _model.Factory.SetFactoryProps(null, null);
            }

        }
    }
}

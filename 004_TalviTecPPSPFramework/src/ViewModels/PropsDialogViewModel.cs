/*
 * Adapts a property-dialog model to the dialog view-model contract. Modified, Apply and Load
 * forward to the model. Every PropertyChanged the model raises is re-raised here under the same
 * name, so bindings to the view model refresh. Reset discards the model's edits and reports
 * success at once, and Cancel only reports success.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using PS = TalviTec.PPSP.Services;
using System.ComponentModel;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using UPRT = TalviTec.PPSP.Services.UPRTStructuresEnum;
namespace TalviTec.PPSP.Framework.ViewModels
{
    public class PropsDialogViewModel<TPropsDialogModel> : DialogViewModel
        where TPropsDialogModel : PropsDialogModel
    {
        private TPropsDialogModel _model;

        public PropsDialogViewModel(TPropsDialogModel model)
        {
            Model = model;
        }

        public TPropsDialogModel Model
        {
            get { return _model; }
            // The handler is detached from the previous model before it is attached to the new
            // one, so a replaced model no longer raises changes here. Null is accepted and leaves
            // nothing attached.
            set
            {
                if(_model != null)
                {
                    _model.PropertyChanged -= _model_PropertyChanged;
                }
                _model = value;
                if (_model != null)
                {
                    _model.PropertyChanged += _model_PropertyChanged;
                }
            }
        }

        private void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null or empty name means all properties changed; it is passed on as null so
            // listeners refresh every binding.
            if (string.IsNullOrEmpty(e.PropertyName))
            {
                OnPropertyChanged(null);
            }
            else
            {
                OnPropertyChanged(e.PropertyName);
            }
        }

        /// <summary>
        /// 印刷ダイアログかどうか
        /// </summary>
        public bool IsPrintDialog { get; set; }

        #region パブリック操作

        /// <summary>
        /// 修正済みかどうかを返す。
        /// </summary>
        public override bool Modified
        {
            // Needs a non-null Model, as do Apply, Reset and Load.
            get { return _model.Modified; }
        }

        /// <summary>
        /// 修正内容をモデルへ反映後、モデルから最新の値を読み込む。
        /// </summary>
        /// <param name="completed">反映が完了した後に、最新の値を読み込み終わった際に呼び出される関数。</param>
        public override void Apply(Action<bool> completed)
        {
            // completed must be non-null; it receives the model's success flag once the apply and
            // reload finish.
            _model.Apply(result=>completed(result));
        }

        /// <summary>
        /// 修正内容を破棄した後、モデルから最新の値を読み込む。
        /// </summary>
        /// <param name="completed">読込が終わった際に呼び出される関数</param>
        public override void Reset(Action<bool> completed)
        {
            // The model reset is synchronous, so completed is called immediately with true and
            // there is no failure path.
            _model.Reset();
            completed(true);
        }

        /// <summary>
        /// 画面を閉じる。
        /// </summary>
        /// <param name="completed"></param>
        public override void Cancel(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// モデルから最新の値を読み込む。
        /// </summary>
        /// <param name="completed">読込が終わった際に呼び出される関数</param>
        public void Load(Action<bool> completed)
        {
            _model.Load(result => completed(result));
        }
        
        #endregion
    }

}

using System;
using System.Threading;

using System.Windows;

using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using PortabilityHelper = TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.Foundation;
using System.Runtime.CompilerServices;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.ResourceManager.PPSP.Cms;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class CalibProgressVM : PropsDialogViewModel<CalibProgressModel>
    {
        private CalibProgressModel _model ;

        private TalviTec.ResourceManager.PPSP.Cms.CalibProgressFactory _factory;


        private Models.PROGRESS_TYPE _startSource;

        
        public CalibProgressVM(CalibProgressModel model, TalviTec.ResourceManager.PPSP.Cms.CalibProgressFactory factory, TalviTec.PPSP.ResourceManager.Cms.Models.PROGRESS_TYPE startSource = Models.PROGRESS_TYPE.CREATION_PRINT)
            : base(model)
        {
            _model = model;
            _factory = factory;
            _startSource = startSource;
        }
        

        #region プロパティ
        // FWA生成（印刷）・ACS生成（印刷）工程進捗状態表示用プロパティ
        public uint CurrentCount
        {
            get { return _model.CurrentCount; }
            set { _model.CurrentCount = value; }
        }

        public uint TotalCount
        {
            get { return _model.TotalCount; }
            set { _model.TotalCount = value; }
        }
        public uint IotId
        {
            get { return _model.IotId; }
            set { _model.IotId = value; }
        }

        // FWA生成結果、ACS生成結果工程進捗状態表示用プロパティ
        public uint JobId
        {
            get { return _model.JobId; }
            set
            {
                _model.JobId = value;
                OnPropertyChanged("JobId");
            }
        }

        public string ProgressMes
        {
            get { return _model.ProgressMes; }
            set { _model.ProgressMes = value; }
        }
        #endregion プロパティ

        // 閉じるボタン押下時の動作

        /// <summary>
        /// 進捗ウィンドウを閉じる処理
        /// </summary>
        public void PrintWindowClose(object sender, EventArgs e)
        {
            // Only the two result-polling progress types own a running timer; it is stopped before
            // any cancel.
            switch (_startSource)
            {
                case Models.PROGRESS_TYPE.FWACREATION_CREATRESULT:
                    _model.Timer.Stop();
                    break;

                case Models.PROGRESS_TYPE.ACQSCREATION_CREATRESULT:
                    _model.Timer.Stop();
                    break;
            }

            // Cancel sets IsAutoWindowClose first, so closing after Cancel does not send a second
            // cancel request; the close-time result is ignored.
            if(!_model.IsAutoWindowClose)
            {
                _model.Cancel((result) => { }); 
            }

        }

        /// <summary>
        /// Sets the flag before the model's cancel so that the window close which follows is not
        /// treated as a user cancel.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            _model.IsAutoWindowClose = true;
            _model.Cancel((bool Res) =>
            {
                completed(Res);
                
            }
                );

        }
    }
}

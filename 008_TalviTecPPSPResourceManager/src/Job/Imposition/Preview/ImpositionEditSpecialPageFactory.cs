using System;
using System.Collections.Generic;

using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using System.Windows;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview
{
    /// <summary>
    /// This factory builds the dialog for inserting a blank sheet or changing paper on the selected
    /// physical pages.
    /// </summary>
    public class ImpositionEditSpecialPageFactory : DialogFactory<ImpositionEditSpecialPageModel,
                                            ImpositionEditSpecialPageViewModel,
                                            ImpositionEditSpecialPageView>
    {
        #region フィールド
        private ImpositionEditSpecialPageModel.ImpositionSpecialPageType _type;
        private List<int>   _pageNo;
        private Dictionary<int, PhysicalPagePreviewModel> _selectedItemInfo;
        private uint _jobId;
        private bool _isDuplex;
        private List<string> _pageRange;

        public ImpositionEditSpecialPageModel _model;
        public ImpositionEditSpecialPageViewModel _viewmodel;

        private bool _isNew;

        #endregion

        /// <summary>
        ///                  コンストラクター
        /// </summary>
        /// <param name="type">特殊ページの種類</param>
        /// <param name="jobid">JOBID</param>
        /// <param name="pageNo">選択情報</param>
        /// <returns>なし</returns>
        public ImpositionEditSpecialPageFactory(ImpositionEditSpecialPageModel.ImpositionSpecialPageType type,
                                                uint jobid,
                                                List<int> pageNo,
                                                Dictionary<int, PhysicalPagePreviewModel> selectedItemInfo,
                                                   bool isDuplex,
                                                List<string> pageRange,
                                                bool isNew)
            : base()
        {
            // The button set value 9 is also used by SpotColorHalftoneTargetFactory.
            this.Buttons = 9;
            this.Width = 320;

            _type = type;
            _jobId = jobid;
            _pageNo = pageNo;
            _selectedItemInfo = selectedItemInfo;
            _isDuplex = isDuplex;

            _pageRange = pageRange;

            _isNew = isNew;
            _model = new ImpositionEditSpecialPageModel(_type, _jobId, _pageNo, _selectedItemInfo, _isDuplex, _pageRange, _isNew);

            // Any type other than INSERT_BLANK gets the change-paper title.
            if (type == ImpositionEditSpecialPageModel.ImpositionSpecialPageType.InsertSheet)
            {
                Title = ApplicationStrings.ImpositionInsertBlankSheet_title;
            }
            else
            {
                Title = ApplicationStrings.ImpositionChangePaper_title;
            }
        }


        #region ファクトリ

        public override void ShowDialog()
        {
            ShowDialog(delegate { });
        }

        public void ShowDialog(Action<bool> onClosed)
        {
            // The view model and view are created only after the model loads. A failed load shows
            // an error, and neither the view nor onClosed runs.
            _model.Load(delegate(bool result)
                {
                    if (result)
                    {
                        _viewmodel = new ImpositionEditSpecialPageViewModel(_model);

                        // The callback receives true only when the dialog result is set and true,
                        // so a closed or cancelled dialog reports false.
                        this.CloseHandler += (s, e) => onClosed.Invoke(this.DialogView.DialogResult.HasValue && this.DialogView.DialogResult.Value);

                        this.CreateDialogView(_viewmodel);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(/*NotifyEventHandler*/null, "serviceCall_error");
                    }
                }
             );
        }


        /// <summary>
        /// These lists are read from the model, so they reflect the edits only after the dialog has
        /// been applied.
        /// </summary>
        public List<PropDict> GetModifyDictList()
        {
            return _model.GetModifyDictList();
        }

        public List<PropDict> GetOriginalDictList()
        {
            return _model.GetOriginalDictList();
        }

        #endregion


        public ImpositionEditSpecialPageFactory(ImpositionEditSpecialPageModel.ImpositionSpecialPageType type, uint jobid, int pageNo, bool isDuplex, string pageRange)
        {
            Buttons = (int)(DialogViewButtons.OKCancel | DialogViewButtons.Help);
            Width = 320;
            _type = type;
            _jobId = jobid;
            _pageNo = new List<int> { pageNo };
            _isDuplex = isDuplex;
            _pageRange = new List<string> { pageRange };
            _model = new ImpositionEditSpecialPageModel(_type, _jobId, pageNo, _isDuplex, pageRange);
            // Blank-sheet insertion gets a 300-high dialog; every other type, including paper
            // change, gets 210.
            if (type == ImpositionEditSpecialPageModel.ImpositionSpecialPageType.InsertSheet)
            {
                Height = 300;
                Title = ApplicationStrings.ImpositionInsertBlankSheet_title;
            }
            else
            {
                Height = 210;
                Title = ApplicationStrings.ImpositionChangePaper_title;
            }
        }
        public PropDict GetModifyDict()
        {
            return _model.GetModifyDict();
        }
        public PropDict GetOriginalDict()
        {
            return _model.GetOriginalDict();
        }
    }
}

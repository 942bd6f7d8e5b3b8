/*
 * Runs the PDF preflight resource list screen. It wraps the model's resource list in a collection
 * filtered by keyword and opens the property and set dialogs for the list commands. It also
 * forwards the set and list bindings to PDFPreflightModel, which holds every value. Edit, delete,
 * save, load and redisplay all work through a PDFPreflightProps dialog built for the currently
 * selected list item and the model. Choosing a different set through JobRecSetValue reloads the
 * resource list straight away.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class PDFPreflightVM : SettingCommonVM
    {
        #region プロパティ
        PDFPreflightProps propDlg = null;          // プロパティダイアログ
        PDFPreflightDlg recsetDlg = null;          // RecSetダイアログ
        PDFPreflightModel _pdfModel;

        /// <summary>
        /// The list the view shows instead of the raw resource list; the private setter leaves the
        /// constructor as the only place that supplies it.
        /// </summary>
        public FilteredCollection<PDFPreflightItemModel> FilteredList
        {
            get;
            private set;
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">Model</param>     
        public PDFPreflightVM(PDFPreflightModel model)
            : base(model)
        {
            _pdfModel = model;
            // The filter wraps the jobRecList instance the model holds when this constructor runs.
            this.FilteredList = new FilteredCollection<PDFPreflightItemModel>(this.jobRecList);
            this.FilteredList.FilterAction = (item, kwd) =>
            {
                // An item matches when the keyword is null or empty, or when it appears anywhere
                // in the name or the comment, ignoring case under the current culture. For
                // example, "cmyk" matches a name "Check CMYK" but not "RGB only".
                return ((string.IsNullOrEmpty(kwd)) ||
                        (item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1) ||
                        (item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1));
            };
        }

        /// <summary>
        /// 検索条件文字列のセット
        /// </summary>
        public override void SetSearchKeyword(string keyword)
        {
            // The keyword goes to the filtered list, where the FilterAction set in the constructor
            // tests each item against it.
            this.FilteredList.SearchKeyword = keyword;
        }

        #region コマンド実装
        /// <summary>
        /// Edit　ダイアログ起動
        /// </summary>
        public override void EditCommandExecute(object parameter)
        {
            // While propDlg is null, a new dialog is built around the item selected at the moment
            // of the command. The same pattern is used by the four commands below.
            var dlg = propDlg ?? new PDFPreflightProps(_pdfModel.JobRscListSelect, _pdfModel);
            dlg.ShowEdit();
        }
        /// <summary>
        /// Delete　ダイアログ起動
        /// </summary>
        public override void DeleteCommandExecute(object parameter)
        {
            var dlg = propDlg ?? new PDFPreflightProps(_pdfModel.JobRscListSelect, _pdfModel);
            dlg.ShowDelete();
        }
        /// <summary>
        /// Save　ダイアログ起動
        /// </summary>
        public override void SaveCommandExecute(object parameter)
        {
            var dlg = propDlg ?? new PDFPreflightProps(_pdfModel.JobRscListSelect, _pdfModel);
            dlg.ShowSave();
        }
        /// <summary>
        /// Load　ダイアログ起動
        /// </summary>
        public override void LoadCommandExecute(object parameter)
        {
            var dlg = propDlg ?? new PDFPreflightProps(_pdfModel.JobRscListSelect, _pdfModel);
            dlg.ShowLoad();
        }
        /// <summary>
        /// Redisp　ダイアログ起動
        /// </summary>
        public override void RedispCommandExecute(object parameter)
        {
            var dlg = propDlg ?? new PDFPreflightProps(_pdfModel.JobRscListSelect, _pdfModel);
            dlg.ReDisplay();
        }
        /// <summary>
        /// RecSetEdit　ダイアログ起動
        /// </summary>
        public override void RecSetEditCommandExecute(object parameter)
        {
            // The set dialog is given no list item, only the model.
            var dlg = recsetDlg ?? new PDFPreflightDlg(null, _pdfModel);
            dlg.ShowRecSet();
        }
        #endregion

        // View 用のプロパティ定義(Begin)
        #region [プロパティ定義]
        public string JobRecSetName
        {
            get { return _pdfModel.JobRecSetName; }
            set
            {
                _pdfModel.JobRecSetName = value;
            }
        }
        public string JobRecSetMemo
        {
            get { return _pdfModel.JobRecSetMemo; }
            set
            {
                _pdfModel.JobRecSetMemo = value;
            }
        }


        /// <summary>
        /// No setter, so the view can read the set collection but cannot replace it.
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get { return _pdfModel.jobRecSet; }
        }

        public JobResourceSetItemModel JobRecSetValue
        {
            get { return _pdfModel.JobRecSetSelect; }
            set
            {
                _pdfModel.JobRecSetSelect = value;

                // The selection is stored first, then the resource list is refreshed, so the
                // refresh works from the newly chosen set.
                _pdfModel.JobResourceListRefresh();     // リフレッシュ
            }
        }
        public int JobRecSetIndex
        {
            set
            {
                _pdfModel.JobRecSetIndex = value;

                // This is the only setter in the class that raises a notification; the others
                // write to the model without one.
                this.OnPropertyChanged("JobRecSetIndex");
            }

            get
            {
                return _pdfModel.JobRecSetIndex;
            }
        }
        public PDFPreflightListModel jobRecList
        {
            get { return _pdfModel.jobRecList; }
            set
            {
                _pdfModel.jobRecList = value;
            }
        }


        /// <summary>
        /// JobRecList名称
        /// </summary>
        public string JobRecListName
        {
            get { return _pdfModel.JobRecListName; }
            set
            {
                _pdfModel.JobRecListName = value;
            }
        }

        /// <summary>
        /// JobRecListリスト表示Comment
        /// </summary>
        public string JobRecListComment
        {
            get { return _pdfModel.JobRecListComment; }
            set
            {
                _pdfModel.JobRecListComment = value;
            }
        }

        public PDFPreflightItemModel JobRscListSelect
        {
            get { return _pdfModel.JobRscListSelect; }
            set
            {
                _pdfModel.JobRscListSelect = value;
            }
        }
        public int JobRecListIndex
        {
            get { return _pdfModel.JobRecListIndex; }
            set
            {
                _pdfModel.JobRecListIndex = value;
            }
        }

        /// <summary>
        /// The count comes from the model already formatted as a string.
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                return _pdfModel.JobRecListCount;
            }
        }
        #endregion
    }

}

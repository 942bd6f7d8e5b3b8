/*
 * CMYK 入力プロファイル一覧 (測色ファイルと ICC プロファイルの 2 タブ) の ViewModel。
 * 一覧と選択は CmykInputProfileModel が持ち、ここはタブの切り替え、一覧の絞り込み、
 * 選択の通知とプロパティダイアログの表示を受け持つ。
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Exposes the model's two lists, each wrapped in a FilteredCollection, and keeps
    /// Model.SelectedItem in step with whichever tab or list changed last.
    /// </summary>
    public class CmykInputProfileVM : PropsDialogViewModel<CmykInputProfileModel>
    {
        private int _tabSelectedIndex;

        public CmykInputProfileVM(CmykInputProfileModel model)
            : base(model)
        {
            // Both wrappers use the same static Filter, so one keyword rule applies to both tabs.
            ColorimetryFilteredList = new FilteredCollection<ProFileItemModel>(model.CollectionColorimetry);
            ColorimetryFilteredList.FilterAction = Filter;
            IccFilteredList = new FilteredCollection<ProFileItemModel>(model.CollectionIcc);
            IccFilteredList.FilterAction = Filter;
        }

        /// <summary>
        /// 0: 測色ファイル, 1: ICC プロファイル
        /// </summary>
        public int TabSelectedIndex
        {
            get { return _tabSelectedIndex; }
            set
            {
                // Any index other than 0 picks the ICC selection.
                _tabSelectedIndex = value;
                // Apply は Model.SelectedItem を読むので、表示中のタブの選択をそこへ渡す。
                Model.SelectedItem = value == 0 ? SelectedItemColorimetry : SelectedItemICC;
                OnPropertyChanged("TabSelectedIndex");
            }
        }

        public ObservableCollection<ProFileItemModel> CollectionColorimetry
        {
            get { return Model.CollectionColorimetry; }
        }

        public ObservableCollection<ProFileItemModel> CollectionIcc
        {
            get { return Model.CollectionIcc; }
        }

        public FilteredCollection<ProFileItemModel> ColorimetryFilteredList { get; private set; }

        public FilteredCollection<ProFileItemModel> IccFilteredList { get; private set; }

        /// <summary>
        /// Reads and writes Model.SelectedItems directly.
        /// </summary>
        public IList SelectedItemsICC
        {
            get { return Model.SelectedItems; }
            set { Model.SelectedItems = value; }
        }

        /// <summary>
        /// A null or empty keyword matches every item. Otherwise the keyword must appear in Name
        /// or, when present, in Comment, compared case-insensitively in the current culture, so
        /// fogra matches FOGRA39.
        /// </summary>
        private static bool Filter(ProFileItemModel item, string kwd)
        {
            return string.IsNullOrEmpty(kwd) ||
                item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                (item.Comment != null && item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1);
        }

        public ItemModel SelectedItemColorimetry
        {
            get { return Model.SelectedItemColorimetry; }
            set
            {
                Model.SelectedItemColorimetry = value;
                // This overwrites Model.SelectedItem even when the other tab is showing, so the
                // last selection set wins until TabSelectedIndex is set again.
                Model.SelectedItem = value;
                OnPropertyChanged("SelectedItemColorimetry");
            }
        }

        public ItemModel SelectedItemICC
        {
            get { return Model.SelectedItemICC; }
            set
            {
                Model.SelectedItemICC = value;
                // Same rule as the colorimetry setter: Model.SelectedItem follows the list that
                // changed last.
                Model.SelectedItem = value;
                OnPropertyChanged("SelectedItemICC");
            }
        }

        /// <summary>
        /// Starts with an empty delegate, so invoking it never meets a null handler.
        /// </summary>
        public event EventHandler<Job.Imposition.LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = new EventHandler<Job.Imposition.LayoutItemOrderChangedEventArgs>(delegate { });

        /// <summary>
        /// 選択中のタブの選択項目のプロパティダイアログを開き、閉じたら一覧を読み直す。
        /// </summary>
        public void ShowPropDialog()
        {
            // The item comes from the tab being shown. A null selection, or one that is not a
            // ProFileItemModel, ends the call.
            var item = (TabSelectedIndex == 0 ? SelectedItemColorimetry : SelectedItemICC) as ProFileItemModel;
            if (item == null)
            {
                return;
            }
            CmykInputPropertiesFactory frm = new CmykInputPropertiesFactory(item);
            frm.ShowDialog(delegate (string result, object dict)
            {
                // Runs whatever result the dialog returns and reloads through Model.Load; the
                // outcome of that load is ignored.
                Model.Load(delegate (bool completed) { });
            });
        }
    }
}

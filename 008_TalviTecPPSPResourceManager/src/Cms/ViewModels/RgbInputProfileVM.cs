/*
 * RGB 入力プロファイル一覧 (ICC プロファイル) の ViewModel。
 * 一覧と選択は RgbInputProfileModel が持ち、ここは一覧の絞り込み、
 * 選択の通知とプロパティダイアログの表示を受け持つ。
 */
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class RgbInputProfileVM : PropsDialogViewModel<RgbInputProfileModel>
    {
        public RgbInputProfileVM(RgbInputProfileModel model)
            : base(model)
        {
            // FilteredList wraps the model's IccFiles collection, and the predicate set just below
            // decides which of those items it shows for a given keyword.
            FilteredList = new FilteredCollection<ProFileItemModel>(model.IccFiles);
            FilteredList.FilterAction = (item, kwd) =>
            {
                // A null or empty keyword matches every item. Otherwise the keyword is searched in
                // Name and then in Comment, ignoring case under the current culture, and a null
                // Comment is skipped. For example, the keyword "file a" matches an item named
                // "Profile A".
                return string.IsNullOrEmpty(kwd) ||
                    item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    (item.Comment != null && item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1);
            };
        }

        public ObservableCollection<ProFileItemModel> IccFiles
        {
            get { return Model.IccFiles; }
        }

        public FilteredCollection<ProFileItemModel> FilteredList { get; private set; }

        public ItemModel SelectedItemICC
        {
            get { return Model.SelectedItemICC; }
            set
            {
                Model.SelectedItemICC = value;
                // The model is updated before the notification, so a binding that re-reads
                // SelectedItemICC gets the new value.
                OnPropertyChanged("SelectedItemICC");
            }
        }

        /// <summary>
        /// Starting with an empty delegate means the event can be raised without a null check even
        /// when nobody has subscribed.
        /// </summary>
        public event EventHandler<Job.Imposition.LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = new EventHandler<Job.Imposition.LayoutItemOrderChangedEventArgs>(delegate { });

        /// <summary>
        /// 選択項目のプロパティダイアログを開き、閉じたら一覧を読み直す。
        /// </summary>
        public void ShowPropDialog()
        {
            // Only a ProFileItemModel selection opens the dialog. A null selection, or any other
            // ItemModel type, returns without doing anything.
            var item = SelectedItemICC as ProFileItemModel;
            if (item == null)
            {
                return;
            }
            RgbInputPropertiesFactory frm = new RgbInputPropertiesFactory(item);
            frm.ShowDialog(delegate (string result, object dict)
            {
                // The list is reloaded whatever result the dialog closes with, and the load's
                // completion callback does nothing.
                Model.Load(delegate (bool completed) { });
            });
        }
    }
}

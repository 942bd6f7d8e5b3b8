/*
 * デバイスリンクプロファイル一覧の ViewModel。
 * 一覧と選択は DeviceLinkProfileModel が持ち、ここは一覧の絞り込み、
 * 選択の通知とプロパティダイアログの表示を受け持つ。
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkProfileVM : PropsDialogViewModel<DeviceLinkProfileModel>
    {
        public DeviceLinkProfileVM(DeviceLinkProfileModel model)
            : base(model)
        {
            // The filtered view is built from the model's CmykFiles collection, the same one the
            // CmykFiles property returns, and the filter below decides which of its items show.
            FilteredList = new FilteredCollection<DeviceLinkProfileItemModel>(model.CmykFiles);
            FilteredList.FilterAction = (item, kwd) =>
            {
                // A null or empty keyword matches every item. Otherwise the keyword may occur
                // anywhere in the name or, when there is one, the comment, ignoring case under the
                // current culture. For example, "cmy" matches a profile named "MyCMYK". A null
                // Comment is skipped, but a null Name would throw.
                return string.IsNullOrEmpty(kwd) ||
                    item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    (item.Comment != null && item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1);
            };
        }

        public ObservableCollection<DeviceLinkProfileItemModel> CmykFiles
        {
            get { return Model.CmykFiles; }
        }

        public FilteredCollection<DeviceLinkProfileItemModel> FilteredList { get; private set; }

        public ItemModel SelectedItemCMYK
        {
            get { return Model.SelectedItemCMYK; }
            set
            {
                // Both the CMYK-specific selection and the general SelectedItem are set, and only
                // then is the change raised.
                Model.SelectedItemCMYK = value;
                // Apply は Model.SelectedItem を読む。
                Model.SelectedItem = value;
                OnPropertyChanged("SelectedItemCMYK");
            }
        }

        public IList SelectedItems
        {
            get { return Model.SelectedItems; }
            set { Model.SelectedItems = value; }
        }

        /// <summary>
        /// The event starts with a no-op handler, so the event field is never null.
        /// </summary>
        public event EventHandler<Job.Imposition.LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = new EventHandler<Job.Imposition.LayoutItemOrderChangedEventArgs>(delegate { });

        /// <summary>
        /// 選択項目のデータ形式を取得してプロパティダイアログを開き、閉じたら一覧を読み直す。
        /// </summary>
        public void ShowPropDialog()
        {
            var item = SelectedItemCMYK as DeviceLinkProfileItemModel;
            // Nothing selected, or a selection that is not a DeviceLinkProfileItemModel, opens no
            // dialog.
            if (item == null)
            {
                return;
            }
            // The dialog is built only after the model returns the data format, because the
            // property factory takes it as an argument.
            Model.GetCMYKDLPDataFormat((format, result) =>
            {
                if (result != ResourceResult.OK)
                {
                    // Any result other than OK shows a generic service-call error, and no dialog
                    // opens.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }
                // The format arrives untyped and is cast to the model's format enum before it is
                // passed along with IotId and the item.
                var frm = new DeviceLinkPropertyFactory(Model.IotId, item, (DeviceLinkProfileModel.CEP_CMYK_DLP_DATA_FORMAT)format);
                frm.ShowDialog(delegate (string res, object dict)
                {
                    // The list is reloaded whatever the dialog returns, and the reload's
                    // completion flag is ignored.
                    Model.Load(delegate (bool completed) { });
                });
            });
        }
    }
}

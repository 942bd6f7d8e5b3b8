/*
 * Tag selection view that mirrors the checked boxes of tagSelectBox into the view model's
 * SelectedTags collection. Both the closing of the selection box and a click on its clear icon
 * funnel into UpdateTagSelectList. That method rebuilds the collection from the current check
 * states and then calls the model's SelectedTags_CollectionChanged.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.Controls;
    using CheckBox = System.Windows.Controls.CheckBox;
    using UserControl = TalviTec.PPSP.Controls.UserControl;

    /// <summary>
    /// タグ画面クラスです。
    /// </summary>
    public partial class Tags : UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Tags()
        {
            InitializeComponent();
        }
        private void TagSelectBox_Closed(object sender, EventArgs e)
        {
            this.UpdateTagSelectList();
        }

        /// <summary>
        /// 「×」アイコンをクリックした際に呼び出されます。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント</param>
        private void TagSelectBox_ClearIconClick(object sender, EventArgs e)
        {
            this.tagSelectBox.SelecClearAll();
            this.UpdateTagSelectList();
        }

        /// <summary>
        /// タグ選択ボックスを更新します。
        /// </summary>
        private void UpdateTagSelectList()
        {
            // タグ選択状態を設定
            // 状態を最新にする
            JobPropsViewModel vm = (JobPropsViewModel)this.DataContext;
            // The existing collection instance is cleared and refilled rather than replaced, so
            // anything bound to SelectedTags keeps referring to the same object.
            ObservableCollection<string> newSelectedTags = vm.SelectedTags;
            newSelectedTags.Clear();
            // Only CheckBox children whose IsChecked is true contribute; unchecked and
            // indeterminate (null) boxes are skipped. Each selected tag is added as the text of
            // the box's Content.
            foreach (object child in this.tagSelectBox.Children)
            {
                CheckBox checkBox = child as CheckBox;

                if (checkBox != null)
                {
                    bool? isChecked = checkBox.IsChecked;

                    if (isChecked != null)
                    {
                        if ((checkBox as CheckBox).IsChecked == true)
                        {
                            newSelectedTags.Add(((CheckBox)checkBox).Content.ToString());
                        }
                    }
                }
            }

            // The model is told only after the refill is complete, so it sees the final selection
            // rather than the cleared state.
            vm.Model.SelectedTags_CollectionChanged();
        }
    }
}

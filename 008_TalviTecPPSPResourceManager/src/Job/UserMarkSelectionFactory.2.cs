/*
 * Factory for the user mark selection dialog: the constructor stores the resource set name and the
 * registration delegate and sets the title, Save and Cancel buttons and an 800 by 600 size.
 * ShowDialog then builds a fresh model and view model from the stored values and hands them to the
 * base class to create the view.
 */
namespace TalviTec.PPSP.ResourceManager.Job
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
    using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using System;

    /// <summary>
    /// ユーザーマーク選択ダイアログを表示するクラスを表します。
    /// </summary>
    public class UserMarkSelectionFactory : DialogFactory<UserMarkSelectionModel, UserMarkSelectionVM, UserMarkSelectionView>
    {
        private string RscSetName { get; set; }
        private Action<UserMarkItemModel> Execute { get; set; }

        /// <summary>
        /// ユーザーマーク選択ダイアログを初期化します。
        /// </summary>
        /// <param name="rscSetName">リソースセット名</param>
        /// <param name="execute">ユーザーマークを登録するメソッドを表すデリゲート</param>
        public UserMarkSelectionFactory(string rscSetName, Action<UserMarkItemModel> execute)
        {
            // These values are kept so that each ShowDialog call can pass them to a new model.
            this.RscSetName = rscSetName;
            this.Execute = execute;

            Title = ApplicationStrings.Mark_UserMark_Title;
            
            // Buttons is a set of flags, so the dialog shows both Save and Cancel.
            Buttons = Buttons.Save | Buttons.Cancel;

            // Change default size
            Width = 800;
            Height = 600;
        }

        /// <summary>
        /// ユーザーマーク選択ダイアログを表示します。
        /// </summary>
        public override void ShowDialog()
        {
            // A new model is made on every call, so no earlier selection carries over between
            // dialogs.
            var model = new UserMarkSelectionModel(this.RscSetName, this.Execute);
            var viewModel = new UserMarkSelectionVM(model);

            CreateDialogView(viewModel);
        }
    }

}

namespace TalviTec.PPSP.ResourceManager.Job
{
    using System;

    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;
    using TalviTec.PPSP.ResourceManager.Job.Views;
    using System.Windows;

    /// <summary>
    /// 用紙選択ｼｰﾄを表すクラスです。
    /// </summary>
    public class PaperSelectFactory : DialogFactory<PaperSelectModel, PaperSelectVM, PaperSelectView>
    {
        /// <summary>
        /// PaperSelectFactoryクラスの新しいインスタンスを生成します。
        /// </summary>
        public PaperSelectFactory()
        {
            this.Width = 800;
            this.Height = 600;
            this.Title = ApplicationStrings.Imposition_SelectPaper_title;
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        /// <summary>
        /// 用紙ｻｲｽﾞ選択ｼｰﾄを表示します。
        /// </summary>
        /// <param name="callerback"></param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // The model receives this factory, which gives it access to the factory instance.
            var model = new PaperSelectModel(this);
            var viewModel = new PaperSelectVM(model);
            // The callback passed in is handed to the dialog view, which is how the chosen paper
            // is returned.
            this.CreateDialogView(viewModel, callerback);
        }

        /// <summary>
        /// 用紙ｻｲｽﾞ選択ｼｰﾄを表示しません。
        /// </summary>
        public override void ShowDialog()
        {
            // This dialog can only be opened through the overload that takes a callback.
            throw new NotSupportedException();
        }
    }
}

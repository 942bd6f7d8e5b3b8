/*
 * Abstract base for copy dialogs built on the framework's generic dialog model, view model and
 * view. Its constructor fixes the dialog at 400 by 250 and sets the colour-replace copy title, and
 * it carries a source file and an original name that this code only stores.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Edit Dialog Start Class
    /// </summary>
    public abstract class ColorResourceCopyFactory : DialogFactory<DialogModel, DialogViewModel, DialogView>
    {
        #region 定数
        /// <summary>
        /// ダイアログサイズ
        /// </summary>
        private const double DIALOG_HEIGHT = 250;
        private const double DIALOG_WIDTH = 400;

        public String SourceFile { get; set; }
        public String OriginalName { get; set; }
        #endregion
        public ColorResourceCopyFactory()
        {
            Height = DIALOG_HEIGHT;
            Width = DIALOG_WIDTH;
            Title = ApplicationStrings.colorReplaceCopy_title;
        }
    }
}

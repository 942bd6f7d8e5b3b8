/*
 * Form resource edit view with no members of its own. Everything it shows and does comes from
 * JobResEditCommonWithTempView, and its constructor adds nothing to the base constructor.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class FormPropEditView : JobResEditCommonWithTempView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormPropEditView()
            : base()
        {

        }
    }
}

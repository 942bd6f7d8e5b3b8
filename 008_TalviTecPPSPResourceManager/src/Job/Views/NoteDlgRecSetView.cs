/*
 * Set dialog view for notes that adds no members; all layout and behaviour come from
 * RecSetCommonView.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class NoteDlgRecSetView : RecSetCommonView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NoteDlgRecSetView()
            : base()
        {
        }

    }
}

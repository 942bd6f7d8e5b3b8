/*
 * Note set add screen that takes all its layout and behavior from RecSetAddCommonView. It declares
 * nothing beyond an empty parameterless constructor.
 */
using System.Windows.Controls;
using System.Security.Permissions;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Common.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// NoteRecSetAddView.xaml の相互作用ロジック
    /// </summary>
    public class NoteRecSetAddView : RecSetAddCommonView
    {
        public NoteRecSetAddView()
        {
        }

    }
}

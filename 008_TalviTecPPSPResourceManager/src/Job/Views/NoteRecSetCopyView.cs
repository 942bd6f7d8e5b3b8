/*
 * Note copy view with only an empty constructor; everything it does comes from
 * RecSetCopyCommonView.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class NoteRecSetCopyView : RecSetCopyCommonView
    {
        // Constructor
        public NoteRecSetCopyView()
        {
        }
    }
}

/*
 * A note resource copy view with nothing of its own: all layout and behavior come from
 * JobResCopyCommonView through its parameterless base constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.Command;
using TalviTec.PPSP.Controls.Commands;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class NoteCopyView : JobResCopyCommonView
    {
        public NoteCopyView()
        {
        }


    }
}

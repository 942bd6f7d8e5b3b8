/*
 * Declares the view for adding a clear-pattern resource set, with all layout and behaviour
 * inherited from RecSetAddCommonView.
 */
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ClearPatternRecSetAddView : RecSetAddCommonView
    {
        public ClearPatternRecSetAddView()
        {
        }
    }
}

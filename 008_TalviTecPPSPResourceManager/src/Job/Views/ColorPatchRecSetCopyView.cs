using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ColorPatchRecSetCopyView
    /// </summary>
    public class ColorPatchRecSetCopyView : RecSetCopyCommonView
    {
    }
}

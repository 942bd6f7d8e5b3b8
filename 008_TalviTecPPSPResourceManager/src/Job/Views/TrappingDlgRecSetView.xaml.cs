/*
 * A trapping record-set view that adds nothing to RecSetCommonView. Its constructor is empty and
 * calls no InitializeComponent, so everything it shows comes from the base class constructor,
 * which C# runs first.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// トラッピング登録時記録セットView
    /// </summary>
    public partial class TrappingDlgRecSetView : RecSetCommonView
    {
        public TrappingDlgRecSetView()
        {
        }
    }
}

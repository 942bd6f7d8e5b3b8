/*
 * Resource set view for the imposition dialog that relies entirely on RecSetCommonView. Its
 * constructor only calls the base constructor, so all layout and behavior come from that base
 * class and changes belong there.
 */
using System.Windows;
using System.Windows.Controls;
using System.Security.Permissions;

using TalviTec.PPSP.ResourceManager.Common.ViewModels;
using TalviTec.PPSP.ResourceManager.Common.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ImpositionDlgRecSetView.xaml の相互作用ロジック
    /// </summary>
    public class ImpositionDlgRecSetView : RecSetCommonView
    {
        public ImpositionDlgRecSetView()
            : base()
        {
        }
        
    }
}

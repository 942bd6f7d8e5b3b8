/*
 * Code-behind for the colour-replacement user control, deriving from the project's UserControl
 * base; its constructor only calls InitializeComponent to load the XAML, and the class holds no
 * other logic.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Services;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;


namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplaceView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Colour-replacement list view; its XAML declares the list and buttons bound to ColorReplaceVM.
        /// </summary>
        public ColorReplaceView()
        {
            InitializeComponent();
        }
    }
}

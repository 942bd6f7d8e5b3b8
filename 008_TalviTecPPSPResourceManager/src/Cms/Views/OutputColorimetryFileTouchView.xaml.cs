/*
 * Code-behind for a view whose content is defined in XAML: the constructor only calls
 * InitializeComponent, which loads that markup into this partial class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using Microsoft.Win32;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class OutputColorimetryFileTouchView
    {
        public OutputColorimetryFileTouchView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for the LCDS sample view; its constructor only loads the markup content through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class LCDSSampleView
    {
        public LCDSSampleView()
        {
            InitializeComponent();
        }

    }
}

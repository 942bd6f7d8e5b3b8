/*
 * Constructs a user control whose content comes entirely from its markup, and the constructor does
 * nothing but load it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels.CustomLayout;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PhysicalSheetView : TalviTec.PPSP.Controls.UserControl
    {
        public PhysicalSheetView()
        {
            // Without this call the markup's elements are never created.
            InitializeComponent();
        }
    }
}

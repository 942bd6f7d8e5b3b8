/*
 * Code-behind for a view whose layout is an empty grid; the constructor only loads the markup.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PlacementSettingView
    {
        public PlacementSettingView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF watermark view that implements IJobProperty and only loads its XAML
 * layout.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Class Watermark
    /// </summary>
    public partial class Watermark : IJobProperty
    {
        public Watermark()
        {
            // Builds the controls declared in the XAML; until this runs, none of them exist.
            InitializeComponent();
        }
    }
}

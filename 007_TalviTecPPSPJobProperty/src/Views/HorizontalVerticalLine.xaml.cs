/*
 * Code-behind for the MinimumLineWidth job property view; its constructor only loads the XAML
 * layout.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;
using System.Windows;
namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class MinimumLineWidth : IJobProperty
    {
        public MinimumLineWidth()
        {
            InitializeComponent();
        }
    }
}

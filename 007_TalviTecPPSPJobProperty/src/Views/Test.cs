/*
 * Declares an empty job property panel. The base class comes from the XAML root element, and the
 * XAML adds no content.
 */
using System.Windows.Ink;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views {
    /// <summary>
    /// Interaction logic for Test.xaml
    /// </summary>
    public partial class Test : IJobProperty {
        public Test() {
            // Loads the empty markup; the class adds nothing else.
            InitializeComponent();
        }
    }
}

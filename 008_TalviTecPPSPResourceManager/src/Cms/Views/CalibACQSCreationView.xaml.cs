/*
 * Code-behind for the ACQS calibration creation view; the constructor only loads the markup, and
 * the class adds no logic.
 */
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CalibACQSCreationView : UserControl
    {
        public CalibACQSCreationView()
        {
            InitializeComponent();
        }        
    }
}

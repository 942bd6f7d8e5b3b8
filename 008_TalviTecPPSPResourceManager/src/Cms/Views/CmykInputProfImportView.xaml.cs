/*
 * Code-behind for the CMYK input profile import view; it only loads its XAML layout through
 * InitializeComponent.
 */
using TalviTec.PPSP.ResourceManager.Cms.Models;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputProfImportView : TalviTec.PPSP.Controls.UserControl
    {
        public CmykInputProfImportView()
        {
            InitializeComponent();
        }
    }
}

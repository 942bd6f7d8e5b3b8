/*
 * Code-behind for a help view: a user control whose constructor only loads its XAML-defined
 * content through InitializeComponent.
 */
using System.Windows;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for ReplaceRGBGrayWithK.xaml
    /// </summary>
    public partial class ReplaceRGBGrayWithK : UserControl
    {
        public ReplaceRGBGrayWithK()
        {
            InitializeComponent();
        }        
    }
}

/*
 * Code-behind for the FormPrint help view, derived from the shared user control type; the
 * constructor only calls InitializeComponent, so every visible element and resource comes from the
 * XAML file.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Brush;
using TalviTec.PPSP.Framework.UIElements;
using TalviTec.PPSP.Framework.ResourceManager;
using System.Windows.Resources;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for FormPrint.xaml
    /// </summary>
    public partial class FormPrint : TalviTec.PPSP.Controls.UserControl
    {
        public FormPrint()
        {
            InitializeComponent();
        }
    }
}

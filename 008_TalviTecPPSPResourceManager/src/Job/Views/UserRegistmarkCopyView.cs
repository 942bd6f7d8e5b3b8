/*
 * The copy dialog view for user registmark resources. It keeps the shared job-resource copy layout
 * and adds only the generated InitializeComponent call for its own markup.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Common.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class UserRegistmarkCopyView : JobResCopyCommonView
    {
        public UserRegistmarkCopyView()
        {
            InitializeComponent();
        }
    }
}

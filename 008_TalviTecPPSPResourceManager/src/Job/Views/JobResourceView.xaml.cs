using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class JobResourceView	: TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// No logic beyond loading the markup.
        /// </summary>
        public JobResourceView()
        {
            InitializeComponent();
        }
    }
}

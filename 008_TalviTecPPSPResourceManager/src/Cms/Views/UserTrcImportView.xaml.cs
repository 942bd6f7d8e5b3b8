/*
 * Code-behind for the import view whose constructor only loads its markup; it sets no data
 * context, handlers or state of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;



using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class UserTrcImportView : TalviTec.PPSP.Controls.UserControl
    {
        public UserTrcImportView()
        {
            InitializeComponent();
        }
    }
}

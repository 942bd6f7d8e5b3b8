/*
 * A user control whose constructor only calls InitializeComponent to build it from markup; no
 * other logic is defined here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	public partial class PaginationPropPrintPos : TalviTec.PPSP.Controls.UserControl
    {
		public PaginationPropPrintPos()
		{
			// 初期化
			this.InitializeComponent();
		}

    }
}

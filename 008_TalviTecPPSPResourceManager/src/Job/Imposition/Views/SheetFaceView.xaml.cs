using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using PropDict = TalviTec.PPSP.PrintService.PropDict;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Display layout face preview
    /// </summary>
    public partial class SheetFaceView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SheetFaceView"/> class.
        /// </summary>
        public SheetFaceView()
        {
            // The preview face view holds no logic of its own. Its content comes from the XAML
            // control.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a user control derived from the PPSP UserControl base; the constructor only
 * loads its markup and adds no behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Security.Cryptography;
using Telerik.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.Common;
using TalviTec.Common.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services.CEPAppSeqStructures;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.ResourceManager.Cms.Utilities;
using TalviTec.PPSP.Foundation.Locales;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CalibCreationSettingView.xaml
    /// </summary>
    public partial class CalibCreationSettingView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Parameterless, as markup needs it to create the control.
        /// </summary>
        public CalibCreationSettingView()
        {
            // Builds the element tree from the markup; anything that touches named elements must
            // come after this call.
            InitializeComponent();
        }
    }
}

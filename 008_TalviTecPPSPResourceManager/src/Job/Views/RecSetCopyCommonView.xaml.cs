/*
 * Code-behind for the record-set copy form, a control with two text boxes for the source name and
 * the new name, that only loads its markup. FormRecSetCopyView derives from it without adding
 * anything.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    ///  レコードセットのコピー
    /// </summary>
    public partial class RecSetCopyCommonView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RecSetCopyCommonView()
        {
            // Builds the two text boxes from the markup; no events or data are wired here.
            InitializeComponent();
        }
    }

    public class FormRecSetCopyView : RecSetCopyCommonView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormRecSetCopyView()
            : base()
        {
        }
    }
}

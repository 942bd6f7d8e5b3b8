/*
 * Code-behind whose constructor only loads the view's XAML markup, where its content is defined.
 */
using TalviTec.PPSP.Controls;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class TrimCreaseFold : IJobProperty
    {
        #region Construtor
        public TrimCreaseFold()
        {
            InitializeComponent();
        }

        #endregion
    }
}

/*
 * Code-behind that only builds its view from the XAML markup; the imported namespaces go unused in
 * the code shown here.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls;
using System.Windows.Controls;
using System.Windows;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class CmykBlackPointCompensation : IJobProperty
    {
        #region Construtor

        public CmykBlackPointCompensation()
        {
            InitializeComponent();

        }

        #endregion
    }
}

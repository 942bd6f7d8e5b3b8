/*
 * Imposition manager factory view that reuses SettingCommonView as it is, passing construction
 * straight to the base constructor and adding no members of its own.
 */
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ImpositionManagerFactoryView : SettingCommonView
    {
        public ImpositionManagerFactoryView() : base() 
        {
        }
    }
}

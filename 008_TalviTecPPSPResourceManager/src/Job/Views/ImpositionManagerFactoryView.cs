/*
 * Imposition manager factory view that reuses SettingCommonView as it is, passing construction
 * straight to the base constructor; the second constructor also sets the base view's vm.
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
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ImpositionManagerFactoryView : SettingCommonView
    {
        public ImpositionManagerFactoryView() : base() 
        {
        }

        /// <summary>
        /// The base constructor has already built the view and hooked the search box, whose
        /// handler reads vm.
        /// </summary>
        public ImpositionManagerFactoryView(ImpositionManagerVM viewModel)
        {
            this.vm = viewModel;
        }
    }
}

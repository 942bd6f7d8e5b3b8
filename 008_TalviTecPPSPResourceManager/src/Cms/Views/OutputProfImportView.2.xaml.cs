/*
 * Code-behind for the output profile import view. Its markup is a user control holding only an
 * empty grid named LayoutRoot, and the constructor just loads that markup.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    #region using
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework.Utilities;
    using TalviTec.PPSP.Framework.Views.Media;
    using TalviTec.PPSP.Framework.ViewModels.Media;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using Telerik.Windows.Controls;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Framework.ViewModels.Controls;
    using System.Windows;
    #endregion

    /// <summary>
    /// OutputProfImportView.2.xaml.cs
    /// </summary>
    public partial class OutputProfImportView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes new instance
        /// </summary>
        public OutputProfImportView()
        {
            // InitializeComponent loads the markup and creates the LayoutRoot field.
            this.InitializeComponent();
        }
    }
}

/*
 * Code-behind for the user tone-curve export view; its constructor only builds the visual tree
 * declared in the view's markup.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// UserTrcExportView.xaml の相互作用ロジック
    /// </summary>
    public partial class UserTrcExportView
    {
        #region "定数"
        private const string WZARDFIRST = "Wizard_Export_First";
        #endregion

        public UserTrcExportView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for the message area shown above the calibration results; the constructor only loads
 * the XAML, which holds an expander wrapping a grid with one toggle button.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Services;
using System.Windows;


namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary> 
    /// メッセージエリア。
    /// CalibResultsView上部の余白部分に表示するユーザーコントロールです。
    /// </summary> 
    public partial class MessageArea
    {
        /// <summary> 
        /// コンストラクタ。 
        /// </summary> 
        public MessageArea()
        {
            // Builds the named expander, grid and toggle button from the markup; the class adds no
            // behaviour of its own.
            InitializeComponent();
        }
    }
}

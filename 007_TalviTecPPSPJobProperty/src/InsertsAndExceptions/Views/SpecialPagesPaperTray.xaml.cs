using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    /// <summary>
    /// { Special Page Paper kinds of input tray and user interface }
    /// </summary>
    public partial class SpecialPagesPaperTray : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// { Initializes a new instance of the SpecialPagesPaperTray class }
        /// </summary>
        public SpecialPagesPaperTray()
        {
            // The view loads its XAML, which only holds the StockName_Edit button; this class adds
            // no logic on top of the IJobProperty contract.
            InitializeComponent();
        }
    }
}

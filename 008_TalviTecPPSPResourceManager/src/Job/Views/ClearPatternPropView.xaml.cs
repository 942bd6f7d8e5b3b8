/*
 * Code-behind for the clear pattern list view. It loads the XAML, colours each row of the job grid
 * by the row item's JobStatus, and moves keyboard focus to the pattern grid whenever a
 * ClearPatternListFocus event is dispatched.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;

using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class ClearPatternPropView
    {

        #region CONSTRUCTORS

        public ClearPatternPropView()
        {
            InitializeComponent();

            ClearPatternGrid.Loaded += ClearPatternGrid_Loaded;

            // Each loaded view adds its own handler for ClearPatternListFocus and removes it when unloaded.
            Loaded += (s, e) => ServiceLocator.Event.AddEventHandler("ClearPatternListFocus", ClearPatternGridFocus);
            Unloaded += (s, e) => ServiceLocator.Event.RemoveEventHandler("ClearPatternListFocus", ClearPatternGridFocus);

        }

        /// <summary>
        /// データグリッドが読み込まれた時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ClearPatternGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaches itself on the first load, so it runs only once per view.
            ClearPatternGrid.Loaded -= ClearPatternGrid_Loaded;
        }

        #endregion

        private void ClearPatternJobGrid_Loaded(object sender, DataGridRowEventArgs e)
        {
            ClearPatternJobListItemModel dataContext = e.Row.DataContext as ClearPatternJobListItemModel;

            // Rows whose item has JobStatus 1 are drawn red. Every other value sets black
            // explicitly rather than leaving the row's previous colour.
            if (dataContext.JobStatus == 1)
            {
                e.Row.Foreground = new SolidColorBrush(Colors.Red);
            }
            else
            {
                e.Row.Foreground = new SolidColorBrush(Colors.Black);
            }
        }

        /// <summary>
        /// データグリッドにフォーカスをあてる
        /// </summary>
        /// <param name="e"></param>
        void ClearPatternGridFocus(ServerEventArgs e)
        {
            // Runs on each ClearPatternListFocus event and ignores the event arguments.
            ClearPatternGrid.Focus();
        }
    }
}

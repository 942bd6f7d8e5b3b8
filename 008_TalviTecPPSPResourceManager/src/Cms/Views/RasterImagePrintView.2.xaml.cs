/*
 * Wires two input filters to the panel's fields once InitializeComponent creates them: a key
 * handler that lets the copies field take only digit keys, and a page-range format filter attached
 * to the pages text box.
 */
using System.Windows.Input;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework;

    /// <summary>
    /// RasterImagePrintView
    /// </summary>
   
    public partial class RasterImagePrintView : UserControl
    {
        public RasterImagePrintView()
        {
            this.InitializeComponent();
            this.Copies.KeyDown += this.CopiesKeyDown;
            var pageRangeFormatFilter = new PageRangeFormatFilter();
            pageRangeFormatFilter.AddTextChangedEventHander(this.Pages);
        }
        
        private void CopiesKeyDown(object sender, KeyEventArgs e)
        {
            // Sets Handled (blocks the key) unless it is a NumPad digit, or a top-row digit
            // without Shift; e.g. Shift+D5 is blocked, while Shift+NumPad5 passes.
            e.Handled = (e.Key < Key.D0 || e.Key > Key.D9 || (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.None)
                        && (e.Key < Key.NumPad0 || e.Key > Key.NumPad9);
        }
    }
}

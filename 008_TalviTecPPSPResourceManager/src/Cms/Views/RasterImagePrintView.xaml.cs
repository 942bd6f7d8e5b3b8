using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class RasterImagePrintView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Copies accepts only digit keys, and Pages is limited by the page-range filter.
        /// </summary>
        public RasterImagePrintView()
        {
            InitializeComponent();
            // To display [e] as input character by piano input function, explicitly suppress input of the character.
            Copies.KeyDown += new KeyEventHandler(CopiesKeyDown);

            // Limit the input character.
            PageRangeFormatFilter pageRangeFormatFilter = new PageRangeFormatFilter();
            pageRangeFormatFilter.AddTextChangedEventHander(Pages);
        }

        private void CopiesKeyDown(object sender, KeyEventArgs e)
        {
            // Shifted top-row digits are rejected because they produce symbols; numpad digits are
            // allowed without that check.
            e.Handled = !(((e.Key >= Key.D0) && (e.Key <= Key.D9) && (Keyboard.Modifiers & ModifierKeys.Shift) == 0) // [0] - [9]
                || ((e.Key >= Key.NumPad0) && (e.Key <= Key.NumPad9))); // NumPad[0] - NumPad[9]
        }
    }
}

/*
 * Sets the input limits of the calibration properties form once the XAML has created its fields: a
 * byte cap and a character filter on FileName, and a character cap on Comment.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CalibrationPropertiesView : TalviTec.PPSP.Controls.UserControl
    {
        public CalibrationPropertiesView()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates FileName and Comment. The filter is
            // configured before it is attached, and Comment gets no filter, only a length cap.
            FileName.MaxByteLength = 48;
            ByteInputFilter inputFilter = new ByteInputFilter();
            inputFilter.ProhibitWinDefaultChars();
            inputFilter.AddTextChangedEventHander(FileName);
            Comment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}

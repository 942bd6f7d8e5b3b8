/*
 * Code-behind for the adjust-save view. Its constructor loads the XAML (a UserControl with the
 * name and comment boxes) and sets their input limits; the rest of its behaviour comes from the
 * view model that DeviceLinkAdjustSaveFactory binds to it.
 */
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;


namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for DeviceLinkAdjustSaveView.xaml
    /// </summary>
    public partial class DeviceLinkAdjustSaveView : TalviTec.PPSP.Controls.UserControl
    {
              public DeviceLinkAdjustSaveView()
        {
            InitializeComponent();
            // Limit counts bytes, not characters, so multibyte names reach it sooner.
            this.ProfileName.MaxByteLength = 48;
            // Filter blocks characters Windows treats as reserved in the profile name.
            ByteInputFilter byteInputFilter = new ByteInputFilter();
            byteInputFilter.ProhibitWinDefaultChars();
            byteInputFilter.AddTextChangedEventHander(this.ProfileName);
            ((System.Windows.Controls.TextBox)this.Comment).MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}

/*
 * Sets input limits on the profile name and comment boxes. Once the view has loaded, it removes
 * the last tab unless the view model's IsFromProfile is true.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkProfPropsUIView
    {  

        public DeviceLinkProfPropsUIView()
        {
            InitializeComponent();
            // The name is capped through MaxByteLength at 48 and checked by a ByteInputFilter on
            // every text change. The comment uses MaxLength with a shared constant.
            this.ProfileName.MaxByteLength = 48;
            ByteInputFilter byteInputFilter = new ByteInputFilter();
            byteInputFilter.ProhibitWinDefaultChars();
            byteInputFilter.AddTextChangedEventHander(this.ProfileName);
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            this.Loaded += new RoutedEventHandler(DeviceLinkProfPropsUIView_Loaded);
        }

        void DeviceLinkProfPropsUIView_Loaded(object sender, RoutedEventArgs e)
        {
            // DataContext must already be a DeviceLinkProfPropsVM when Loaded fires, otherwise the
            // cast throws.
            var vm = (DeviceLinkProfPropsVM)DataContext;
            if(!vm.IsFromProfile && this.DeviceLinkNewTab.Items!=null)
            {
                this.DeviceLinkNewTab.Items.RemoveAt(this.DeviceLinkNewTab.Items.Count - 1);
            }
            
        }
    }
}

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// The device link profile manager view.
    /// </summary>
    public partial class DeviceLinkProfileManagerView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLinkProfileManagerView" /> class.
        /// </summary>
        public DeviceLinkProfileManagerView()
        {
            // The view has no logic of its own beyond loading its markup.
            this.InitializeComponent();
        }
    }
}

/*
 * Shows version details: on load it writes the running assembly's version into a label and binds
 * an image chosen by the application's current engine type, and the OK button or the mouse
 * entering the window closes it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;


namespace TalviTec.ClientTool
{
    public partial class VersionWindow : System.Windows.Window
    {
        public VersionWindow()
        {
            // If InitializeComponent throws, the message goes to the console and the exception
            // is passed on, so no window is created without its named controls.
            try
            {
                this.InitializeComponent();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw;
            }
        }

        private void VW_IMAGE_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// Closing on mouse entry makes the window vanish as soon as the pointer reaches it.
        /// </summary>
        private void VW_IMAGE_MouseEnter(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void VW_WIND_SizeChanged(object sender, SizeChangedEventArgs e)
        {
           
        }

 
        private void VW_WIND_MouseEnter(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void VW_WIND_Loaded(object sender, RoutedEventArgs e)
        {
            System.Reflection.Assembly asssemb = System.Reflection.Assembly.GetExecutingAssembly();
            // A version of major 2, minor 1, build 0, revision 5 shows as 2.1.0.5.
            Version version = asssemb.GetName().Version;
            VW_TBLOCK_VERSION_NUMBER.Content = version.ToString();

            App app = (App)TalviTec.PPSP.Portability.Application.Current;
            // The XAML Image binds to ImageUrl on the DataContext, so any other engine type leaves
            // the DataContext unset and shows no image.
            switch (app.CurrentEngineType)
            {
                case "EPCH":
                    this.DataContext = new { ImageUrl = @".\Resources\Version-PrinerDriver-Phin.png" };
                    break;
                case "EPCM":
                    this.DataContext = new { ImageUrl = @".\Resources\Version-PrinerDriver-Matt.png" };
                    break;
            }
            
        }

        private void VW_BUTTON_OK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

    }
}

/*
 * Builds a fixed set of twelve images for a DynamicImage, one for each mix of overwrite,
 * multi-edit or build-job, on or off, and enabled or disabled. Each OverwriteIcon gets a bitmap
 * looked up by key in the application resources and a string Value naming its mix. The icons go
 * into a public ObservableCollection, and its change handler copies that collection into the base
 * class's Contents after every change, so the base holds the same items in the same order.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Controls
{
    public class OverwriteIcons : DynamicImage
    {
        /// <summary>
        /// Hides the base Contents. Only the collection created in the constructor is watched, so a
        /// collection assigned later through this setter is not copied to the base.
        /// </summary>
        public Collection<OverwriteIcon> Contents { get; set; }
        /// <summary>
        /// One field per icon; the constructor fills each one and adds it once.
        /// </summary>
        OverwriteIcon overwriteOnIcon = new OverwriteIcon();
        OverwriteIcon overwriteOffIcon = new OverwriteIcon();
        OverwriteIcon overwriteOnDisabledIcon = new OverwriteIcon();
        OverwriteIcon overwriteOffDisabledIcon = new OverwriteIcon();
        OverwriteIcon multiEditOnIcon = new OverwriteIcon();
        OverwriteIcon multiEditOffIcon = new OverwriteIcon();
        OverwriteIcon multiEditOnDisabledIcon = new OverwriteIcon();
        OverwriteIcon multiEditOffDisabledIcon = new OverwriteIcon();
        OverwriteIcon buildJobOnIcon = new OverwriteIcon();
        OverwriteIcon buildJobOffIcon = new OverwriteIcon();
        OverwriteIcon buildJobOnDisabledIcon = new OverwriteIcon();
        OverwriteIcon buildJobOffDisabledIcon = new OverwriteIcon();


        /// <summary>
        /// String Values, one per icon, each set on the matching OverwriteIcon in the constructor.
        /// </summary>
        const string OVERWRITE_ON = "OVERWRITE_ON";
        const string OVERWRITE_OFF = "OVERWRITE_OFF";
        const string MULTIEDIT_ON = "MULTIEDIT_ON";
        const string MULTIEDIT_OFF = "MULTIEDIT_OFF";
        const string BUILDJOB_ON = "BUILDJOB_ON";
        const string BUILDJOB_OFF = "BUILDJOB_OFF";
        const string OVERWRITE_ON_DISABLED = "OVERWRITE_ON_DISABLED";
        const string OVERWRITE_OFF_DISABLED = "OVERWRITE_OFF_DISABLED";
        const string MULTIEDIT_ON_DISABLED = "MULTIEDIT_ON_DISABLED";
        const string MULTIEDIT_OFF_DISABLED = "MULTIEDIT_OFF_DISABLED";
        const string BUILDJOB_ON_DISABLED = "BUILDJOB_ON_DISABLED";
        const string BUILDJOB_OFF_DISABLED = "BUILDJOB_OFF_DISABLED";

        public OverwriteIcons()
        {
            ObservableCollection<OverwriteIcon> contents = new ObservableCollection<OverwriteIcon>();
            // The handler must be attached before the first Add; otherwise the base Contents would
            // not receive the icons added below.
            contents.CollectionChanged += new NotifyCollectionChangedEventHandler(contents_CollectionChanged);
            Contents = contents;

            // Application.Current must exist, and the resource must be a BitmapImage or absent. A
            // missing key gives a null ImageSource, and a resource of another type throws
            // InvalidCastException.
            this.overwriteOnIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_Overwrite_On"];
            this.overwriteOnIcon.Value = OVERWRITE_ON;
            Contents.Add(this.overwriteOnIcon);
            this.overwriteOffIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_Overwrite_Off"];
            this.overwriteOffIcon.Value = OVERWRITE_OFF;
            Contents.Add(this.overwriteOffIcon);
            this.overwriteOnDisabledIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_Overwrite_On_Disabled"];
            this.overwriteOnDisabledIcon.Value = OVERWRITE_ON_DISABLED;
            Contents.Add(this.overwriteOnDisabledIcon);
            this.overwriteOffDisabledIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_Overwrite_Off_Disabled"];
            this.overwriteOffDisabledIcon.Value = OVERWRITE_OFF_DISABLED;
            Contents.Add(this.overwriteOffDisabledIcon);


            // The multi-edit set follows the same pattern: on, off, then their disabled forms.
            this.multiEditOnIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_MultiEdit_On"];
            this.multiEditOnIcon.Value = MULTIEDIT_ON;
            Contents.Add(this.multiEditOnIcon);
            this.multiEditOffIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_MultiEdit_Off"];
            this.multiEditOffIcon.Value = MULTIEDIT_OFF;
            Contents.Add(this.multiEditOffIcon);
            this.multiEditOnDisabledIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_MultiEdit_On_Disabled"];
            this.multiEditOnDisabledIcon.Value = MULTIEDIT_ON_DISABLED;
            Contents.Add(this.multiEditOnDisabledIcon);
            this.multiEditOffDisabledIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_MultiEdit_Off_Disabled"];
            this.multiEditOffDisabledIcon.Value = MULTIEDIT_OFF_DISABLED;
            Contents.Add(this.multiEditOffDisabledIcon);


            // The build-job set comes last, so the final order is overwrite, multi-edit,
            // build-job, with four icons each.
            this.buildJobOnIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_BuildJob_On"];
            this.buildJobOnIcon.Value = BUILDJOB_ON;
            Contents.Add(this.buildJobOnIcon);
            this.buildJobOffIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_BuildJob_Off"];
            this.buildJobOffIcon.Value = BUILDJOB_OFF;
            Contents.Add(this.buildJobOffIcon);
            this.buildJobOnDisabledIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_BuildJob_On_Disabled"];
            this.buildJobOnDisabledIcon.Value = BUILDJOB_ON_DISABLED;
            Contents.Add(this.buildJobOnDisabledIcon);
            this.buildJobOffDisabledIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_BuildJob_Off_Disabled"];
            this.buildJobOffDisabledIcon.Value = BUILDJOB_OFF_DISABLED;
            Contents.Add(this.buildJobOffDisabledIcon);
        }

        private void contents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Rebuilds the whole list rather than applying the single change, so the base order
            // matches Contents after any add, remove or move. During construction the twelve Adds
            // copy 1+2+…+12 = 78 items in total.
            base.Contents.Clear();
            foreach (var item in this.Contents)
            {
                base.Contents.Add(item);
            }
        }
    }
}

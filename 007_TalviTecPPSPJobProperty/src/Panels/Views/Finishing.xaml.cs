/*
 * Finishing view that hides the crease, top-tail and trim tab when the first device entry reports
 * variant type zero.
 */
using System.Windows;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class Finishing : UserControl
    {
        /// <summary>
        /// Holds the crease tab found in the constructor, the last match if several share the key,
        /// or null if none does.
        /// </summary>
        private TabItem _creaseTab = null;

        public Finishing()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(Finishing_DataContextChanged);

            foreach (TabItem tabItem in FinisingTabControl.Items as System.Collections.IEnumerable)
            {
                if (tabItem.KeyName == "JobPropTab_FinishingView_CreaseTopTailTrimView")
                {
                    _creaseTab = tabItem;
                }
            }
        }

        void Finishing_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The check runs on every data context change, reading only the first DeviceInfo item.
            if (DeviceInfo.Items[0].VariantType == 0u)
            {
                FinisingTabControl.Items.Remove(_creaseTab);
            }
        }
    }
}

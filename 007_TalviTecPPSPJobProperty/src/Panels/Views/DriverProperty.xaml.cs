/*
 * Driver property view that gives each tab in FirstTab a new header built in code: a centered text
 * block whose text is bound to that tab's string resource. Only the preset group and my settings
 * tabs get bold headers.
 */
using System.Windows;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper.Reflection;

using TextBlock = System.Windows.Controls.TextBlock;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class DriverProperty : UserControl
    {
        public DriverProperty()
        {
            InitializeComponent();

            // Each item in FirstTab is expected to be a TabItem, since foreach casts every element
            // to that type.
            foreach(TabItem tabItem in FirstTab.Items as System.Collections.IEnumerable)
            {
                if (tabItem.KeyName == "JobPropTab_JobProperty_PresetGroupView"
                    || tabItem.KeyName == "JobPropTab_JobProperty_MySettingsView")
                {
                    tabItem.Header = CreateTabItemHeader(tabItem, true);
                }
                else
                {
                    tabItem.Header = CreateTabItemHeader(tabItem);
                }
            }
        }

        // Create the tab header for the given tab item
        private TextBlock CreateTabItemHeader(TabItem tabItem, bool isBold=false)
        {
            TextBlock textBlock = new TextBlock();
            textBlock.TextAlignment = TextAlignment.Center;
            if (isBold)
            {
                textBlock.FontWeight = FontWeights.Bold;
            }
            // The header text comes from the tab's Resource through ObjectBinder, not from
            // KeyName, which serves only to pick the bold tabs.
            ObjectBinder.BindStringResource(textBlock, "Text", tabItem.Resource);

            return textBlock;
        }
    }
}

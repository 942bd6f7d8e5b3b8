/*
 * Gives each tab in the panel's first tab control a centered text header bound to the tab's string
 * resource, right after the XAML loads. The preset group and MySettings tabs get bold headers.
 * When the locale is en-US and the first device reports an HC or FM engine, the MySettings tab's
 * minimum width is also set to 94.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class JobProperty : TalviTec.PPSP.Controls.UserControl
    {
        public JobProperty()
        {
            this.InitializeComponent();
            foreach (var item in this.FirstTab.Items)
            {
                // The as-cast yields null for any item that is not this TabItem type, and reading
                // KeyName would then throw, so every FirstTab item must be this type.
                TalviTec.PPSP.Controls.TabItem tabItem = item as TalviTec.PPSP.Controls.TabItem;
                if (AppSettings.Current.CurrentLocale == "en-US")
                {
                    // Reads DeviceInfo.Items[0], so under en-US at least one device entry must
                    // exist or the indexing fails.
                    if (Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HC_ENGINE
                        || Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.FM_ENGINE)
                    {
                        if (tabItem.KeyName == "JobPropTab_JobProperty_MySettingsView")
                        {
                            tabItem.MinWidth = 94;
                        }
                    }
                }

                if (tabItem.KeyName == "JobPropTab_JobProperty_PresetGroupView" || tabItem.KeyName == "JobPropTab_JobProperty_MySettingsView")
                {
                    tabItem.Header = this.CreateTabItemHeader(tabItem, true);
                }
                else
                {
                    tabItem.Header = this.CreateTabItemHeader(tabItem, false);
                }
            }
        }

        private TextBlock CreateTabItemHeader(TalviTec.PPSP.Controls.TabItem tabItem, bool isBold=false)
        {
            TextBlock block = new TextBlock();
            block.TextAlignment = System.Windows.TextAlignment.Center;
            if (isBold)
            {
                block.FontWeight = System.Windows.FontWeights.Bold;
            }
            ObjectBinder.BindStringResource(block, "Text", tabItem.Resource, null);
            return block;
        }
    }
}

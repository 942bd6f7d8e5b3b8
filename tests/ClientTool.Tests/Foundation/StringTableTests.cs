/*
 * Reads one entry from each string table class and compares it with the expected text, so a
 * resource renamed, moved or no longer embedded where its class looks fails here. The tables cover
 * tabs, menus, messages, trees, combos, enums, grids, validation, operations, job properties, help
 * links, product names and service results. Several expectations are the entry's own key name, so
 * those entries hold their key as their text.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using Xunit;

namespace ClientTool.Tests.Foundation
{
    public class StringTableTests
    {
        // Each table's getter finds its embedded resource and key.
        [Fact]
        public void EveryTableReadsThroughItsClass()
        {
            Assert.Equal("Scan Result", TabStrings.CalibrationManager_Scan);
            Assert.Equal("システムを再起動", MenuStrings.naviBar_systemMenu_restartSystem);
            Assert.Equal("一部のカーブが使用中の可能性があるため削除できませんでした。使用中で無いカーブのみ削除しました。", MessageStrings.tintCurve_delete_using_more);
            Assert.Equal("Specify Paper Type", ApplicationStrings.stock_type_custom_lbl);
            Assert.Equal("ISO", TreeStrings.systemSettings_security_isoSetting_tree);
            Assert.Equal("logon_type_user", ComboStrings.logon_type_user);
            Assert.Equal("COMM_TRAY_TRAY_1", EnumStrings.COMM_TRAY_TRAY_1);
            Assert.Equal("vpSetting_select", DataGridStrings.vpSetting_select);
            Assert.Equal("ipAddress_error", ValidationStrings.ipAddress_error);
            Assert.Equal("button_clicked", OperationStrings.button_clicked);
            Assert.Equal("BypassTrayDialog_Title", JobPropertyStrings.BypassTrayDialog_Title);
            // The help entry is compared whole, query string included.
            Assert.Equal("/help/topicVL.jsp?Help.Main.HelpDatabase.Version=1&topicuid=Menu", HelpStrings.Help_Menu_Uri);
            Assert.Equal("Account_Uri", JobPropHelpStrings.Account_Uri);
            Assert.Equal("productName_CHMX", ProductNameStrings.productName_CHMX);
            Assert.Equal("BadPassword", ServiceResultStrings.BadPassword);
        }

    }
}

/*
 * Builds the paper-source list for this tray setting by reusing the base list, adding fixed
 * entries in EditItemModelList and excluding two tray kinds through IsVisibleItem.
 */
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
	public class ExceptionPageTrayListModel : PaperSourceListModel
	{

		//指定用紙一時格納部
		public ExceptionPageTrayListModel( uint id )
			: base( id )
		{
		}


		public override void EditItemModelList()
		{
			// Index 0 puts the bypass tray ahead of existing entries, while the next two go at the
			// end.
			Insert( 0, new PaperSourceItemModel( CommonInfoEnum.COMM_TRAY.COMM_TRAY_PORT1 ) ); // Bypass
			Add( new PaperSourceItemModel( CommonInfoEnum.COMM_TRAY.COMM_TRAY_HCF_DIRECT_INSERTION_PAPER ) ); //HCF Straight Path
			Add( new PaperSourceItemModel( CommonInfoEnum.COMM_TRAY.COMM_TRAY_MULTI_SELECT_SOURCE ) ); //Multiple Trays
		}

		public override bool IsVisibleItem( FeederTrayItemModel trayItem )
		{
			// Only inserter and auto trays give false; any other source type gives true.
			if ( trayItem.SourceType == CommonInfoEnum.COMM_TRAY.COMM_TRAY_INSERTER				//C-Tray (Inserter)
			  || trayItem.SourceType == CommonInfoEnum.COMM_TRAY.TRAY_AUTO )				//Auto Tray(自動用紙トレイ)
			{
				return false;
			}
			return true;
		}
	}
}

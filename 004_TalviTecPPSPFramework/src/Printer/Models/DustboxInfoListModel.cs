using System;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
	/// <summary>
	/// Dust box status of one device, refreshed by LoadAsync and by "PrinterInfo" server events.
	/// </summary>
	public class DustboxInfoListModel : ListModel<DustboxInfoItemModel>
	{
		public uint IotId { get; private set; }

		public event EventHandler CollectionUpdated;

		public DustboxInfoListModel( uint iotId )
		{
			Logger.Debug( "creating dustbox info list model: iotId={0}", iotId );
			this.IotId = iotId;

			if ( !TalviTec.PPSP.Portability.Helper.DesignerProperties.IsInDesignTool )
			{
				ServiceLocator.Event.AddEventHandler( "PrinterInfo", printerInfoEventReceived );
			}
		}

		/// <summary>
		/// Only EPCM and EPCH engines request the list. For other engines, an unknown Id, or a
		/// failed request, the list stays as it is.
		/// </summary>
		public override void LoadAsync( Action<bool> completed )
		{
			DeviceInfo device = DeviceInfo.FindDeviceById( this.IotId );
			if ( device == null )
			{
				Logger.Error( "device not found: id {0}", this.IotId );
				return;
			}

			switch ( device.EngineType )
			{
				case UPRTStructuresEnum.UPD_ENGINE.EPCM:
				case UPRTStructuresEnum.UPD_ENGINE.EPCH:
					{
						ServiceLocator.Printer.GetDustboxInfoList( this.IotId, delegate( PropDict dict, ServiceResult result )
						{
							if ( result == ServiceResult.OK )
							{
								UpdateList( completed, dict );
							}
						} );
					}
					break;
			}
		}

		/// <summary>
		/// A null or empty dict keeps the old items and raises no CollectionUpdated, but completed
		/// still gets true. Only "punchDust" and "trimDust" become items, in that order.
		/// </summary>
		private void UpdateList( Action<bool> completed, PropDict dict )
		{
			if ( dict != null && dict.Length > 0 )
			{
				this.Clear();
				if ( dict.Contains( "punchDust" ) ) { base.Add( new DustboxInfoItemModel( "punchDust", dict ) ); }
				if ( dict.Contains( "trimDust" ) ) { base.Add( new DustboxInfoItemModel( "trimDust", dict ) ); }

				if ( this.CollectionUpdated != null ) { this.CollectionUpdated( this, new EventArgs() ); }
			}

			Logger.Debug( "dustbox info usage list loaded" );

			if ( completed != null )
			{
				completed( true );
			}
		}

		/// <summary>
		/// Events for other devices are ignored. A "Dustbox" payload is applied directly; otherwise
		/// the list is fetched again.
		/// </summary>
		void printerInfoEventReceived( ServerEventArgs e )
		{
			if ( e.args.Get<uint>( "IotId" ) == IotId )
			{
				if ( e.args.Contains( "Dustbox" ) ) { UpdateList( null, e.args.Get<PropDict>( "Dustbox" ) ); }
				else { this.LoadAsync( null ); }
			}
		}
	}
}

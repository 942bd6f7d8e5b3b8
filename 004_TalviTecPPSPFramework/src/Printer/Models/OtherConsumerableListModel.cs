using System;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System.Windows;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Foundation;
using System.Windows.Media.Imaging;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace TalviTec.PPSP.Framework.Printer.Models
{
	/// <summary>
	/// Combined view of one device's waste container and dust box lists. It is rebuilt whenever
	/// either list reports an update.
	/// </summary>
	public class OtherConsumerableListModel : ListModel<OtherConsumerableItemModel>
	{
		public int IotId { get; private set; }

		public event EventHandler StatusChanged;

		/// <summary>
		/// Error overrides warning. The waste loop stops at the first error, while a warning can
		/// still be replaced by a later error. Dust boxes are checked only when no waste error was
		/// found; there FULL is a warning and any other non-normal status is an error. Returns null
		/// when everything is normal.
		/// </summary>
		public BitmapImage StatusIcon
		{
			get
			{
				string imgName = "";

				//Waste Container and Dust Bok
				foreach ( WasteBottleAndDrumInfoItemModel wasteInfo in DeviceInfo.Items[ this.IotId - 1 ].WasteBottleAndDrumInfos )
				{
					if ( ( wasteInfo.Status != UPRTStructuresEnum.UPD_CONS_STS.READY )
						 && ( wasteInfo.Status != UPRTStructuresEnum.UPD_CONS_STS.UNKNOWN )
						 && ( wasteInfo.Status != UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_NEAR_FULL )
						 && ( wasteInfo.Status != UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_REMOVED ) ) //Error
					{
						imgName = "Icon_Supply_ErrorOverlay";
						break;
					}
					else if ( ( wasteInfo.Status == UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_NEAR_FULL )
						 || ( wasteInfo.Status == UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_REMOVED )
						 || ( wasteInfo.Status == UPRTStructuresEnum.UPD_CONS_STS.UNKNOWN ) ) //Warning
					{
						imgName = "Icon_Supply_WarningOverlay";
					}
				}

				if ( imgName != "Icon_Supply_ErrorOverlay" )
				{
					foreach ( DustboxInfoItemModel dustInfo in DeviceInfo.Items[ this.IotId - 1 ].DustboxInfos )
					{
						if ( ( dustInfo.Status != UPRTStructuresSABAEnum.UPD_DUST_STS.READY ) ) //Error
						{
							if ( dustInfo.Status == UPRTStructuresSABAEnum.UPD_DUST_STS.FULL ) //Warning
							{
								imgName = "Icon_Supply_WarningOverlay";
							}
							else
							{
								imgName = "Icon_Supply_ErrorOverlay";
								break;
							}
						}
					}
				}

				if ( imgName == "" )
				{ return null; }
				else
				{
					// The resource must be a BitmapImage, or the cast throws.
					return (BitmapImage)( (System.Windows.Application)TalviTec.PPSP.Portability.Application.Current ).Resources[ imgName ];
				}
			}
		}

		public OtherConsumerableListModel( uint iotId )
		{
			Logger.Debug( "creating other consumerable list model: iotId={0}", iotId );

			IotId = (int)iotId;

			// Items[IotId - 1] requires the device at that position to carry this Id; IotId 0
			// throws. Outside the designer, this subscribes to both source lists, and reading
			// these properties creates the lists if needed.
			if ( !TalviTec.PPSP.Portability.Helper.DesignerProperties.IsInDesignTool )
			{
				// CollectionChanged event handler
				DeviceInfo.Items[ IotId - 1 ].WasteBottleAndDrumInfos.CollectionUpdated += new EventHandler( OtherConsumerable_CollectionChanged );
				DeviceInfo.Items[ IotId - 1 ].DustboxInfos.CollectionUpdated += new EventHandler( OtherConsumerable_CollectionChanged );
			}
		}


		/// <summary>
		/// Adds waste items first, then dust box items, taken from the source lists as they are
		/// now.
		/// </summary>
		public override void LoadAsync( Action<bool> completed )
		{
			this.Clear();

			foreach ( WasteBottleAndDrumInfoItemModel wasteInfo in DeviceInfo.Items[ this.IotId - 1 ].WasteBottleAndDrumInfos )
			{
				this.Add( wasteInfo );
			}

			foreach ( DustboxInfoItemModel dustInfo in DeviceInfo.Items[ this.IotId - 1 ].DustboxInfos )
			{
				this.Add( dustInfo );
			}

			if ( completed != null )
			{
				completed( true );
			}
		}

		/// <summary>
		/// Reloads first so that StatusChanged listeners reading StatusIcon or the items see the
		/// new state.
		/// </summary>
		void OtherConsumerable_CollectionChanged( Object sender, EventArgs args )
		{
			// Reload OtherConsumerable list
			this.LoadAsync( null );

			//Send notice
			if ( StatusChanged != null )
			{
				StatusChanged( this, EventArgs.Empty );
			}
		}
	}
}

/*
 * Collects an n-up grid request (columns, rows, placement order and an optional fixed page size)
 * and checks it against a 32-page cap and the sheet and template limits held by the parameter. It
 * then cuts the parameter's sheet into equal cells and hands one page item per cell back through
 * AddPageItem. Apply drives the whole path: IsValid runs first, then the private PlacementModel
 * computes the cell size and the origin of each cell. The chosen page size is range-checked, and
 * GetPageItems turns each position into a PageItemModel. The completed callback is called exactly
 * once on every path, with false when a check fails.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

using CommonInfo = TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.ResourceManager.Job.Models {

public class AddPageItemModel : DefaultDialogModel
{
	private readonly AddPageItemParameter _parameter;

	/// <summary>
	/// Default custom size, used only when SpecifyPageSize is set; both values are in the unit
	/// returned by ConvertUnitUtility.InchToCep.
	/// </summary>
	private int _Width	= ConvertUnitUtility.InchToCep( 4.5 );
	private int _Height	= ConvertUnitUtility.InchToCep( 3.0 );

	public AddPageItemModel(AddPageItemParameter parameter) {
			_parameter	= parameter;
		}

	[DefaultValue(1u)]
	public uint NupHNum {
		get; set;
	}

	[DefaultValue(1u)]
	public uint NupVNum {
		get; set;
	}

	/// <summary>
	/// Total cells in the grid, columns times rows; with both defaults at 1 this is 1.
	/// </summary>
	private int NumberOfPages {
		get { return (int)(NupHNum * NupVNum); }
	}

	/// <summary>
	/// Fixed cap of 32 pages: a 4 by 8 grid (32) passes, while 3 by 11 (33) is rejected.
	/// </summary>
	private bool IsOverMaxNumberOfPages(int num) {
		return ( num > 32 );
	}

	[DefaultValue(CustomLayoutEnum.PLACEMENT_ORDER.Z)]
	public CustomLayoutEnum.PLACEMENT_ORDER NupLayout {
		get; set;
	}

	[DefaultValue(false)]
	public bool SpecifyPageSize {
		get; set;
	}

	[DefaultValue( CommonInfo.COMM_MEDIA_SIZE.naLetter )]
	public CommonInfo.COMM_MEDIA_SIZE PageSize {
		get; set;
	}

	public int Width {
		get { return _Width; }
		set {
			_Width	= value;
		}
	}

	public int Height {
		get { return _Height; }
		set {
			_Height	= value;
		}
	}

	/// <summary>
	/// Checks run in order, and IsValid returns false at the first one Validate rejects, so later
	/// checks and their messages are skipped.
	/// </summary>
	private bool IsValid() {
		if ( !ValidateUtility.Validate( () => IsOverMaxNumberOfPages( NumberOfPages ), "imposition_over_upper_limit_page_count_error" ) )
			return false;

		if ( !ValidateUtility.Validate( () => _parameter.IsOverMaxNumberOfPagesOnSheet( NumberOfPages ), "imposition_over_capacity_pages_per_sheet_error" ) )
			return false;

		if ( !ValidateUtility.Validate( () => _parameter.IsOverMaxNumberOfPagesOnTemplate( NumberOfPages ), "imposition_over_capacity_pages_on_template_error" ) )
			return false;

		return true;
	}

	public override void Apply(Action<bool> completed) {
		if ( !IsValid() ) {
			completed( false );
			return;
		}

		// PlacementModel takes the height before the width.
		PlacementModel	placement	= new PlacementModel( _parameter.SheetHeight, _parameter.SheetWidth );
		placement.SplitBy( NupHNum, NupVNum, NupLayout );

		// Each page defaults to its full cell; SpecifyPageSize replaces that with Width and
		// Height, which may be smaller or larger than the cell.
		PageItemSize	size		= new PageItemSize();
		size.SetSize( placement.CellHeight, placement.CellWidth );

		if ( SpecifyPageSize )
			size.SetSize( (uint)Height, (uint)Width );

		// The range check must follow the size choice because its bounds are derived from the page
		// size.
		if ( placement.PositionOutOfRangeExists( (int)size.Height, (int)size.Width ) ) {
			NotifyWarn("imposition_illegal_custom_size");
			completed( false );
			return;
		}

		var	pages	= GetPageItems( placement, size );

		_parameter.AddPageItem( pages );

		completed( true );
	}

	#region Internal
	/// <summary>
	/// Builds one page item per position, in placement order; all items share the size,
	/// orientation, paper size, rotation angle and face taken from the parameter.
	/// </summary>
	private List<PageItemModel> GetPageItems(PlacementModel placement, PageItemSize size) {
		var	list	= new List<PageItemModel>();

		foreach( var pos in placement.Positions ) {
			list.Add( new PageItemModel {
				IndexX				= pos.IndexX,
				IndexY				= pos.IndexY,
				IndexZ				= pos.IndexZ,
				OffsetX				= pos.X,
				OffsetY				= pos.Y,
				FinishFixedForm		= PageSize,
				FinishSheetDirection = PageItemHelper.GetDirectionBy( size.Height, size.Width ),
				FinishedSizeHeight	= size.Height,
				FinishedSizeWidth	= size.Width,
				HeadEdge			= CustomLayoutEnum.HEAD_EDGE.TOP, 
				ImpositionAngle		= _parameter.RotationAngle,
				IsBackPage			= _parameter.IsBackFace()
			});
		}

		return list;
	}

	private void NotifyWarn(string msgKey) {
		AsyncMessage.ShowWarningMessage((s, e) => { }, 1, msgKey);
	}

	private class PlacementModel
	{
		public PlacementModel(uint sheetHeight, uint sheetWidth) {
			SheetHeight	= sheetHeight;
			SheetWidth	= sheetWidth;

			Positions	= new List<ItemPosition>();
		}

		private uint SheetHeight { get; set; }

		private uint SheetWidth { get; set; }

		public uint CellHeight { get; private set; }

		public uint CellWidth { get; private set; }

		public IList<ItemPosition> Positions { get; private set; }

		/// <summary>
		/// Bounds come from the page size: minX = 14400 - width and maxX = SheetWidth - minX, and
		/// the same for Y. For width 5000 on a 10000-wide sheet, minX is 9400 and maxX is 600. Each
		/// position is tested against these bounds with PageItemHelper.OutOfRange, and one hit is
		/// enough to return true.
		/// </summary>
		public bool PositionOutOfRangeExists(int height, int width) {
			Func<int, int>	calc	= size => (14400 - size);
			int	minX	= calc(width);
			int	minY	= calc(height);
			int	maxX	= (int)SheetWidth - minX;
			int	maxY	= (int)SheetHeight - minY;

			return Positions.Any( p => (
				PageItemHelper.OutOfRange( p.X, minX, maxX ) ||
				PageItemHelper.OutOfRange( p.Y, minY, maxY ) ) );
		}

		/// <summary>
		/// Uses integer division, so the leftover is dropped: a 10001-wide sheet split into 2
		/// columns gives CellWidth 5000. Must run before PositionOutOfRangeExists, which reads
		/// Positions.
		/// </summary>
		public void SplitBy(uint ph, uint pv, CustomLayoutEnum.PLACEMENT_ORDER po) {
			this.CellHeight	= SheetHeight / pv;
			this.CellWidth	= SheetWidth / ph;
			this.SetupPosition( ph, pv, po );
		}

		private void SetupPosition(uint ph, uint pv, CustomLayoutEnum.PLACEMENT_ORDER po) {
			// Clearing first lets SplitBy be called again without duplicating positions.
			if ( Positions.Any() ) {
				Positions.Clear();
			}

			Func<CustomLayoutEnum.PLACEMENT_ORDER, bool>	isZ	= layout => ( layout.Is( CustomLayoutEnum.PLACEMENT_ORDER.Z ) ||
																				  layout.Is( CustomLayoutEnum.PLACEMENT_ORDER.Z_REVERSE ) );
			// Z orders walk rows in the outer loop and columns in the inner one; N orders walk
			// columns outer and rows inner.
			uint	a	= isZ( po ) ? pv : ph;
			uint	b	= isZ( po ) ? ph : pv;

			for (uint i = 0; i < a; i++) {
				for (uint j = 0; j < b; j++) {
					var	position	= GetPositionBy( i, j, po );

					Positions.Add( position );
				}
			}
		}
		
		/// <summary>
		/// ph receives the outer loop counter and pv the inner one whatever the order, and these
		/// become IndexX and IndexY. With CellWidth 5000 on a 10000 sheet, Z puts inner index 0 at
		/// X 0 and 1 at X 5000, and Z_REVERSE mirrors that to 5000 and 0. N fills columns from the
		/// right and N_REVERSE from the left. Any other order leaves X and Y at zero.
		/// </summary>
		private ItemPosition GetPositionBy(uint ph, uint pv, CustomLayoutEnum.PLACEMENT_ORDER po) {
			var	retVal = new ItemPosition { IndexX = ph, IndexY = pv, IndexZ = (uint)0 };

			switch (po) {
				case CustomLayoutEnum.PLACEMENT_ORDER.Z:
					{
						retVal.X	= (int)(CellWidth * pv);
						retVal.Y	= (int)(CellHeight * ph);
					}
					break;
				case CustomLayoutEnum.PLACEMENT_ORDER.Z_REVERSE:
					{
						retVal.X	= (int)(SheetWidth - (CellWidth * (pv + 1)));
						retVal.Y	= (int)(CellHeight * ph);
					}
					break;
				case CustomLayoutEnum.PLACEMENT_ORDER.N:
					{
						retVal.X	= (int)(SheetWidth - (CellWidth * (ph + 1)));
						retVal.Y	= (int)(CellHeight * pv);
					}
					break;
				case CustomLayoutEnum.PLACEMENT_ORDER.N_REVERSE:
					{
						retVal.X	= (int)(CellWidth * ph);
						retVal.Y	= (int)(CellHeight * pv);
					}
					break;
			}

			return retVal;
		}
	}
	
	private class ItemPosition
	{
		public int X { get; set; }
		public int Y { get; set; }
		public uint IndexX { get; set; }
		public uint IndexY { get; set; }
		public uint IndexZ { get; set; }
	}

	#endregion
}


}

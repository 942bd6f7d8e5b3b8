/*
 * Turns an N-up request from the add-page dialog into page items placed on a sheet. Apply checks
 * the page count against a fixed limit and against the limits the AddPageItemParameter reports.
 * PlacementModel then splits the sheet into equal cells and computes each cell's top-left corner
 * in the chosen order. The page size is the cell size unless a custom Width and Height are
 * requested, and positions outside bounds derived from that size stop the apply with a warning.
 * Otherwise one PageItemModel per position goes back to the parameter.
 */
using System;
using TalviTec.PPSP.ResourceManager.Properties;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Views;
using TalviTec.PPSP.Services;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ページ追加画面のデータ処理
    /// </summary>
    public class AddPageItemModel : DefaultDialogModel
    {
        /// <summary>
        /// Supplies the sheet size, rotation angle, face and capacity checks, and receives the
        /// finished page items.
        /// </summary>
        private readonly AddPageItemParameter _parameter;

        /// <summary>
        /// Custom page size, used only when SpecifyPageSize is set; it starts at 4.5 by 3.0 inches
        /// converted through InchToCep.
        /// </summary>
        private int _Width = ConvertUnitUtility.InchToCep(4.5);
        private int _Height = ConvertUnitUtility.InchToCep(3.0);

        public AddPageItemModel(AddPageItemParameter parameter)
        {
            _parameter = parameter;
            // Reads the engine type of the first device entry; each case of the switch sets the
            // same 4.5 by 3.0 inch defaults.
            var isPro = TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType;
            switch (isPro)
            { 
                case UPRTStructuresEnum.UPD_ENGINE.UPRT_MARKING:
                case UPRTStructuresEnum.UPD_ENGINE.UPRT_MARKING__Status_Monitor__Job_Log:
                case UPRTStructuresEnum.UPD_ENGINE.UPRT_Job_Log:
                    _Width = ConvertUnitUtility.InchToCep(4.5);
                    _Height = ConvertUnitUtility.InchToCep(3.0);
                    break;
                default:
                    _Width = ConvertUnitUtility.InchToCep(4.5);
                    _Height = ConvertUnitUtility.InchToCep(3.0);
                    break;
            }
        }
        #region Backing fields，フィールド記述部

        /// <summary>
        /// レイアウト追加枚数(横)用フィールド
        /// </summary>
        [DefaultValue(1u)]
        public uint NupHNum { get; set; }

        /// <summary>
        /// レイアウト追加枚数(縦)用フィールド
        /// 
        /// 設定可能な値は1～32
        /// </summary>
        [DefaultValue(1u)]
        public uint NupVNum { get; set; }

        /// <summary>
        /// 1枚あたりのページレイアウト数
        /// </summary>
        private int NumberOfPages
        {
            // Total pages per sheet as columns times rows, for example 4 by 8 gives 32.
            get { return (int)(NupHNum * NupVNum); }
        }

        /// <summary>
        /// 1枚あたりの追加ページ数が規定値(32)を超えているかどうか
        /// </summary>
        /// <param name="num">設定される追加ページ数</param>
        /// <returns>規定値(32)を超えている場合は、Trueを返す</returns>
        private bool IsOverMaxNumberOfPages(int num)
        {
            // The limit is inclusive: 32 pages pass and 33 fail, so 4 by 8 is accepted and 5 by 7
            // (35) is not.
            return num > 32;
        }

        /// <summary>
        /// ページレイアウト設定用フィールド
        /// </summary>
        [DefaultValue(CustomLayoutEnum.PLACEMENT_ORDER.Z)]
        public CustomLayoutEnum.PLACEMENT_ORDER NupLayout { get; set; }


        /// <summary>
        /// 任意のページサイズを設定するかどうか
        /// </summary>
        [DefaultValue(false)]
        public bool SpecifyPageSize { get; set; }

        /// <summary>
        /// ページサイズ用フィールド
        /// </summary>
        [DefaultValue(CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_FINISH_SIZE)]
        public CommonInfoEnum.COMM_MEDIA_SIZE PageSize { get; set; }

        /// <summary>
        /// 幅
        /// </summary>
        public int Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
            }
        }

        /// <summary>
        /// 高さ
        /// </summary>
        public int Height
        {
            get
            {
                return _Height;
            }
            set
            {
                _Height = value;
            }
        }

        #endregion

        #region 関数記述部

        private bool IsValid()
        {
            // Checks run in order and the first Validate call that returns false ends validation,
            // so later capacity checks are skipped; each predicate is true when its limit is
            // exceeded.
            if (!ValidateUtility.Validate(() => IsOverMaxNumberOfPages(NumberOfPages), 
                "imposition_over_upper_limit_page_count_error"))
            {
                return false;
            }
            
            if (!ValidateUtility.Validate(() => _parameter.IsOverMaxNumberOfPagesOnSheet(NumberOfPages),
                "imposition_over_capacity_pages_per_sheet_error"))
            {
                return false;
            }

            if (!ValidateUtility.Validate(() => _parameter.IsOverMaxNumberOfPagesOnTemplate(NumberOfPages),
                "imposition_over_capacity_pages_on_template_error"))
            {
                return false;
            }

            return true;
        }

        public override void Apply(Action<bool> completed)
        {

            // An invalid request calls completed(false) without building positions.
            if (!IsValid())
            {
                completed(false);
                return;
            }

            var placement = new PlacementModel(_parameter.SheetHeight, _parameter.SheetWidth);
            placement.SplitBy(NupHNum, NupVNum, NupLayout);

            var size = new PageItemSize();
            // The cell size is the default page size; with SpecifyPageSize set it is replaced by
            // Width and Height cast to uint, while positions stay at the corners computed from the
            // split.
            size.SetSize(placement.CellHeight, placement.CellWidth);
            if(SpecifyPageSize) size.SetSize((uint)Height, (uint)Width);

            // The bounds depend on the final page size rather than the cell size, so the same
            // split can pass with one custom size and fail with another.
            if (placement.PositionOutOfRangeExists((int)size.Height, (int)size.Width))
            {
                // The warning is shown asynchronously and completed(false) runs right after,
                // without waiting for the message to close.
                NotifyWarn("imposition_illegal_custom_size");

                completed(false);
                return;
            }
            var items = GetPageItems(placement, size);
            _parameter.AddPageItem(items);
            completed(true);

        }

        /// <summary>
        /// Builds one item per position in Positions order; items share size, page size, direction,
        /// top head edge, rotation and face, and differ only in indices and offsets.
        /// </summary>
        private List<PageItemModel> GetPageItems(PlacementModel placement, PageItemSize size)
        {
            var result = new List<PageItemModel>();
            foreach (var position in placement.Positions)
            {
                result.Add(new PageItemModel
                {
                    IndexX = position.IndexX,
                    IndexY = position.IndexY,
                    IndexZ = position.IndexZ,
                    OffsetX = position.X,
                    OffsetY = position.Y,
                    FinishFixedForm = PageSize,
                    FinishSheetDirection = PageItemHelper.GetDirectionBy(size.Height, size.Width),
                    FinishedSizeHeight = size.Height,
                    FinishedSizeWidth = size.Width,
                    HeadEdge = CustomLayoutEnum.HEAD_EDGE.TOP,
                    ImpositionAngle = _parameter.RotationAngle,
                    IsBackPage = _parameter.IsBackFace(),
                });


            }

            
            return result;
        }
        #endregion

        #region 補助記述部

        /// <summary>
        /// ページの割付け位置計算クラス
        /// </summary>
        private class PlacementModel
        {
            public PlacementModel(uint sheetHeight, uint sheetWidth)
            {
                SheetHeight = sheetHeight;
                SheetWidth = sheetWidth;
                Positions = new List<ItemPosition>();
            }

            /// <summary>
            /// (mm\100)
            /// </summary>
            private uint SheetHeight { get; set; }

            /// <summary>
            /// (mm\100)
            /// </summary>
            private uint SheetWidth { get; set; }

            /// <summary>
            /// セルの高さ
            /// </summary>
            public uint CellHeight { get; private set; }

            /// <summary>
            /// セルの幅
            /// </summary>
            public uint CellWidth { get; private set; }

            /// <summary>
            /// 位置情報リスト
            /// </summary>
            public IList<ItemPosition> Positions { get; private set; }

            /// <summary>
            /// 位置情報外にあるアイテムが存在するかどうか
            /// </summary>
            /// <param name="height"></param>
            /// <param name="width"></param>
            /// <returns></returns>
            public bool PositionOutOfRangeExists(int height, int width)
            {
                // Bounds are minX = 14400 - width and maxX = SheetWidth - minX, likewise for Y.
                // Width 10000 on a 30000-wide sheet gives 4400 to 25600; width 15000 gives -600 to
                // 30600.
                Func<int, int> range = size => 14400 - size;

                int minX = range(width);
                int minY = range(height);
                int maxX = (int)SheetWidth - minX;
                int maxY = (int)SheetHeight - minY;

                // True once any position's X or Y is reported out of range; with no positions the
                // result is false.
                return Positions.Any(p => p.X.OutOfRange(minX, maxX) || p.Y.OutOfRange(minY, maxY));
            }

            /// <summary>
            /// 指定の列数と行数で分割
            /// </summary>
            /// <param name="ph">列数</param>
            /// <param name="pv">行数</param>
            /// <param name="po">配置順序</param>
            public void SplitBy(uint ph, uint pv, CustomLayoutEnum.PLACEMENT_ORDER po)
            {
                // Integer division drops the remainder, so a 30001-wide sheet in 2 columns gives
                // cells 15000 wide; a zero column or row count throws DivideByZeroException.
                CellHeight = SheetHeight / pv;
                CellWidth = SheetWidth / ph;
                SetupPosition(ph, pv, po);
            }

            /// <summary>
            /// 各ページのレイアウト位置を設定
            /// </summary>
            /// <param name="ph">列数</param>
            /// <param name="pv">行数</param>
            /// <param name="po">配置順序</param>
            private void SetupPosition(uint ph, uint pv, CustomLayoutEnum.PLACEMENT_ORDER po)
            {
                // Clearing lets SplitBy run again on the same instance without appending to old
                // positions.
                if (Positions.Any()) Positions.Clear();
                Func<CustomLayoutEnum.PLACEMENT_ORDER, bool> toVer = layout =>
                    layout.Is(CustomLayoutEnum.PLACEMENT_ORDER.Z) ||
                    layout.Is(CustomLayoutEnum.PLACEMENT_ORDER.Z_REVERSE);
                // Z orders loop over rows outside and columns inside, N orders the reverse; with 2
                // columns and 3 rows, Z gives v 3 and h 2, N gives v 2 and h 3.
                uint v = toVer(po) ? pv : ph;
                uint h = toVer(po) ? ph : pv;
                for (uint y = 0; y < v; y++)
                {
                    for (uint x = 0; x < h; x++)
                    {
                        // The outer counter goes into the parameter named ph and the inner into
                        // pv, so ph holds the row for Z orders and the column for N orders.
                        var pos = GetPositionBy(y, x, po);
                        Positions.Add(pos);
                    }
                }
            }

            /// <summary>
            /// 指定の割付け順に従って、指定の位置にあるレイアウト左上の座標を取得
            /// </summary>
            /// <param name="ph">割付位置(横)</param>
            /// <param name="pv">割付位置(縦)</param>
            /// <param name="po">割付順</param>
            /// <returns>レイアウトの左上座標</returns>
            private ItemPosition GetPositionBy(uint ph, uint pv, CustomLayoutEnum.PLACEMENT_ORDER po)
            {
                // IndexX takes the outer loop counter and IndexY the inner one, and IndexZ is
                // always 0.
                var position = new ItemPosition { IndexX = ph, IndexY = pv, IndexZ = 0, };
                // On a 30000 by 20000 sheet in 2 by 2 cells: Z fills rows left to right, Z_REVERSE
                // rows right to left, N columns top to bottom starting at the right, N_REVERSE
                // starting at the left; any other order leaves X and Y at 0.
                switch (po)
                {
                    case CustomLayoutEnum.PLACEMENT_ORDER.Z:
                        position.X = (int)(CellWidth * pv);
                        position.Y = (int)(CellHeight * ph);
                        break;
                    case CustomLayoutEnum.PLACEMENT_ORDER.Z_REVERSE:
                        position.X = (int)(SheetWidth - (CellWidth * (pv + 1)));
                        position.Y = (int)(CellHeight * ph);
                        break;
                    case CustomLayoutEnum.PLACEMENT_ORDER.N:
                        position.X = (int)(SheetWidth - (CellWidth * (ph + 1)));
                        position.Y = (int)(CellHeight * pv);
                        break;
                    case CustomLayoutEnum.PLACEMENT_ORDER.N_REVERSE:
                        position.X = (int)(CellWidth * ph);
                        position.Y = (int)(CellHeight * pv);
                        break;
                }
                return position;
            }
        }

        /// <summary>
        /// Top-left offsets plus the loop indices that GetPageItems copies into each PageItemModel.
        /// </summary>
        private class ItemPosition
        {
            public int X { get; set; }
            public int Y { get; set; }
            public uint IndexX { get; set; }
            public uint IndexY { get; set; }
            public uint IndexZ { get; set; }
        }

        /// <summary>
        /// The callback given to the warning does nothing, so closing the message triggers no
        /// further action.
        /// </summary>
        private void NotifyWarn(string msgKey)
        {
            AsyncMessage.ShowWarningMessage(
                (s, e) =>
                {
                    return;
                }, 1, msgKey, null);
        }
        #endregion
    }
}

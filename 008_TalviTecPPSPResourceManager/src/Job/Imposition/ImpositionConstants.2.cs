using System.Windows.Controls;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
	/// <summary>
	/// 割り付け定数。
	/// </summary>
	public class ImpositionConstants
	{
		/// <summary>
		/// アンドゥ可能なバッファの最大数。
		/// </summary>
		public const int MAX_UNDO_SAVE = 5;

		/// <summary>
		/// 余白が無い場合の、各辺サイズ。
		/// </summary>
		public const double DEFAULT_MARGIN_SIZE = 0.0;

		#region Repeat

		/// <summary>
		/// 繰り返し可能な回数の最小値
		/// </summary>
		public const int MIN_REPEATABLE_COUNT = 1;

		/// <summary>
		/// 繰り返し可能な回数の最大値
		/// </summary>
		public const int MAX_REPEATABLE_COUNT = 64;

		#endregion

		#region 割り付け上限

		/// <summary>
		/// １面に割り付け可能な最大ページ数
		/// </summary>
		/// <remarks>
		/// #100673 の対応として、ガイドライン：
		/// IMS-DEC - 64 pages placement available on A3 but preview is 32 - Rev1
		/// から類推。
		/// </remarks>
		public const int MAX_PLACABLE_PAGE_COUNT = 32;

		#region レイアウト

		#region ブックレットのレイアウト

		/// <summary>和文ブックレットの2x1で繰り返し可能最大回数</summary>
		public const int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1 = 32;

		/// <summary>和文ブックレットの2x2で繰り返し可能最大回数</summary>
		public const int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2 = 16;

		/// <summary>和文ブックレットの4x2で繰り返し可能最大回数</summary>
		public const int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2 = 8;

		/// <summary>和文ブックレットの2Up-UDで繰り返し可能最大回数</summary>
		public const int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD = 16;

		/// <summary>和文ブックレットの2Up-LRで繰り返し可能最大回数</summary>
		public const int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR = 16;

		/// <summary>和文ブックレットの4Up-Nで繰り返し可能最大回数</summary>
		public const int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N = 8;

		/// <summary>和文ブックレットの4Up-Zで繰り返し可能最大回数</summary>
		public const int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z = 8;
		#endregion

		#region 特殊折の折本数上限

		/// <summary>外0, 内1の場合の先頭を１とした上限値の計算式には、(L+7)/8*nが対象となるが
		/// 正本が開けない現象になるので、n &lt;= 16</summary>
		public const int MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD = 16;

		/// <summary>外0, 内0の場合の先頭を１とした上限値の計算式には、2*(L+1)/8*nが対象となるが、
		/// この外0, 内0のパターンが外1, 内1になるのは明白のため、外0, 内0の上限を最大値２倍したら
		/// 外1,内1のそれと同じ計算になる。n &lt;= 21</summary>
		public const int MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD = 21;

		/// <summary>外0, 内0のパターンが外1, 内1になるのは明白のため、外0, 内0の上限を最大値２倍したら
		/// 外1,内1のそれと同じ計算になる。n &lt;= 21</summary>
		public const int MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD = 21;

		/// <summary>外1,内1の先頭を１とした上限値の計算式には、(L+15)/16*nが対象となるが
		/// 正本が開けない現象になるので、n &lt;= 16</summary>
		public const int MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD = 16;

		/// <summary>外1,内1の先頭を１とした上限値の計算式には、(L+15)/16*nが対象となるが
		/// 正本が開けない現象になるので、n &lt;= 16</summary>
		public const int MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD = 16;
		#endregion

		#endregion
		#endregion
	}
}

/*
 * Defines uint-backed enums for custom layout settings, plus extension methods that compare enum
 * values and turn a head edge into a rotation angle in degrees. Is compares two values of the same
 * enum type by their names, and IsNot negates it. GetAngle maps each HEAD_EDGE member to a
 * multiple of 90.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// CustomLayoutプロパティ系の列挙子
    /// </summary>
    public class CustomLayoutEnum
    {
        /// <summary>
        /// 印刷面
        /// </summary>
        public enum DUPLEX_PRINT : uint { SIMPLEX, DUPLEX };
        /// <summary>
        /// 出力面
        /// </summary>
        public enum SHEET_VIEW_LAYOUT : uint { SINGLE, COLLECTION };
        /// <summary>
        /// 印刷面
        /// </summary>
        public enum DISPLAY_SHEET_FACE : uint { FRONT, BACK, BOTH };
        /// <summary>
        /// とじ部変更
        /// </summary>
        public enum BINDING_SIDE : uint { LEFT, RIGHT };
        /// <summary>
        /// 偶数面回転
        /// </summary>
        public enum EVEN_ROTATE : uint { OFF, ON };
        /// <summary>
        /// マーク使用状態
        /// </summary>
        public enum MARK_USE : uint { UNUSED, USED };
        /// <summary>
        /// 面
        /// </summary>
        public enum FACE_TYPE : uint { FRONT, BACK };
        /// <summary>
        /// 配置順
        /// </summary>
        public enum PLACEMENT_ORDER : uint { Z, N_REVERSE, Z_REVERSE, N };
        /// <summary>
        /// アイテムの配置
        /// </summary>
        public enum ITEM_ARRANGE : uint { TOP, UP, DOWN, BOTTOM };
        /// <summary>
        /// 対象ページ
        /// </summary>
        public enum LAYOUT_ITEM_TYPE : uint { PAGE, MARK };
        /// <summary>
        /// 先頭辺
        /// </summary>
        public enum HEAD_EDGE : uint { TOP, LEFT, BOTTOM, RIGHT };
    }
    /// <summary>
    /// CustomLayoutEnumの拡張メソッドを提供する静的クラスです．
    /// </summary>
    public static class CustomLayoutEnumExtension
    {
        /// <summary>
        /// 引数に渡された列挙体の値と自身の値が同一であるかをboolで返します．
        /// </summary>
        public static bool Is<TEnum>(this TEnum source,TEnum target)where TEnum:struct,IConvertible
        {
            // The generic constraint cannot require an enum, so non-enum structs such as int are
            // rejected here at runtime with ArgumentException.
            if (!typeof(TEnum).IsEnum)
                throw new ArgumentException("this is not type of 'Enum'");
            // Equality is judged on the names from ToString; for example,
            // HEAD_EDGE.LEFT.Is(HEAD_EDGE.LEFT) is true and HEAD_EDGE.LEFT.Is(HEAD_EDGE.TOP) is
            // false.
            return source.ToString() == target.ToString();
        }
        public static bool IsNot<TEnum>(this TEnum source, TEnum target) where TEnum : struct, IConvertible
        {
            // Goes through Is, so it throws the same ArgumentException for non-enum types.
            return !source.Is(target);
        }
        /// <summary>
        /// TOP gives 0, RIGHT gives 90, BOTTOM gives 180 and LEFT gives 270.
        /// </summary>
        public static uint GetAngle(this CustomLayoutEnum.HEAD_EDGE headEdge)
        {
            switch (headEdge)
            {
                case CustomLayoutEnum.HEAD_EDGE.TOP:
                    return 0;
                case CustomLayoutEnum.HEAD_EDGE.LEFT:
                    return 270;
                case CustomLayoutEnum.HEAD_EDGE.BOTTOM:
                    return 180;
                case CustomLayoutEnum.HEAD_EDGE.RIGHT:
                    return 90;
            }
            // Reached only by a value outside the four members, for example a cast from uint 7,
            // which gets the same 0 as TOP.
            return 0;
        }
    }
}

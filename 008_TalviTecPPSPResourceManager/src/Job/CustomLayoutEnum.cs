/*
 * Defines the uint-backed option sets for custom layout settings: item reordering, sheet view,
 * head edge, placement order, binding side, duplex, mark use, item type and sheet face. It also
 * adds extension methods that compare enum values by name and turn a head edge into a rotation
 * angle in degrees. Is and IsNot accept any enum type, while GetAngle works only on HEAD_EDGE.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class CustomLayoutEnum
    {
        public enum ITEM_ARRANGE : uint
        {
            TOP = 0,   // 先頭に並べる
            UP = 1,    // 前に移動する
            DOWN = 2,  // 後に移動する
            BOTTOM = 3,// 後ろに並べる
        }

        public enum SHEET_VIEW_LAYOUT : uint
        {
            SINGLE = 0,     //	一枚表示
            COLLECTION = 1, //	一覧表示
        }
        public enum HEAD_EDGE : uint
        {
            TOP = 0,    // 02h 2時方向を印刷物の上とする
            LEFT = 1,   // 03h 3時方向を印刷物の上とする
            BOTTOM = 2, // 04h 6時方向を印刷物の上とする
            RIGHT = 3,  // 05h 9時方向を印刷物の上とする
        }
        public enum PLACEMENT_ORDER : uint
        {
            Z = 0,          // Z方向に配置
            N_REVERSE = 1,  // N方向の逆順に配置
            Z_REVERSE = 2,  // Z方向の逆順に配置
            N = 3,          // N方向に配置
        }
        public enum BINDING_SIDE : uint
        {
            LEFT = 0,       // 左配置
            RIGHT = 1,      // 右配置
        }
        public enum EVEN_ROTATE : uint
        {
            OFF = 0,        // 回転表示無し 
            ON = 1,         // 偶数ページのひっくり返し表示
        }
        public enum DUPLEX_PRINT : uint
        {
            SIMPLEX = 0,    // 片面
            DUPLEX = 1,     // 両面
        }
        public enum MARK_USE : uint
        {
            UNUSED = 0,    // 用紙種類が表側の場合、表側の面付けされたマークを使う
            USED = 1,      // 用紙種類が裏側の場合、裏側の面付けされたマークを使う
        }

        public enum LAYOUT_ITEM_TYPE : uint
        {
            PAGE = 0,
            MARK = 1,
        }

        public enum DISPLAY_SHEET_FACE : uint
        {
            FRONT = 0,  // 表面のみ表示
            BACK  = 1,  // 裏面のみ表示
            BOTH  = 2,  // 両面表示(処理冊子表示に使用)
        }

        public enum FACE_TYPE : uint
        {
            FRONT  = 0,  // 表面
            BACK   = 1,  // 裏面
        }
    }
    
    public static class CustomLayoutEnumExtension
    {
        /// <summary>
        /// Compares the two values by their ToString names, not numerically. The IConvertible
        /// constraint still admits non-enum structs such as int, so the IsEnum check rejects those
        /// at run time with ArgumentException. Two equal undefined values both print as the same
        /// number, so they still compare as equal.
        /// </summary>
        public static bool Is <TEnum>(this TEnum source, TEnum target) where TEnum : struct, IConvertible
        {
            if (! typeof(TEnum).IsEnum) throw new ArgumentException("this is not type of 'Enum'");
            return source.ToString() == target.ToString();
        }

        public static bool IsNot <TEnum>(this TEnum source, TEnum target) where TEnum : struct, IConvertible
        {
            // Negates Is, so a non-enum type raises the same ArgumentException.
            return ! Is<TEnum>(source, target);
        }

        /// <summary>
        /// Maps the head edge to degrees: TOP 0, LEFT 270, BOTTOM 180, RIGHT 90. For example, LEFT
        /// gives 270. An undefined value, such as one cast from 7, falls to the default branch and
        /// gives 0, the same as TOP.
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
                default:
                    return 0;
            }
        }
    }
}

/*
 * Defines int-backed security enums. AUTHTYPE starts at ADMIN = 1, so OPERATOR is 2, USER is 3 and
 * CE is 4. USERTYPE starts at INTERNAL = 0.
 */
namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// AUTHTYPE has no member with value 0, so a default-initialised AUTHTYPE value matches no
    /// member.
    /// </summary>
    public class UcmSecurityAPIEnum
    {
        /// <summary>
        /// 認証区分
        /// </summary>
        public enum AUTHTYPE : int
        {
            /// <summary>管理者</summary>
            ADMIN = 1,
            /// <summary>オペレータ</summary>
            OPERATOR,
            /// <summary>認証ユーザ</summary>
            USER,
            /// <summary>XCMS認証なし機能制限モード</summary>
            CE,
        }

        /// <summary>
        /// ユーザ種別
        /// </summary>
        public enum USERTYPE : int
        {
            /// <summary>
            /// アドレス帳
            /// </summary>
            INTERNAL = 0,

            /// <summary>
            /// 通常ユーザ
            /// </summary>
            NORMAL,
            /// <summary>
            /// モバイル専用ユーザ
            /// </summary>
            TOUCH_ONLY

        }
    }

}

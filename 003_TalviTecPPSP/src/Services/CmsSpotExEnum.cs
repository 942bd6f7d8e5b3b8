namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// this calss is dummy for compile.
    /// </summary>
    public class CmsSpotExEnum
    {
        /// <summary>initializer</summary>
        public CmsSpotExEnum() { }

        /// <summary>スポットカラーのインク種別</summary>
        public enum UICOMM_InkType_Spot : uint
        {
            /// <summary>DIC</summary>
            InkType_Spot_Dic = 0,
            /// <summary>トーヨー</summary>
            InkType_Spot_Toyo,
            /// <summary>Pantone</summary>
            InkType_Spot_Pantone,
            /// <summary>ユーザー定義</summary>
            InkType_Spot_User,
            /// <summary>全インク種別</summary>
            InkType_Spot_All,
        }
    }
}

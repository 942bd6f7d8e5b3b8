namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// ＵＩ用定義
    /// </summary>
    public class UIDefineEnum
    {
        /// <summary>
        /// CMSから降臨の元ページ列挙
        /// </summary>
        public enum UICOMM_CMS_FromPage : uint
        {
            /// <summary>
            /// カラーマネージメント設定
            /// </summary>
            ColorMgr = 0,
            /// <summary>
            /// リアルタイムビューワ
            /// </summary>
            RIV,
            /// <summary>
            /// 用紙上コントロール
            /// </summary>
            JobProp,
            /// <summary>
            /// DLPファイル
            /// </summary>
            DLPFile,
            /// <summary>
            /// その他
            /// </summary>
            Ohter,
        }

        /// <summary>
        /// キャリブレーションデバイス列挙
        /// </summary>
        public enum UICOMM_Calib_Device : uint
        {
            /// <summary>
            /// i1
            /// </summary>
            i1 = 0,

            /// <summary>
            /// MesFile
            /// </summary>
            MesFile
        }

        /// <summary>
        /// キャリブレーションファイル種別列挙
        /// </summary>
        public enum UICOMM_Calib_FileType : uint
        {
            /// <summary>
            /// キャリブレーション
            /// </summary>
            Calib = 0,

            /// <summary>
            /// ターゲット
            /// </summary>
            Target
        }

        /// <summary>
        /// Values are explicit and match the numeric codes exchanged for job property settings.
        /// </summary>
        public enum UICOMM_JobProp_Set : uint
        {
            Normal = 0,
            DelRun = 1,
            DelRaster = 2,
            DelPageTrc = 3,
            DelPageTrcRun = 4
        }
    }

}

/*
 * Groups uint-backed enums that screens pass between each other. They cover which page opened the
 * colour management settings dialog, the calibration measuring device, the calibration file type
 * and the job property mode. The outer class holds no members of its own.
 */
namespace TalviTec.PPSP.Services
{
    public class UIDefineEnum
    {
        /// <summary>
        /// 「カラーマネージメント設定」ダイアログの表示を切り替えるフラグ
        /// </summary>
        public enum UICOMM_CMS_FromPage : uint
        {
            /// <summary>
            /// WS/ガバナンス情報から「カラーマネージメント設定」を起動
            /// </summary>
            ColorMgr,
            /// <summary>
            /// RIV、JPから「カラーマネージメント設定」を起動
            /// </summary>
            RIV,
            /// <summary>
            /// ジョブプロパティページから「カラーマネージメント設定」を起動
            /// </summary>
            JobProp,
            /// <summary>
            /// カラーマネージメント外部I/F　ジョブチケットファイルの処理
            /// </summary>
            DLPFile,
            /// <summary>
            /// 上記以外
            /// </summary>
            Ohter,

        }

        /// <summary>
        /// 測色器タイプ
        /// </summary>
        public enum UICOMM_Calib_Device : uint
        {
            /// <summary>
            /// The explicit 0 makes MesFile equal 1. Code that casts these enums to uint carries
            /// the number, not the name, so reordering members changes what stored values mean.
            /// </summary>
            i1 = 0, // i1
            MesFile,          // 測定結果ファイル
        }


        /// <summary>
        /// ファイルタイプ
        /// </summary>
        public enum UICOMM_Calib_FileType : uint
        {
            /// <summary>
            /// キャリブレーションファイル
            /// </summary>
            Calib = 0,
            /// <summary>
            /// ターゲットファイル
            /// </summary>
            Target = 1,
        }

        /// <summary>
        /// ジョブプロパティのモード
        /// </summary>
        public enum UICOMM_JobProp_Set : uint
        {
            /// <summary>
            /// Later members count up from Normal = 0, so DelRun is 1 and DelPageTrcRun is 4.
            /// Inserting a member shifts every value after it.
            /// </summary>
            Normal = 0, // 一般機能設定
            DelRun,     // ランダム設定
            DelRaster,  // ラスター設定(RIP後のみ)
            DelPageTrc,  // ページトレイ設定
            DelPageTrcRun,  // ページトレイランダム設定
        }


   
}
}

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 製品ごとの設定ファイル(DropUtilitySettings.ini)の内容
    /// </summary>
    public class IOTFormat
    {
        /// <summary>
        /// 製品番号。他のアプリケーションから受け取る情報のレジストリキー名になる
        /// </summary>
        public string IOTNumber { get; set; }
    }
}

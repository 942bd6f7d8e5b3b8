namespace TalviTec.PPSP.Controls.Helper.DependencyInjection
{
    /// <summary>
    /// インジェクション管理用の辞書を提供するインターフェイス
    /// </summary>
    public interface IItemsSettingsManager
    {
        /// <summary>
        /// ItemsSettingを格納した辞書
        /// </summary>
        ItemsSettingsDictionary ItemsSettingsDict { get; }

        /// <summary>
        /// 現在のエンジン種別。
        /// </summary>
        string CurrentEngineType { get; set; }
    }
}

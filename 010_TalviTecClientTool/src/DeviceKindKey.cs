namespace TalviTec.ClientTool
{
    /// <summary>
    /// デバイス情報(DeviceInfo)のIdで指定するデバイスの種別
    /// </summary>
    public enum DeviceKindKey : uint
    {
        /// <summary>
        /// プリントエンジン（IOT）
        /// </summary>
        PRINT_ENGINE = 1
    }
}

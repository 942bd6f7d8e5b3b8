namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 重なり順を持つ配置項目のモデル。
    /// </summary>
    public interface ILayer
    {
        /// <summary>重なり順 (大きいほど前面)</summary>
        uint IndexZ { get; set; }

        bool Deleted { get; set; }
    }
}

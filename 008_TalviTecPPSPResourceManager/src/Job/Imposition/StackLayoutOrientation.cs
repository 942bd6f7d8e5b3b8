namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// 面付けの重ね方向（LayoutOrientation の値）
    /// </summary>
    public enum StackLayoutOrientation : uint
    {
        /// <summary>
        /// 表面から見た向き
        /// </summary>
        FRONT_VIEW = 0,
    }
}

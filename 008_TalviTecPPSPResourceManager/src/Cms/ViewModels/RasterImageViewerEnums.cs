namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 画像の実際の回転角度(度)。ImageRotationAngle は _rotationAngleDict の度数をそのまま持つ。
    /// </summary>
    public enum RotationAngleActual : int
    {
        ANGLE_0 = 0,
        ANGLE_90 = 90,
        ANGLE_180 = 180,
        ANGLE_270 = 270
    }
}

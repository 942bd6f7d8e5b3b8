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

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// PrinterMode(プリンターモード番号の文字列)と比べる値。高画質は COMM_PRINTER_MODE.CONTONE_HIGHQUALITY。
    /// </summary>
    public enum KindOfPrinterMode : uint
    {
        Highquality = 10,
        Automode = 11    // 番号はどのファイルにも無い(次の値)
    }

    /// <summary>
    /// PrinterMode と比べるテストプリントのモード番号
    /// </summary>
    public enum InstructionPin : uint
    {
        TestPrint = 0    // 番号はどのファイルにも無い
    }
}

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// RIVのモード番号 (PrinterMode と比べる)。TMODE ではユーザー調整カーブを使わない。
    /// </summary>
    public enum XyzRivMode : uint
    {
        XYZ_RIVMODE_TMODE = 5    // RasterImageViewerModel.MiniFinisherImages.cs の「ハードの制限」モード "5" と同じとみなす
    }
}

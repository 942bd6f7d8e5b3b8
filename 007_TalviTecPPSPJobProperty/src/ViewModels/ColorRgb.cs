namespace TalviTec.PPSP.JobProperty.ViewModels
{

    /// <summary>
    /// CMYKカラー入力プロファイルの設定.
    /// </summary>
    public enum CMYKCOLORTYPE
    {
        /// <summary>
        /// デバイスリンク.
        /// </summary>
        DEVICELINK,

        /// <summary>
        /// CMYK入出力プロファイル.
        /// </summary>
        INOUTPROFILE
    }

    /// <summary>
    /// カラー入力プロファイルの設定.
    /// </summary>
    public enum CMYK_OPTIONS
    {
        /// <summary>
        /// OFFオプション.
        /// </summary>
        OFF,

        /// <summary>
        /// ONオプション.
        /// </summary>
        ON
    }

    /// <summary>
    /// 出力トレイオプションの設定.
    /// </summary>
    public enum PaperTrayEnum
    {
        /// <summary>
        /// イメージ.
        /// </summary>
        Normal,

        /// <summary>
        /// イメージに挿入の前.
        /// </summary>
        InsertBefore,

        /// <summary>
        /// イメージに挿入の後.
        /// </summary>
        InsertAfter,

        /// <summary>
        /// ページ毎に挿入.
        /// </summary>
        Separators,

        /// <summary>
        /// 表紙 - 表面.
        /// </summary>
        FrontCover,

        /// <summary>
        /// 表紙 - 裏面.
        /// </summary>
        BackCover,

        /// <summary>
        /// 指定ページに挿入.
        /// </summary>
        SlipSheet,

        /// <summary>
        /// 例外ページ.
        /// </summary>
        ExceptionPage,

        /// <summary>
        /// First Tray.
        /// </summary>
        FirstTray,

        /// <summary>
        /// 用紙トレイ(イメージと同じ).
        /// </summary>
        PaperTray = Normal,

        /// <summary>
        /// メイントレイ(イメージと同じ).
        /// </summary>
        MainTray = Normal
    }

    /// <summary>
    /// CMYK常套色変換のオプションリスト.
    /// </summary>
    public enum PhotoTextEnum
    {
        /// <summary>
        /// フォトオプション.
        /// </summary>
        Photo,

        /// <summary>
        /// テキストオプション.
        /// </summary>
        Text
    }

    /// <summary>
    /// RGBカラー補正オプションの設定.
    /// </summary>
    public enum RGBCOLORCORRECTION_OPTIONS
    {
        /// <summary>
        /// sRGBプロファイルオプション.
        /// </summary>
        S_RGB = 1,

        /// <summary>
        /// Apple RGBプロファイルオプション.
        /// </summary>
        APPLE_RGB,

        /// <summary>
        /// Adobe RGBプロファイルオプション.
        /// </summary>
        ADOBE_RGB,

        /// <summary>
        /// 入力プロファイルオプション.
        /// </summary>
        USER_PROFILE
    }

    /// <summary>
    /// RGBハーフトーン合成オプションの設定.
    /// </summary>
    public enum RGBColorCollection_Options
    {
        /// <summary>
        /// OFFオプション.
        /// </summary>
        OFF,

        /// <summary>
        /// デフォルトオプション.
        /// </summary>
        DEFAULT,

        /// <summary>
        /// ユーザーオプション.
        /// </summary>
        USER
    }

    /// <summary>
    /// スポットカラー補正オプションの設定.
    /// </summary>
    public enum SPOTCOLORCORRECTBOOL
    {
        /// <summary>
        /// OFFオプション.
        /// </summary>
        OFF,

        /// <summary>
        /// スポットオプション.
        /// </summary>
        SPOT,

        /// <summary>
        /// 出力プロファイルオプション.
        /// </summary>
        OUTPUT
    }

    /// <summary>
    /// スポットカラー補正オプションの設定.
    /// </summary>
    public enum SPOTCOLORCORRECTTION_OPTIONS
    {
        /// <summary>
        /// スタンダードオプション.
        /// </summary>
        STANDARD,

        /// <summary>
        /// 出力プロファイルオプション.
        /// </summary>
        OUTPUT,

        /// <summary>
        /// スポットオプション.
        /// </summary>
        SPOT
    }
}

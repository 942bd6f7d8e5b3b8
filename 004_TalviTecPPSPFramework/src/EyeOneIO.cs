using System.Windows;
using TalviTec.PPSP.Diagnostics;
using TalviTec.PPSP.Resx;


namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// 分光測色器の測定条件を指定します。
    /// </summary>
    public enum EyeOneIlluminationConditions
    {
        /// <summary>
        /// M0
        /// </summary>
        MZero = 0,

        /// <summary>
        /// M2
        /// </summary>
        MTwo = 2,
    }

    /// <summary>
    /// 分光測色器の測定パターン指定を指定します。
    /// </summary>
    public enum EyeOneMeasurementMode
    {
        /// <summary>
        /// 入力を求めます
        /// </summary>
        User = 0,

        /// <summary>
        /// 1動作で読取
        /// </summary>
        StripOnce = 1,

        /// <summary>
        /// 2動作で読取
        /// </summary>
        StripTwice = 2,

        /// <summary>
        /// パッチ読取
        /// </summary>
        Pathes = 3,
    }

    /// <summary>
    /// 分光測色器アプリケーションが返す成功/警告/エラーを表します。
    /// </summary>
    public enum EyeOneReaderReturnValue
    {
        /// <summary>
        /// 成功
        /// </summary>
        Finished = 0,

        /// <summary>
        /// 中断された:HOSTからENDが送られために起こった
        /// </summary>
        Interrupted = 1,

        /// <summary>
        /// 不正なコマンドライン:コマンドラインパラメータが不正だった
        /// </summary>
        BadCommandLine = 2,

        /// <summary>
        /// 不正なファイル名:ファイル名が長い
        /// </summary>
        BadFileName = 3,

        /// <summary>
        /// 不正なパス名:パス名が長い
        /// </summary>
        BadAppPath = 4,

        /// <summary>
        /// サポートされていない:分光測色器がサポートされていない
        /// </summary>
        UnSupported = 5,

        /// <summary>
        /// その他のエラー
        /// </summary>
        UnknownError = 9,
    }

    /// <summary>
    /// 分光測色器アプリケーションが処理していることを伝えるフィードバックの発生を処理するメソッドを表します。
    /// </summary>
    /// <param name="sender">イベントの発生元。</param>
    /// <param name="e">EyeOneReaderEventArgs</param>
    public delegate void EyeOneReaderEventHandler(object sender, EyeOneReaderEventArgs e);

    /// <summary>
    /// EyeOne言語指定を指定します。
    /// </summary>
    public enum EyeOneReaderLanguage
    {
        /// <summary>
        /// 自動判定
        /// </summary>
        Auto = 0,

        /// <summary>
        /// 日本語
        /// </summary>
        Jpn = 1041,

        /// <summary>
        /// 英語(US)
        /// </summary>
        EnUS = 1033,
    }
}

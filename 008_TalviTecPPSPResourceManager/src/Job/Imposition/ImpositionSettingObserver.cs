/*
 * Holds one notification subject for each of eight imposition settings: binding orientation,
 * duplex mode, even-page rotation, relative page count, custom sheet count, output paper size,
 * rotation angle and template name. Each subject is typed by the value it carries (int, bool,
 * uint, SheetSizeModel, COMM_ROTATE or string). Because each property has a private setter and all
 * of them are assigned in the constructor, code that holds an instance always works with the same
 * eight subjects.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.Services;

    /// <summary>
    /// 面付け設定の通知を管理するクラスです。
    /// </summary>
    public class ImpositionSettingObserver
    {
        /// <summary>
        /// ImpositionSettingObserverクラスの新しいインスタンスを生成します。
        /// </summary>
        public ImpositionSettingObserver()
        {
            // Each subject is created here with a string name, and the properties hold the base
            // SubjectBase type, so callers only see the members declared on that base.
            this.BindOrientation = new ImpositionSubject<int>("BindOrientation");
            this.Duplex = new ImpositionSubject<int>("Duplex");
            this.EvenRotate = new ImpositionSubject<bool>("EvenRotate");
            this.NumberOfCustomSheet = new ImpositionSubject<uint>("NumberOfCustomSheet");
            this.NumberOfRelativePage = new ImpositionSubject<uint>("NumberOfRelativePage");
            this.OutputPaperSize = new ImpositionSubject<SheetSizeModel>("OutputPaperSize");
            // The rotation angle subject uses the COMM_ROTATE enum, so only that enum's values can
            // be passed through it.
            this.RotationAngle = new ImpositionSubject<CommonInfoEnum.COMM_ROTATE>("RotationAngle");
            this.TempalteName = new ImpositionSubject<string>("TemplateName");
        }

        /// <summary>
        /// ﾊﾟﾝﾌﾚｯﾄ設定情報の通知オブジェクトを参照します。
        /// </summary>
        public SubjectBase<int> BindOrientation { get; private set; }
        /// <summary>
        /// 出力方式の設定情報の通知オブジェクトを参照します。
        /// </summary>
        public SubjectBase<int> Duplex { get; private set; }
        /// <summary>
        /// 偶数ﾍﾟｰｼﾞのみ回転設定情報の通知オブジェクトを参照します。
        /// </summary>
        public SubjectBase<bool> EvenRotate { get; private set; }
        /// <summary>
        /// ﾍﾟｰｼﾞ数を参照します。
        /// </summary>
        public SubjectBase<uint> NumberOfRelativePage { get; private set; }
        /// <summary>
        /// ｼｰﾄ数(指定)を参照します。
        /// </summary>
        public SubjectBase<uint> NumberOfCustomSheet { get; private set; }
        /// <summary>
        /// 排紙されてくる用紙のｻｲｽﾞ情報の通知オブジェクトを参照します。
        /// </summary>
        public SubjectBase<SheetSizeModel> OutputPaperSize { get; private set; }
        /// <summary>
        /// 回転角の通知オブジェクトを参照します。
        /// </summary>
        public SubjectBase<CommonInfoEnum.COMM_ROTATE> RotationAngle { get; private set; }
        /// <summary>
        /// ﾃﾝﾌﾟﾚｰﾄ名を参照します。
        /// </summary>
        public SubjectBase<string> TempalteName { get; private set; }
    }
}

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// All sizes and positions are held in cep. Those in the dot-unit region are divided down to
    /// 600 dpi dots for drawing.
    /// </summary>
    public class StockLibPropCfPreviewVM : PropsDialogViewModel<StockLibPropCfModel>
    {
        private const int USED = 1;
        /// <summary>
        /// Every on-screen dot position is computed at this resolution. It pairs with
        /// RATIO_OF_INCH_TO_CEP to give 24 cep per dot.
        /// </summary>
        private const uint RESOLUTION = 600;            // 全ての表示位置計算に使用される解像度(600dpi)
        /// <summary>
        /// The number of cep units in one inch. Dividing it by RESOLUTION gives the cep-per-dot
        /// factor used by CepToDot and by the ROF and DUP mark sizes.
        /// </summary>
        private const uint RATIO_OF_INCH_TO_CEP = 14400;// インチからcepへの変換比率(14400)

        public event EventHandler OnFaceTypeChanged;

        private CommonInfoEnum.COMM_FACE _faceType;

        /// <summary>
        /// コンストラクタです。
        /// 引数で渡されたModelを本ViewModelが保持します。
        /// </summary>
        /// <param name="model">Model</param>
        public StockLibPropCfPreviewVM(StockLibPropCfModel model)
            : base(model)
        {
            // プロパティ変更通知をViewModelあてに再度通知するように登録する
            DependentPropertyAttribute.Initialize(this, model)
                .PropertyChanged += (s, e) => this.OnPropertyChanged(e.PropertyName);

            // Only front and back are offered for selection, and FaceType starts at the default
            // value of COMM_FACE.
            this.FaceList = new Dictionary<CommonInfoEnum.COMM_FACE, string>
            {
                { CommonInfoEnum.COMM_FACE.FRONT, CommonInfoEnum.COMM_FACE.FRONT.GetString() },
                { CommonInfoEnum.COMM_FACE.BACK, CommonInfoEnum.COMM_FACE.BACK.GetString() }
            };
        }

        /// <summary>
        /// ビューを再描画する
        /// </summary>
        public void RaiseAllPropertyChanged()
        {
            // GetProperties returns only public properties, so every bindable value on this view
            // model is re-notified, including ones that did not change.
            foreach (var info in this.GetType().GetProperties()) {
                this.OnPropertyChanged(info.Name);
            }
            // Listeners are told after the property notifications, so when they run, bindings
            // already reflect the new face.
            if (OnFaceTypeChanged != null) {
                OnFaceTypeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// プレビュー面の状態を取得・設定します。
        /// </summary>
        public CommonInfoEnum.COMM_FACE FaceType
        {
            get
            {
                return this._faceType;
            }
            set
            {
                // An unchanged face returns early, so re-selecting the same face causes no full
                // redraw and no OnFaceTypeChanged.
                if (this._faceType == value)
                    return;
                this._faceType = value;
                // Changing the face alters every per-face position, size and mark-visibility
                // property. So all properties are re-raised rather than only those tied to the
                // face.
                RaiseAllPropertyChanged();
                // PreviewFace is raised by name because no property of that name is declared here.
                // The reflection loop in RaiseAllPropertyChanged therefore does not cover it.
                this.OnPropertyChanged("PreviewFace");
            }
        }

        /// <summary>
        /// プレビュー面の名称を取得します。
        /// </summary>
        public string FaceName
        {
            get
            {
                return FaceType.GetString();
            }
        }
        // プレビュー対象
        public IDictionary<CommonInfoEnum.COMM_FACE, string> FaceList { get; private set; }

        /// <summary>
        /// 表面が選ばれているか！！。
        /// </summary>
        private bool IsFront()
        {
            return FaceType == CommonInfoEnum.COMM_FACE.FRONT;
        }

        /// <summary>
        /// cepへの変換をして返します。
        /// </summary>
        private static int MmToCep(double mm)
        {
            // The millimetre value is passed to the preference service as a string. The conversion
            // rules, such as rounding, are those of InternationalPreference.Current.
            return InternationalPreference.Current.ConvertMmToCep(mm.ToString());
        }

        /// <summary>
        /// ドットへの変換をして返します。
        /// </summary>
        private static uint CepToDot(uint cep)
        {
            // Zero means no position set and maps straight to dot 0.
            if (cep == 0)
                return 0;
            // One dot is 14400 / 600 = 24 cep, so 14400 cep (one inch) gives 600 dots and 48 cep
            // gives 2. The integer division truncates, so anything under 24 cep becomes 0.
            // Multiplying before dividing keeps that precision.
            return cep * RESOLUTION / RATIO_OF_INCH_TO_CEP;
        }

        /// <summary>
        /// プレビュー面に応じた値を返します。
        /// </summary>
        private uint GetValueByFace(uint front, uint back, bool sameAsFront)
        {
            // When the SameSide flag is set, the back preview shows the front value; otherwise
            // it shows the back value.
            if (IsFront() || sameAsFront) {
                return front;
            } else {
                return back;
            }
        }

        #region 表示パラメータ

        // 用紙長
        public uint PaperLengthValue { get { return this.Model.PaperLengthValue; } }
        // 用紙幅
        public uint PaperWidthValue { get { return this.Model.PaperWidthValue; } }
        // PinHole
        public bool PinHole { get { return this.Model.PinHole; } }

        // ピンホール開始位置
        public int PinHoleMargin { get { return MmToCep(4); } }
        // ピンホール左開始位置
        public int PinHoleLeftHorPos { get { return MmToCep(4); } }
        // ピンホール右開始位置
        [DependentProperty("PaperWidthValue")]
        public int PinHoleRightHorPos { get { return PaperWidthValue == 0 ? 0 : (int)PaperWidthValue - MmToCep(8); } }
        // ピンホール上開始位置
        public int PinHoleVerPos { get { return MmToCep(4); } }
        // ピンホール横幅(縦幅を兼ねる)
        public int PinHoleItemSize { get { return MmToCep(4); } }
        // ピンホールの間隔
        public Thickness PinHoleSpace
        {
            // Only the bottom gap is set, so pin holes repeat vertically every 8.7 mm apart with
            // no horizontal spacing.
            get
            {
                return new Thickness
                {
                    Left = 0,
                    Top = 0,
                    Right = 0,
                    Bottom = MmToCep(8.7)
                };
            }
        }
        // ピンホール描画領域の高さ(この高さで矩形をクリッピングする)
        [DependentProperty("PaperLengthValue")]
        public int PinHoleAreaHeight { get { return PaperLengthValue == 0 ? 0 : (int)PaperLengthValue - 6; } }
        // ピンホール描画領域のクリッピング矩形
        [DependentProperty("PaperLengthValue")]
        [DependentProperty("PaperWidthValue")]
        public Rect PinHoleAreaClippingRect { get { return new Rect(0, 0, PaperWidthValue, PinHoleAreaHeight); } }
        // 刷版マーク有無
        public bool PrePrintUse
        {
            // Pre-print is a gate for both TOF and ROF marks.
            get { return Model.IsPrePrint; }
        }
        // レジスタマーク有無
        public bool RegistMarkUse
        {
            // A mark is shown only when the product supports it and the model flag equals USED
            // (1). Any other value hides it.
            get
            {
                // 対象外か？
                if (!ProductDepend.Current.RegistMarkUse) {
                    return false;
                }
                // 有無の確認
                return Model.RegistMarkUse == USED;
            }
        }
        // トンボマーク有無
        public bool TomboMarkUse
        {
            // Same rule as RegistMarkUse: product support first, then the model flag must equal
            // USED.
            get
            {
                // 対象外か？
                if (!ProductDepend.Current.TomboMarkUse) {
                    return false;
                }
                // 有無の確認
                return Model.TomboMarkUse == USED;
            }
        }
        // 刷版マーク(Top Of Form)有無
        [DependentProperty("PrintSide_TOF")]
        [DependentProperty("MarkType")]
        public bool TOFMarkUse
        {
            // TOF marks show only when the product supports them, pre-print is on, a mark type is
            // set, and the previewed face is the printed side. PrintSide_TOF 1 means the front and
            // 0 means the back.
            get
            {
                // 対象外か？
                if (!ProductDepend.Current.TOFMarkUse) {
                    // The product check comes first, so the model is not consulted for products
                    // without TOF marks.
                    return false;
                }
                // 刷版有無の確認(刷版タブで左側のみ)
                if (!PrePrintUse)
                    return false;
                // プレビュー面が、刷り面ならtrue
                return ((FaceType == CommonInfoEnum.COMM_FACE.FRONT && Model.PrintSide_TOF == 1) ||
                        (FaceType == CommonInfoEnum.COMM_FACE.BACK && Model.PrintSide_TOF == 0)) &&
                        // 刷版マーク種類があるか？
                        Model.IsMarkType_TOF;
            }
        }
        // 刷版マーク(Right Of Form)有無
        [DependentProperty("MarkType")]
        [DependentProperty("PrintSide_ROF")]
        public bool ROFMarkUse
        {
            // This follows the same rules as TOFMarkUse but uses PrintSide_ROF and the ROF mark
            // type: 1 means front, 0 means back.
            get
            {
                // 対象外か？
                if (!ProductDepend.Current.ROFMarkUse) {
                    return false;
                }
                // 刷版有無の確認(刷版タブで左側のみ)
                if (!PrePrintUse)
                    return false;
                // プレビュー面が、刷り面ならtrue
                return ((FaceType == CommonInfoEnum.COMM_FACE.FRONT && Model.PrintSide_ROF == 1) ||
                        (FaceType == CommonInfoEnum.COMM_FACE.BACK && Model.PrintSide_ROF == 0)) &&
                        // 刷版マーク種類があるか？
                        Model.IsMarkType_ROF;
            }
        }
        // 両面識別マーク(Duplex Mark)有無
        public bool DUPMarkUse
        {
            // The duplex mark shows only when the product supports it and the stock is set to
            // duplex. The previewed face plays no part.
            get
            {
                // 対象外か？
                if (!ProductDepend.Current.DUPMarkUse) {
                    return false;
                }
                // 両面設定であるかどうかとする
                return Model.IsDuplex;
            }
        }
        // レジストレーションマーク横サイズ
        [DependentProperty("RegistMark_HorSize1")]
        [DependentProperty("RegistMark_HorSize2")]
        [DependentProperty("RegistMark_SameSide1")]
        public uint RegistMarkHorSize { get { return GetValueByFace(Model.RegistMark_HorSize1, Model.RegistMark_HorSize2, Model.RegistMark_SameSide1); } }
        // レジストレーションマーク縦サイズ
        [DependentProperty("RegistMark_VerSize1")]
        [DependentProperty("RegistMark_VerSize2")]
        [DependentProperty("RegistMark_SameSide1")]
        public uint RegistMarkVerSize { get { return GetValueByFace(Model.RegistMark_VerSize1, Model.RegistMark_VerSize2, Model.RegistMark_SameSide1); } }
        // レジストレーションマーク横位置
        [DependentProperty("RegistMark_HorPos1")]
        [DependentProperty("RegistMark_HorPos2")]
        [DependentProperty("RegistMark_SameSide1")]
        public uint RegistMarkHorPos { get { return GetValueByFace(Model.RegistMark_HorPos1, Model.RegistMark_HorPos2, Model.RegistMark_SameSide1); } }
        // レジストレーションマーク縦位置
        [DependentProperty("RegistMark_VerPos1")]
        [DependentProperty("RegistMark_VerPos2")]
        [DependentProperty("RegistMark_SameSide1")]
        public uint RegistMarkVerPos { get { return GetValueByFace(Model.RegistMark_VerPos1, Model.RegistMark_VerPos2, Model.RegistMark_SameSide1); } }

        // トンボマーク横サイズ
        public int TomboMarkHorSize { get { return MmToCep(5); } }
        // トンボマーク縦サイズ
        public int TomboMarkVerSize { get { return MmToCep(5); } }
        // トンボマーク横位置
        [DependentProperty("TomboMark_HorPos1")]
        [DependentProperty("TomboMark_HorPos2")]
        [DependentProperty("TomboMark_SameSide1")]
        public uint TomboMarkHorPos { get { return GetValueByFace(Model.TomboMark_HorPos1, Model.TomboMark_HorPos2, Model.TomboMark_SameSide1); } }
        // トンボマーク縦位置
        [DependentProperty("TomboMark_VerPos1")]
        [DependentProperty("TomboMark_VerPos2")]
        [DependentProperty("TomboMark_SameSide1")]
        public uint TomboMarkVerPos { get { return GetValueByFace(Model.TomboMark_VerPos1, Model.TomboMark_VerPos2, Model.TomboMark_SameSide1); } }

        // TOF印刷 縦サイズ
        [DependentProperty("VerticleSize_TOF")]
        public uint VerticleSize_TOF { get { return Model.VerticleSize_TOF; } }
        // TOF印刷 横サイズ
        [DependentProperty("HorizonSize_TOF")]
        public uint HorizonSize_TOF { get { return Model.HorizonSize_TOF; } }
        // TOF印刷 横位置
        [DependentProperty("HorizonPos_TOF")]
        public uint HorizonPos_TOF { get { return Model.HorizonPos_TOF; } }
        // TOF印刷 縦位置
        [DependentProperty("VerticlePos_TOF")]
        public uint VerticlePos_TOF { get { return Model.VerticlePos_TOF; } }
        // ROF印刷 縦サイズ
        [DependentProperty("PinHole")]
        public uint VerticleSize_ROF { get { return (uint)((PinHole ? 684 : 752) * RATIO_OF_INCH_TO_CEP) / RESOLUTION; } }
        // ROF印刷 横サイズ
        [DependentProperty("PinHole")]
        public uint HorizonSize_ROF { get { return (uint)((PinHole ? 53 : 120) * RATIO_OF_INCH_TO_CEP) / RESOLUTION; } }
        // ROF印刷 横位置
        [DependentProperty("HorizonPos_ROF")]
        public uint HorizonPos_ROF { get { return Model.HorizonPos_ROF; } }
        // ROF印刷 縦位置
        [DependentProperty("VerticlePos_ROF")]
        public uint VerticlePos_ROF { get { return Model.VerticlePos_ROF; } }
        // ROF印刷 画像
        public BitmapImage Mark_ROF { get { return (BitmapImage)Application.Current.Resources["Mark_ROF"]; } }
        // デュプレックス印刷 縦サイズ
        [DependentProperty("PinHole")]
        public uint VerticleSize_DUP { get { return (uint)((PinHole ? 684 : 752) * RATIO_OF_INCH_TO_CEP) / RESOLUTION; } }
        // デュプレックス印刷 横サイズ
        [DependentProperty("PinHole")]
        public uint HorizonSize_DUP { get { return (uint)((PinHole ? 53 : 120) * RATIO_OF_INCH_TO_CEP) / RESOLUTION; } }
        // デュプレックス印刷 横位置
        [DependentProperty("DuplexMark_HorizonPos")]
        public uint DuplexMark_HorizonPos { get { return Model.DuplexMark_HorizonPos; } }
        // デュプレックス印刷 縦位置
        [DependentProperty("DuplexMark_VerticlePos")]
        public uint DuplexMark_VerticlePos { get { return Model.DuplexMark_VerticlePos; } }
        // デュプレックス印刷 画像
        public BitmapImage Mark_DUP
        {
            get
            {
                // The image follows the duplex setting, so one of the two resources is always
                // returned, even when DUPMarkUse is false.
                var isDuplex = Model.IsDuplex;
                return (BitmapImage)Application.Current.Resources[isDuplex ? "Mark_DUP_Duplex" : "Mark_DUP_Single"];
            }
        }

        // 検査符号 有無
        public bool VerifyCodeUse
        {
            // Same rule as the other marks: product support first, then VerifyCodeUse must equal
            // USED.
            get
            {
                // 対象外か？
                if (!ProductDepend.Current.VerifyCodeUse) {
                    return false;
                }
                // 有無の確認
                return Model.VerifyCodeUse == USED;
            }
        }
        // 検査符号 横サイズ-2.7
        public int VerifyCodeHorSize { get { return MmToCep(2.7); } }
        // 検査符号 縦サイズ-22.4
        public int VerifyCodeVerSize { get { return MmToCep(22.4); } }
        // 検査符号 横位置
        [DependentProperty("VerifyCode_HorPos1")]
        [DependentProperty("VerifyCode_HorPos2")]
        [DependentProperty("VerifyCode_SameSide1")]
        public uint VerifyCodeHorPos { get { return GetValueByFace(Model.VerifyCode_HorPos1, Model.VerifyCode_HorPos2, Model.VerifyCode_SameSide1); } }
        // 検査符号 縦位置
        [DependentProperty("VerifyCode_VerPos1")]
        [DependentProperty("VerifyCode_VerPos2")]
        [DependentProperty("VerifyCode_SameSide1")]
        public uint VerifyCodeVerPos { get { return GetValueByFace(Model.VerifyCode_VerPos1, Model.VerifyCode_VerPos2, Model.VerifyCode_SameSide1); } }

        // ページ番号 有無
        public bool PageNumberUse
        {
            get
            {
                // 対象外か？
                if (!ProductDepend.Current.PageNumberUse) {
                    return false;
                }
                // 有無の確認
                return Model.PageNumberUse == USED;
            }
        }
        // ページ番号 横サイズ-2.7
        public int PageNumberHorSize { get { return MmToCep(2.7); } }
        // ページ番号 縦サイズ-32
        public int PageNumberVerSize { get { return MmToCep(32); } }
        // ページ番号 横位置
        [DependentProperty("PageNumber_HorPos1")]
        [DependentProperty("PageNumber_HorPos2")]
        [DependentProperty("PageNumber_SameSide1")]
        public uint PageNumberHorPos { get { return GetValueByFace(Model.PageNumber_HorPos1, Model.PageNumber_HorPos2, Model.PageNumber_SameSide1); } }
        // ページ番号 縦位置
        [DependentProperty("PageNumber_VerPos1")]
        [DependentProperty("PageNumber_VerPos2")]
        [DependentProperty("PageNumber_SameSide1")]
        public uint PageNumberVerPos { get { return GetValueByFace(Model.PageNumber_VerPos1, Model.PageNumber_VerPos2, Model.PageNumber_SameSide1); } }
        #endregion


        /// <summary>
        /// The attributes repeat those of RegistMarkHorPos, so a change to any input also refreshes
        /// the dot value. FaceType changes are covered by RaiseAllPropertyChanged.
        /// </summary>
        [DependentProperty("RegistMark_HorPos1")]
        [DependentProperty("RegistMark_HorPos2")]
        [DependentProperty("RegistMark_SameSide1")]
        public uint RegX { get { return CepToDot(RegistMarkHorPos); } }
        [DependentProperty("RegistMark_VerPos1")]
        [DependentProperty("RegistMark_VerPos2")]
        [DependentProperty("RegistMark_SameSide1")]
        public uint RegY { get { return CepToDot(RegistMarkVerPos); } }

        /// <summary>
        /// The dependencies mirror TomboMarkHorPos so the dot value refreshes with its cep source.
        /// </summary>
        [DependentProperty("TomboMark_HorPos1")]
        [DependentProperty("TomboMark_HorPos2")]
        [DependentProperty("TomboMark_SameSide1")]
        public uint TomboX { get { return CepToDot(TomboMarkHorPos); } }
        [DependentProperty("TomboMark_VerPos1")]
        [DependentProperty("TomboMark_VerPos2")]
        [DependentProperty("TomboMark_SameSide1")]
        public uint TomboY { get { return CepToDot(TomboMarkVerPos); } }

        /// <summary>
        /// The dependencies mirror PageNumberHorPos so the dot value refreshes with its cep source.
        /// </summary>
        [DependentProperty("PageNumber_HorPos1")]
        [DependentProperty("PageNumber_HorPos2")]
        [DependentProperty("PageNumber_SameSide1")]
        public uint PageNumX { get { return CepToDot(PageNumberHorPos); } }
        [DependentProperty("PageNumber_VerPos1")]
        [DependentProperty("PageNumber_VerPos2")]
        [DependentProperty("PageNumber_SameSide1")]
        public uint PageNumY { get { return CepToDot(PageNumberVerPos); } }

        /// <summary>
        /// The dependencies mirror VerifyCodeHorPos so the dot value refreshes with its cep source.
        /// </summary>
        [DependentProperty("VerifyCode_HorPos1")]
        [DependentProperty("VerifyCode_HorPos2")]
        [DependentProperty("VerifyCode_SameSide1")]
        public uint InspectX { get { return CepToDot(VerifyCodeHorPos); } }
        [DependentProperty("VerifyCode_VerPos1")]
        [DependentProperty("VerifyCode_VerPos2")]
        [DependentProperty("VerifyCode_SameSide1")]
        public uint InspectY { get { return CepToDot(VerifyCodeVerPos); } }

        /// <summary>
        /// TOF, ROF and duplex positions are the same on both faces, so each depends on a single
        /// model value.
        /// </summary>
        [DependentProperty("HorizonPos_TOF")]
        public uint TofX { get { return CepToDot(HorizonPos_TOF); } }
        [DependentProperty("VerticlePos_TOF")]
        public uint TofY { get { return CepToDot(VerticlePos_TOF); } }

        [DependentProperty("HorizonPos_ROF")]
        public uint RofX { get { return CepToDot(HorizonPos_ROF); } }
        [DependentProperty("VerticlePos_ROF")]
        public uint RofY { get { return CepToDot(VerticlePos_ROF); } }

        [DependentProperty("DuplexMark_HorizonPos")]
        public uint DupX { get { return CepToDot(DuplexMark_HorizonPos); } }
        [DependentProperty("DuplexMark_VerticlePos")]
        public uint DupY { get { return CepToDot(DuplexMark_VerticlePos); } }
    }
}

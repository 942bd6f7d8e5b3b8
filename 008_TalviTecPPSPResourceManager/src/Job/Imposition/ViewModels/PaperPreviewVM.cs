/*
 * Exposes a paper's preview geometry and mark placement for binding. When the model reports an
 * update, the view model re-raises PropertyChanged for every public property and then raises
 * OnViewModelUpdated. Mark positions and register-mark sizes come from the model's "1" fields for
 * the FRONT face and from its "2" fields for any other face. A mark counts as used only when the
 * mark is USED, IsVisible is set and the model is not empty. Fixed sizes are converted from
 * millimetres with MmToCep.
 */
using System;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class PaperPreviewVM : DefaultDialogViewModel<PaperPreviewModel>
    {
        public PaperPreviewVM(PaperPreviewModel model, CustomLayoutEnum.FACE_TYPE faceType)
            : base(model)
        {
            _faceType = faceType;
            this.Model.OnModelPropertyUpdated += new EventHandler(RaiseAllPropertyChanged);
        }

        public event EventHandler OnViewModelUpdated = (sender, e) => { };

        private void RaiseAllPropertyChanged(object sender, EventArgs e)
        {
            // Reflection covers every public property, so new properties are refreshed without
            // further changes here.
            foreach (var item in this.GetType().GetProperties())
                this.OnPropertyChanged(item.Name);

            this.OnViewModelUpdated(this, EventArgs.Empty);
        }

        private bool _isVisible;
        public bool IsVisible
        {
            // Returns false whenever the model is empty, whatever was last assigned.
            get { return !this.Model.Empty && _isVisible; }
            set
            {
                // Compares with the stored flag, not with the getter, so setting true on an empty
                // model still notifies although the getter stays false.
                if (_isVisible == value) return;

                _isVisible = value;
                this.OnPropertyChanged("IsVisible");
                // The four *Use properties read IsVisible through MarkUsed, so their bound values
                // change together with it.
                this.OnPropertyChanged("RegistMarkUse");
                this.OnPropertyChanged("TomboMarkUse");
                this.OnPropertyChanged("VerifyCodeUse");
                this.OnPropertyChanged("PageNumberUse");
            }
        }

        private bool MarkUsed(CustomLayoutEnum.MARK_USE mark)
        {
            // Visibility is checked first, so an unused mark and a hidden preview both give false.
            if (!IsVisible) return false;
            return mark.Is(CustomLayoutEnum.MARK_USE.USED);
        }

        private readonly CustomLayoutEnum.FACE_TYPE _faceType;

        private bool IsFront()
        {
            return _faceType.Is(CustomLayoutEnum.FACE_TYPE.FRONT);
        }
        /// <summary>
        /// FRONT returns the first argument, and BACK or any other face returns the second.
        /// </summary>
        private uint GetFaceValue(uint front, uint back)
        {
            return IsFront() ? front : back;
        }

        public uint PaperLengthValue { get { return this.Model.PaperLengthValue; } }
        public uint PaperWidthValue { get { return this.Model.PaperWidthValue; } }
        public int PreviewOffsetX { get { return 57600; } }
        public int PreviewOffsetY { get { return 14400; } }

        public bool PinHole { get { return this.Model.PinHole; } }
        public int PinHoleMargin { get { return ConvertUnitUtility.MmToCep(4); } }
        public int PinHoleLeftHorPos { get { return ConvertUnitUtility.MmToCep(4); } }

        [DependentProperty("PaperWidthValue")]
        public int PinHoleRightHorPos
        {
            get
            {
                // A zero width returns 0, which avoids a position computed from an unset paper.
                if (PaperWidthValue == 0) return 0;
                // UIに表示しない最右ピンホール位置のページ右端からの距離
                double hiddenValue = 8;
                return (int)PaperWidthValue - ConvertUnitUtility.MmToCep(hiddenValue);
            }
        }
        public int PinHoleVerPos { get { return ConvertUnitUtility.MmToCep(4); } }
        public int PinHoleItemSize { get { return ConvertUnitUtility.MmToCep(4); } }
        /// <summary>
        /// The bottom space is MmToCep(8.7); the millimetres are added before the conversion.
        /// </summary>
        public System.Windows.Thickness PinHoleSpace { get { return new System.Windows.Thickness { Left = 0, Top = 0, Right = 0, Bottom = ConvertUnitUtility.MmToCep(4 + 4.7) }; } }
        [DependentProperty("PaperLengthValue")]
        public int PinHoleAreaHeight
        {
            get
            {
                if (PaperLengthValue == 0) return 0; // No Exceptionがthrowされると、落ちるため処理. PaperLengthValueが0の場合は存在しえないが1度目のDependentHandlerでの処理時になるということは、動作テストから分かる。
                // 6 is subtracted in the model's own units, without MmToCep.
                return (int)PaperLengthValue - 6;
            }
        }
        [DependentProperty("PaperWidthValue")]
        [DependentProperty("PaperLengthValue")]
        public System.Windows.Media.RectangleGeometry PinHoleAreaClippingRect
        {
            get
            {
                // A new geometry is built on each read; while the length is 0, PinHoleAreaHeight
                // gives a zero-height rectangle.
                return new System.Windows.Media.RectangleGeometry { RadiusX = 0, RadiusY = 0, Rect = new System.Windows.Rect(0, 0, PaperWidthValue, PinHoleAreaHeight) };
            }
        }

        public bool RegistMarkUse { get { return MarkUsed(Model.RegistMarkUse); } }
        /// <summary>
        /// Example: on the FRONT face this reads RegistMarkHorSize1, and on any other face
        /// RegistMarkHorSize2.
        /// </summary>
        public uint RegistMarkHorSize { get { return GetFaceValue(Model.RegistMarkHorSize1, Model.RegistMarkHorSize2); } }
        public uint RegistMarkVerSize { get { return GetFaceValue(Model.RegistMarkVerSize1, Model.RegistMarkVerSize2); } }
        public uint RegistMarkHorPos { get { return GetFaceValue(Model.RegistMarkHorPos1, Model.RegistMarkHorPos2); } }
        public uint RegistMarkVerPos { get { return GetFaceValue(Model.RegistMarkVerPos1, Model.RegistMarkVerPos2); } }

        public bool TomboMarkUse { get { return MarkUsed(Model.TomboMarkUse); } }
        /// <summary>
        /// Crop-mark sizes are fixed at 5 mm and are the same on both faces, unlike their
        /// positions.
        /// </summary>
        public int TomboMarkHorSize { get { return ConvertUnitUtility.MmToCep(5); } }
        public int TomboMarkVerSize { get { return ConvertUnitUtility.MmToCep(5); } }
        public uint TomboMarkHorPos { get { return GetFaceValue(Model.TomboMarkHorPos1, Model.TomboMarkHorPos2); } }
        public uint TomboMarkVerPos { get { return GetFaceValue(Model.TomboMarkVerPos1, Model.TomboMarkVerPos2); } }

        public bool VerifyCodeUse { get { return MarkUsed(Model.VerifyCodeUse); } }
        /// <summary>
        /// Verification-code and page-number sizes are fixed millimetre values and do not depend on
        /// the face or the model.
        /// </summary>
        public int VerifyCodeHorSize { get { return ConvertUnitUtility.MmToCep(2.7); } }
        public int VerifyCodeVerSize { get { return ConvertUnitUtility.MmToCep(22.4); } }
        public uint VerifyCodeHorPos { get { return GetFaceValue(Model.VerifyCodeHorPos1, Model.VerifyCodeHorPos2); } }
        public uint VerifyCodeVerPos { get { return GetFaceValue(Model.VerifyCodeVerPos1, Model.VerifyCodeVerPos2); } }

        public bool PageNumberUse { get { return MarkUsed(Model.PageNumberUse); } }
        public int PageNumberHorSize { get { return ConvertUnitUtility.MmToCep(2.7); } }
        public int PageNumberVerSize { get { return ConvertUnitUtility.MmToCep(32); } }
        public uint PageNumberHorPos { get { return GetFaceValue(Model.PageNumberHorPos1, Model.PageNumberHorPos2); } }
        public uint PageNumberVerPos { get { return GetFaceValue(Model.PageNumberVerPos1, Model.PageNumberVerPos2); } }

        /// <summary>
        /// These display strings are derived from the face-selected positions above, so they follow
        /// the face and change whenever those positions change.
        /// </summary>
        public string RegX { get { return ConvertUnitUtility.CepToUiDoubleString((int)RegistMarkHorPos); } }
        public string RegY { get { return ConvertUnitUtility.CepToUiDoubleString((int)RegistMarkVerPos); } }
        public string TomboX { get { return ConvertUnitUtility.CepToUiDoubleString((int)TomboMarkHorPos); } }
        public string TomboY { get { return ConvertUnitUtility.CepToUiDoubleString((int)TomboMarkVerPos); } }
        public string InspectX { get { return ConvertUnitUtility.CepToUiDoubleString((int)VerifyCodeHorPos); } }
        public string InspectY { get { return ConvertUnitUtility.CepToUiDoubleString((int)VerifyCodeVerPos); } }
        public string PageNumX { get { return ConvertUnitUtility.CepToUiDoubleString((int)PageNumberHorPos); } }
        public string PageNumY { get { return ConvertUnitUtility.CepToUiDoubleString((int)PageNumberVerPos); } }
    }
}

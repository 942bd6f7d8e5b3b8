using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Models;
namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// 用紙サイズのプロパティダイアログのViewModel
    /// </summary>
    public class PaperSizePropVM : PropsDialogViewModel<PaperSizePropModel>
    {
        private PaperSizePropModel _model;

        //CEP値で保持
        private readonly int PAPERSIZE_WIDTH_MIN = 55559;
        private readonly int PAPERSIZE_WIDTH_MAX = 187200;
        /// <summary>
        /// Wider limit used when the paper is not custom; it equals PAPERSIZE_HEIGHT_MAX.
        /// </summary>
        private readonly int PAPERSIZE_WIDTH_MAX2 = 374400;

        private readonly int PAPERSIZE_HEIGHT_MIN = 83905;
        private readonly int PAPERSIZE_HEIGHT_MAX = 374400;
        /// <summary>
        /// Height ceiling used in place of PAPERSIZE_HEIGHT_MAX while PaperSizeLimitBreak is on.
        /// </summary>
        private readonly int PAPERSIZE_MAXIMUM_EX = 680315;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="model"></param>
        public PaperSizePropVM(PaperSizePropModel model)
            : base(model)
        {
            _model = model;
        }

        /// <summary>
        /// 用紙サイズ名
        /// </summary>
        public string PaperSizeName
        {
            get { return this._model.PaperSizeName; }
            set { this._model.PaperSizeName = value; }
        }

        /// <summary>
        /// 用紙サイズ名（カスタムサイズ名限定）
        /// </summary>
        public string PaperSizeComment
        {
            get { return this._model.PaperSizeComment; }
            set { this._model.PaperSizeComment = value; }
        }

        /// <summary>
        /// 用紙サイズ（横）
        /// </summary>
        public string PaperSizeWidth
        {
            get { return this._model.PaperSizeWidth; }
            set { this._model.PaperSizeWidth = value; }
        }

        /// <summary>
        /// 用紙サイズ（縦）
        /// </summary>
        public string PaperSizeHeight
        {
            get { return this._model.PaperSizeHeight; }
            set { this._model.PaperSizeHeight = value; }
        }

        /// <summary>
        /// 用紙サイズの単位
        /// </summary>
        public string PaperUnit
        {
            get
            {
                return this._model.PaperUnit;
            }
            // Setter discards the value, so the unit is only ever read from the model.
            set
            {
            }
        }

        /// <summary>
        /// 用紙サイズTextBlockの表示と非表示
        /// </summary>
        public bool IsPaperSizeVisible
        {
            get { return this._model.IsPaperSizeVisible; }
            set { this._model.IsPaperSizeVisible = value; }
        }

        /// <summary>
        /// 用紙サイズTextBoxの表示と非表示
        /// </summary>
        public bool IsPaperSizeCollapsed
        {
            get { return this._model.IsPaperSizeCollapsed; }
            set { this._model.IsPaperSizeCollapsed = value; }
        }

        /// <summary>
        /// カスタムサイズの編集モードかどうか
        /// </summary>
        public bool IsEditMode
        {
            get { return this._model.IsEditMode; }
        }

        /// <summary>
        /// 用紙の最小横サイズ
        /// </summary>
        public string PaperSizeMinWidth
        {
            get
            {
                // Converted with 2 as the second argument each time it is read, so a change of
                // unit preference shows on the next read.
                return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_WIDTH_MIN, 2);
            }
            private set
            {
            }
        }
        /// <summary>
        /// 用紙の最大横サイズ
        /// </summary>
        public string PaperSizeMaxWidth
        {
            get
            {

                // Custom paper gets the narrower PAPERSIZE_WIDTH_MAX and other paper gets
                // PAPERSIZE_WIDTH_MAX2, twice that value.
                return InternationalPreference.Current.ConvertCepToUi(this._model.IsPaperCustom ? PAPERSIZE_WIDTH_MAX : PAPERSIZE_WIDTH_MAX2, 2);
            }
            private set
            {
            }
        }

        /// <summary>
        /// 用紙の最小縦サイズ
        /// </summary>
        public string PaperSizeMinHeight
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_HEIGHT_MIN, 2);
            }
            private set
            {
            }
        }
        /// <summary>
        /// 用紙の最大縦サイズ
        /// </summary>
        public string PaperSizeMaxHeight
        {
            get
            {
                // Must pick the same ceiling as PaperHeightRange so the shown maximum and the
                // warning text agree.
                return InternationalPreference.Current.ConvertCepToUi(SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PAPERSIZE_HEIGHT_MAX, 2);
            }
            private set
            {
            }
        }

        /// <summary>
        /// 横サイズの入力範囲の警告メッセージ
        /// </summary>
        public string PaperWidthRange
        {
            get
            {
                // Always uses PAPERSIZE_WIDTH_MAX, regardless of IsPaperCustom, unlike
                // PaperSizeMaxWidth.
                String paperWidthMax = InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_WIDTH_MAX, 2);
                // The format text takes the minimum as {0} and the maximum as {1}, both already in
                // the user's unit.
                return String.Format(Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_Offset_Range, PaperSizeMinWidth, paperWidthMax);
            }
            private set { }
        }

        /// <summary>
        /// 縦サイズの入力範囲の警告メッセージ
        /// </summary>
        public string PaperHeightRange
        {
            get
            {
                // Same ceiling choice as PaperSizeMaxHeight, driven by PaperSizeLimitBreak.
                String paperHeightMax = InternationalPreference.Current.ConvertCepToUi(SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PAPERSIZE_HEIGHT_MAX, 2);
                return String.Format(Foundation.Resources.Messages.ApplicationStrings.jobRes_pagination_Offset_Range, PaperSizeMinHeight, paperHeightMax);
            }
            private set { }
        }

        /// <summary>
        /// Step for the numeric inputs: 0.01 in the user's units while the model is in edit mode,
        /// and 0 otherwise.
        /// </summary>
        public double NumricIncrement
        {
            get
            {
                if (!this._model.IsEditMode)
                {
                    return 0.00;
                }
				return 0.01;
            }
        }
    }
}

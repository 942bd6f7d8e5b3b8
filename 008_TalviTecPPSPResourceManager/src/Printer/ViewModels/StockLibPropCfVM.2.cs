/*
 * Exposes the stock model to a WPF settings dialog as bindable properties. Values are converted
 * between the model's stored units and the dialog's units: model = dialog × 14400 / 600, a factor
 * of 24. Every property adjusted as a side effect raises its own change notification. Paper length
 * and width are edited as an integer part plus a fractional step, and the step spinner's bounds
 * sit one beyond the valid digits except at the size limits, so stepping past them carries into or
 * borrows from the integer part. Registration, tombo, verification-code and page-number marks each
 * keep an outside and an inside position; when a mark's same-side flag is on, writing the outside
 * value recomputes the inside one, mirrored across the paper width horizontally and copied
 * vertically. The *PosMax getters work out the largest allowed position from the current paper
 * size and lower stored positions to it as they are read, so the size setters raise those
 * notifications to make the dialog read them again.
 */
using TalviTec.PPSP.ResourceManager.Printer.Models;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// Holds no paper state of its own apart from the four spinner bounds; every other property
    /// reads or writes _model directly, so changes made here are visible to anything else built on
    /// the same model instance, including Preview.
    /// </summary>
    public class StockLibPropCfVM : PropsDialogViewModel<StockLibPropCfModel>
    {
        //用紙サイズ範囲.
        private const int PAPER_LENGTH_MIN = 4;
        /// <summary>
        /// Integer-part limits are 4 to 35 for length and 6 to 21 for width; PAPER_WIDTH_NUM_MAX
        /// also caps the length fraction (0 to 5) and the width fraction at width 21, while below
        /// 21 width fractions run 0 to 9.
        /// </summary>
        private const int PAPER_LENGTH_MAX = 35;
        private const int PAPER_WIDTH_MIN = 6;
        private const int PAPER_WIDTH_MAX = 21;
        private const int PAPER_WIDTH_NUM_MAX = 5;

        // モデル
        private StockLibPropCfModel _model;

        // 変更通知データ
        private int _PaperLength2_Max = 5;
        /// <summary>
        /// Starting bounds for the fraction spinners before any size setter has run; a minimum of
        /// -1 lets the user step below 0 so the setter can borrow from the integer part, and 5 and
        /// 9 are the top valid digits for length and width.
        /// </summary>
        private int _PaperLength2_Min = -1;
        private int _PaperWidth2_Max = 9;
        private int _PaperWidth2_Min = -1;

        /// <summary>
        /// The same model instance goes to the base dialog view model, to _model and to the preview
        /// view model, so all three work against one set of values.
        /// </summary>
        public StockLibPropCfVM(StockLibPropCfModel model)
            : base(model)
        {
            this._model = model;

            this.Preview = new StockLibPropCfPreviewVM(model);
        }

        //プレビュー用VM.
        public StockLibPropCfPreviewVM Preview { get; private set; }

        //用紙名.
        public string StockName
        {
            // Passed through unchanged; no trimming or length check is done in this class.
            get { return this._model.StockName; }
            set { this._model.StockName = value; }
        }

        //コメント.
        public string StockComment
        {
            // Passed through unchanged, like StockName.
            get { return this._model.StockComment; }
            set { this._model.StockComment = value; }
        }

        // 用紙サイズ
        public string PaperLength1
        {
            // The integer part of the length is kept in the model as text and returned as stored.
            get
            {
                return this._model.PaperSizeLength_Int;
            }
            // Clamps the typed integer part to 4..35 and then recomputes the fraction spinner's
            // bounds; at either limit the fraction is reset to 0.
            set
            {
                // int.Parse throws for null, empty or non-numeric text, so the bound control has
                // to supply digits only.
                int paperLength = int.Parse(value);

                // Above 35: for example "40" becomes "35" with fraction 0, Max 0 and Min -1, so
                // the fraction cannot rise, and stepping it down to -1 borrows back to 34 with
                // fraction 5.
                if (paperLength > PAPER_LENGTH_MAX)
                {
                    this._model.PaperSizeLength_Int = PAPER_LENGTH_MAX.ToString();
                    this.OnPropertyChanged("PaperLength1");

                    this._model.PaperSizeLength_Num = "0";
                    this.PaperLength2_Max = 0;
                    this.PaperLength2_Min = -1;
                    this.OnPropertyChanged("PaperLength2");
                }
                else if (paperLength < PAPER_LENGTH_MIN)
                {
                    // Below 4: for example "3" becomes "4" with fraction 0 and bounds 0..5, so the
                    // spinner cannot borrow below the minimum length.
                    this._model.PaperSizeLength_Int = PAPER_LENGTH_MIN.ToString();
                    this.OnPropertyChanged("PaperLength1");

                    this._model.PaperSizeLength_Num = "0";
                    this.PaperLength2_Max = 5;
                    this.PaperLength2_Min = 0;
                    this.OnPropertyChanged("PaperLength2");
                }
                else
                {
                    // In range, the typed text itself is stored, and both bounds are then
                    // recomputed from the stored integer part and the current fraction.
                    this._model.PaperSizeLength_Int = value;
                    if (int.Parse(this._model.PaperSizeLength_Int) == PAPER_LENGTH_MAX)
                    {
                        // Reaching exactly 35 forces the fraction to 0 through the PaperLength2
                        // setter, which at 35 takes its non-room branch and sets Max to 5; the
                        // next line must follow it so that Max ends at 0.
                        this.PaperLength2 = 0;
                        this.PaperLength2_Max = 0;
                        this.OnPropertyChanged("PaperLength2");
                    }
                    else if (int.Parse(this._model.PaperSizeLength_Num) == PAPER_WIDTH_NUM_MAX)
                    {
                        // With the fraction already at 5, Max becomes 6, one past the valid digit,
                        // so a step up reaches the carry branch of PaperLength2; for example 20
                        // and 5 steps to 21 and 0.
                        this.PaperLength2_Max = PAPER_WIDTH_NUM_MAX + 1;
                    }
                    else
                    {
                        this.PaperLength2_Max = PAPER_WIDTH_NUM_MAX;
                    }
                    // Min is 0 only at the minimum length, which blocks a borrow below 4;
                    // elsewhere -1 lets a step down from 0 borrow.
                    if (int.Parse(this._model.PaperSizeLength_Int) == PAPER_LENGTH_MIN)
                    {
                        this.PaperLength2_Min = 0;
                    }
                    else
                    {
                        this.PaperLength2_Min = -1;
                    }
                }

                //位置指定上限(位置用入力規制使用).
                this.OnPropertyChanged("TomboVerPosMax");
                // These getters also lower the vertical mark positions to the new length when read
                // again, so the notifications follow every length change, including the clamped
                // ones.
                this.OnPropertyChanged("VerifyVerPosMax");
                this.OnPropertyChanged("PageNoVerPosMax");
            }
        }
        /// <summary>
        /// Fractional step of the length, kept in the model as text and parsed on every read; the
        /// setter turns values one outside 0..5 into a carry or borrow on PaperLength1.
        /// </summary>
        public int PaperLength2
        {
            get
            {
                return int.Parse(this._model.PaperSizeLength_Num);
            }
            // Three cases by value: -1 or below borrows, 6 or above carries, and 0..5 is stored
            // only while the integer part leaves room for a fraction, that is 4 to 34.
            set
            {
                    int paperLength = value;

                    if (paperLength <= -1)
                    {
                        // Borrows only when the integer part is above 4; for example 20 stepped to
                        // -1 gives 19 and fraction 5. At 4 the fraction is pinned to 0 instead.
                        if (int.Parse(this.PaperLength1) > PAPER_LENGTH_MIN &&
                            int.Parse(this.PaperLength1) <= PAPER_LENGTH_MAX)
                        {
                            // The fraction is written before PaperLength1 is decremented so that
                            // setter sees 5 and raises Max to 6 for the new integer part.
                            this._model.PaperSizeLength_Num = PAPER_WIDTH_NUM_MAX.ToString();
                            this.PaperLength1 = (int.Parse(this.PaperLength1) - 1).ToString();
                            this.OnPropertyChanged("PaperLength1");
                        }
                        else
                        {
                            this._model.PaperSizeLength_Num = "0";
                        }
                        // Raised in both branches so a bound control replaces the out-of-range -1
                        // with the stored fraction.
                        this.OnPropertyChanged("PaperLength2");
                    }
                    else if (paperLength >= (PAPER_WIDTH_NUM_MAX + 1))
                    {
                        // Carries only below 35; for example 20 with the fraction stepped to 6
                        // gives 21 and 0. Otherwise the fraction is set to PAPER_WIDTH_NUM_MAX.
                        if (int.Parse(this.PaperLength1) >= PAPER_LENGTH_MIN &&
                            int.Parse(this.PaperLength1) < PAPER_LENGTH_MAX)
                        {
                            this._model.PaperSizeLength_Num = "0";
                            this.PaperLength1 = (int.Parse(this.PaperLength1) + 1).ToString();
                            this.OnPropertyChanged("PaperLength1");

                            // Runs after the PaperLength1 setter and has the last word on Max: 0
                            // at 35 so no fraction can be entered, otherwise 5.
                            if (int.Parse(this.PaperLength1) == PAPER_LENGTH_MAX)
                            {
                                this.PaperLength2_Max = 0;
                            }
                            else
                            {
                                this.PaperLength2_Max = PAPER_WIDTH_NUM_MAX;
                            }
                        }
                        else
                        {
                            this._model.PaperSizeLength_Num = PAPER_WIDTH_NUM_MAX.ToString();
                        }
                        this.OnPropertyChanged("PaperLength2");
                    }
                    else
                    {
                        // 単位未満の数値をセットする
                        if (int.Parse(this.PaperLength1) >= PAPER_LENGTH_MIN &&
                            int.Parse(this.PaperLength1) < PAPER_LENGTH_MAX)
                        {
                            // Storing 5 raises Max to 6 so one more step up carries; any smaller
                            // digit keeps Max at 5.
                            this._model.PaperSizeLength_Num = value.ToString();

                            if (value == PAPER_WIDTH_NUM_MAX)
                            {
                                this.PaperLength2_Max = PAPER_WIDTH_NUM_MAX + 1;
                            }
                            else
                            {
                                this.PaperLength2_Max = PAPER_WIDTH_NUM_MAX;
                            }
                        }
                        else
                        {
                            // With the integer part at 35 or outside 4..34, any typed fraction is
                            // replaced by 0.
                            this._model.PaperSizeLength_Num = "0";
                            this.PaperLength2_Max = PAPER_WIDTH_NUM_MAX;
                        }
                    }


                //位置指定上限(位置用入力規制使用).
                this.OnPropertyChanged("TomboVerPosMax");
                // Raised after every fraction change, even when a carry or borrow already raised
                // them through PaperLength1.
                this.OnPropertyChanged("VerifyVerPosMax");
                this.OnPropertyChanged("PageNoVerPosMax");

            }
        }
        /// <summary>
        /// Upper bound for the length fraction spinner; the equality check skips the notification
        /// when the bound is set to the value it already holds.
        /// </summary>
        public int PaperLength2_Max
        {
            get { return this._PaperLength2_Max; }
            set
            {
                if (this._PaperLength2_Max == value) { return; }
                this._PaperLength2_Max = value;
                this.OnPropertyChanged("PaperLength2_Max");
            }
        }
        /// <summary>
        /// Lower bound for the same spinner, -1 or 0, with the same suppression of repeated values.
        /// </summary>
        public int PaperLength2_Min
        {
            get { return this._PaperLength2_Min; }
            set
            {
                if (this._PaperLength2_Min == value) { return; }
                this._PaperLength2_Min = value;
                this.OnPropertyChanged("PaperLength2_Min");
            }
        }

        /// <summary>
        /// Integer part of the width, kept as model text. The setter clamps it to 6..21, resets the
        /// fraction bounds, re-mirrors every inner horizontal position that is linked to its outer
        /// one, and finally raises the horizontal limits.
        /// </summary>
        public string PaperWidth1
        {
            get
            {
                return this._model.PaperSizeWidth_Int;
            }
            set
            {
                // Throws on text that int.Parse cannot read, as PaperLength1 does.
                int paperWidth = int.Parse(value);
                
                // Above 21: for example "25" becomes "21" with the fraction forced to 5 and bounds
                // -1..5, so a step up is refused and stepping down past 0 borrows to 20 and 9.
                if (paperWidth > PAPER_WIDTH_MAX)
                {
                    // The integer part is stored before PaperWidth2 is set, because the fraction
                    // setter branches on the stored integer part and would otherwise judge against
                    // the old width.
                    this._model.PaperSizeWidth_Int = PAPER_WIDTH_MAX.ToString();
                    this.PaperWidth2 = PAPER_WIDTH_NUM_MAX;
                    this.PaperWidth2_Max = PAPER_WIDTH_NUM_MAX;
                    this.PaperWidth2_Min = -1;
                    this.OnPropertyChanged("PaperWidth2");
                    this.OnPropertyChanged("PaperWidth1");
                }
                else if (paperWidth < PAPER_WIDTH_MIN)
                {
                    // Below 6: becomes "6" with fraction 0 and bounds 0..9, so the spinner cannot
                    // borrow below the minimum width.
                    this._model.PaperSizeWidth_Int = PAPER_WIDTH_MIN.ToString();
                    this.OnPropertyChanged("PaperWidth1");

                    this._model.PaperSizeWidth_Num = "0";
                    this.PaperWidth2_Max = 9;
                    this.PaperWidth2_Min = 0;
                    this.OnPropertyChanged("PaperWidth2");
                }
                else
                {
                    // In range, the text is stored and the bounds recomputed: 21 caps the fraction
                    // at 5, a fraction of 9 lifts Max to 10 so a carry is possible, and otherwise
                    // Max is 9.
                    this._model.PaperSizeWidth_Int = value;

                    if (int.Parse(this._model.PaperSizeWidth_Int) == PAPER_WIDTH_MAX)
                    {
                        // At 21 a fraction of 5 or more is reset to 5 with Max 5; a smaller
                        // fraction is kept and Max is left as it was.
                        if (this.PaperWidth2 >= PAPER_WIDTH_NUM_MAX)
                        {
                            this.PaperWidth2 = PAPER_WIDTH_NUM_MAX;
                            this.PaperWidth2_Max = PAPER_WIDTH_NUM_MAX;
                            this.OnPropertyChanged("PaperWidth2");
                        }
                    }
                    else if (int.Parse(this._model.PaperSizeWidth_Num) == 9)
                    {
                        // One past the top digit, so the next step up reaches the carry branch of
                        // PaperWidth2; for example 6 and 9 steps to 7 and 0.
                        this.PaperWidth2_Max = 10;
                    }
                    else
                    {
                        this.PaperWidth2_Max = 9;
                    }
                    // Min is 0 only at width 6, so the fraction cannot borrow below the minimum
                    // width.
                    if (int.Parse(this._model.PaperSizeWidth_Int) == PAPER_WIDTH_MIN)
                    {
                        this.PaperWidth2_Min = 0;
                    }
                    else
                    {
                        this.PaperWidth2_Min = -1;
                    }
                }

                //用紙サイズ横変更のため横ズレ内外実行.
                if (this.IsRegMark_OutsideEqual)
                {
                    // Inside position = width - outside position - outside size, floored at 0; in
                    // model units, width 4800 with outside position 1200 and size 480 gives 3120.
                    int registMark_HorPos2 = (int)(this._model.PaperWidthValue - this._model.RegistMark_HorPos1 - this._model.RegistMark_HorSize1);
                    if (registMark_HorPos2 < 0)
                    {
                        registMark_HorPos2 = 0;
                    }

                    this._model.RegistMark_HorPos2 = (uint)registMark_HorPos2;
                    this.OnPropertyChanged("HorizonPosInside");
                }

                //用紙サイズ横変更のため横ズレ内外実行.
                if (this.IsTomboMark_OutsideEqual)
                {
                    // Tombo marks mirror with a fixed 2856 in place of a stored size; width 12000
                    // with outside position 3000 gives 12000 - 2856 - 3000 = 6144, and a negative
                    // result is stored as 0.
                    int tomboMark_HorPos2 = (int)this._model.PaperWidthValue - 2856 - (int)this._model.TomboMark_HorPos1;
                    if (tomboMark_HorPos2 < 0)
                    {
                        tomboMark_HorPos2 = 0;
                    }

                    this._model.TomboMark_HorPos2 = (uint)tomboMark_HorPos2;
                    this.OnPropertyChanged("Tombo_HorizonPosInside");
                }

                //用紙サイズ横変更のため横ズレ内外実行.
                if (this.IsCheckCode_OutsideEqual)
                {
                    // Verification codes mirror with a fixed 1536; width 12000 with outside
                    // position 3000 gives 7464.
                    int checkCode_HorPos2 = (int)(this._model.PaperWidthValue - this._model.VerifyCode_HorPos1) - 1536;
                    if (checkCode_HorPos2 < 0)
                    {
                        checkCode_HorPos2 = 0;
                    }

                    this._model.VerifyCode_HorPos2 = (uint)checkCode_HorPos2;
                    this.OnPropertyChanged("CheckCode_HorizonPosInside");
                }

                //用紙サイズ横変更のため横ズレ内外実行.
                if (this.IsPageNum_OutsideEqual)
                {
                    // Page numbers use the same 1536 offset as verification codes, so the same
                    // inputs give the same inner position.
                    int pageNumber_HorPos2 = (int)this._model.PaperWidthValue - 1536 - (int)this._model.PageNumber_HorPos1;
                    if (pageNumber_HorPos2 < 0)
                    {
                        pageNumber_HorPos2 = 0;
                    }

                    this._model.PageNumber_HorPos2 = (uint)pageNumber_HorPos2;
                    this.OnPropertyChanged("PageNum_HorizonPosInside");
                }

                //位置指定上限(位置用入力規制使用).
                this.OnPropertyChanged("RegHorPosMax1");
                // Reading these limits again also lowers the outer and inner horizontal positions
                // of each mark that no longer fit the new width.
                this.OnPropertyChanged("RegHorPosMax2");
                this.OnPropertyChanged("TomboHorPosMax");
                this.OnPropertyChanged("VerifyHorPosMax");
                this.OnPropertyChanged("PageNoHorPosMax");
            }
        }
        /// <summary>
        /// Fractional step of the width: 0..9 below 21 and 0..5 at 21. Like PaperLength2 it carries
        /// or borrows one step beyond its range; unlike it, it also re-mirrors the inner horizontal
        /// positions and raises the horizontal limits on every set.
        /// </summary>
        public int PaperWidth2
        {
            get
            {
                return int.Parse(this._model.PaperSizeWidth_Num);
            }
            set
            {
                    int paperWidth = value;

                    if (paperWidth <= -1)
                    {
                        // Borrows only above width 6; for example 21 and 0 stepped to -1 gives 20
                        // and 9.
                        if (int.Parse(this.PaperWidth1) > PAPER_WIDTH_MIN &&
                            int.Parse(this.PaperWidth1) <= PAPER_WIDTH_MAX)
                        {
                            // Written before the integer part changes, so the PaperWidth1 setter
                            // sees 9 and lifts Max to 10 for the new integer part.
                            this._model.PaperSizeWidth_Num = "9";
                            this.PaperWidth1 = (int.Parse(this.PaperWidth1) - 1).ToString();
                            this.OnPropertyChanged("PaperWidth1");
                        }
                        else
                        {
                            this._model.PaperSizeWidth_Num = "0";
                        }
                        this.OnPropertyChanged("PaperWidth2");
                    }
                    else if (paperWidth >= 10)
                    {
                        // Carries only below 21; for example 20 and 9 stepped to 10 gives 21 and
                        // 0. Otherwise the fraction is set to 9.
                        if (int.Parse(this.PaperWidth1) >= PAPER_WIDTH_MIN &&
                            int.Parse(this.PaperWidth1) < PAPER_WIDTH_MAX)
                        {
                            this._model.PaperSizeWidth_Num = "0";
                            this.PaperWidth1 = (int.Parse(this.PaperWidth1) + 1).ToString();
                            this.OnPropertyChanged("PaperWidth1");

                            // Decided after the PaperWidth1 setter runs: at 21 that setter leaves
                            // Max untouched for a fraction of 0, so it is set to 5 here; otherwise
                            // it is 9.
                            if (int.Parse(this.PaperWidth1) == PAPER_WIDTH_MAX)
                            {
                                this.PaperWidth2_Max = PAPER_WIDTH_NUM_MAX;
                            }
                            else
                            {
                                this.PaperWidth2_Max = 9;
                            }
                        }
                        else
                        {
                            this._model.PaperSizeWidth_Num = "9";
                        }
                        this.OnPropertyChanged("PaperWidth2");
                    }
                    else
                    {
                        // 単位未満の数値をセットする
                        if (int.Parse(this.PaperWidth1) >= PAPER_WIDTH_MIN &&
                            int.Parse(this.PaperWidth1) <= PAPER_WIDTH_MAX)
                        {
                            // At width 21 a typed fraction above 5 is replaced by 5, with a
                            // notification so the control shows the stored value; 0..5 is stored
                            // as typed.
                            if (int.Parse(this.PaperWidth1) == PAPER_WIDTH_MAX)
                            {
                                if (value > PAPER_WIDTH_NUM_MAX)
                                {
                                    this._model.PaperSizeWidth_Num = PAPER_WIDTH_NUM_MAX.ToString();
                                    this.OnPropertyChanged("PaperWidth2");
                                }
                                else
                                {
                                    this._model.PaperSizeWidth_Num = value.ToString();
                                }
                                // 限界が定まっているので、セットは一方通行(setされたけどここは拒否)
                                this.PaperWidth2_Max = PAPER_WIDTH_NUM_MAX;
                            }
                            else
                            {
                                // Below 21 any digit from 0 to 9 is stored.
                                this._model.PaperSizeWidth_Num = value.ToString();

                                // 最大値が、単位より一つ多いので、
                                // それにあわせて、セットをしなおす
                                if (value == 9)
                                {
                                    this.PaperWidth2_Max = 10;
                                }
                                else
                                {
                                    this.PaperWidth2_Max = 9;
                                }
                            }
                        }
                        else
                        {
                            // 21の場合は最大値を限界として処理
                            if (int.Parse(this.PaperWidth1) >= PAPER_WIDTH_MAX)
                            {
                                // An integer part above 21 pins the fraction to 5; one below 6
                                // leaves the stored fraction as it was.
                                this._model.PaperSizeWidth_Num = PAPER_WIDTH_NUM_MAX.ToString();
                                this.PaperWidth2_Max = PAPER_WIDTH_NUM_MAX;
                                this.OnPropertyChanged("PaperWidth2");
                            }
                        }
                    }
                    //用紙サイズ横変更のため横ズレ内外実行.
                    if (this.IsRegMark_OutsideEqual)
                    {
                        // Same mirroring as in PaperWidth1, repeated because a fraction stored
                        // without a carry or borrow never passes through that setter.
                        int registMark_HorPos2 = (int)(this._model.PaperWidthValue - this._model.RegistMark_HorPos1 - this._model.RegistMark_HorSize1);
                        if (registMark_HorPos2 < 0)
                        {
                            registMark_HorPos2 = 0;
                        }

                        this._model.RegistMark_HorPos2 = (uint)registMark_HorPos2;
                        this.OnPropertyChanged("HorizonPosInside");
                    }

                    //用紙サイズ横変更のため横ズレ内外実行.
                    if (this.IsTomboMark_OutsideEqual)
                    {
                        // Uses the same fixed offsets as PaperWidth1: 2856 for tombo marks here,
                        // and 1536 for verification codes and page numbers below.
                        int tomboMark_HorPos2 = (int)this._model.PaperWidthValue - 2856 - (int)this._model.TomboMark_HorPos1;
                        if (tomboMark_HorPos2 < 0)
                        {
                            tomboMark_HorPos2 = 0;
                        }

                        this._model.TomboMark_HorPos2 = (uint)tomboMark_HorPos2;
                        this.OnPropertyChanged("Tombo_HorizonPosInside");
                    }

                    //用紙サイズ横変更のため横ズレ内外実行.
                    if (this.IsCheckCode_OutsideEqual)
                    {
                        int checkCode_HorPos2 = (int)(this._model.PaperWidthValue - this._model.VerifyCode_HorPos1) - 1536;
                        if (checkCode_HorPos2 < 0)
                        {
                            checkCode_HorPos2 = 0;
                        }

                        this._model.VerifyCode_HorPos2 = (uint)checkCode_HorPos2;
                        this.OnPropertyChanged("CheckCode_HorizonPosInside");
                    }

                    //用紙サイズ横変更のため横ズレ内外実行.
                    if (this.IsPageNum_OutsideEqual)
                    {
                        int pageNumber_HorPos2 = (int)this._model.PaperWidthValue - 1536 - (int)this._model.PageNumber_HorPos1;
                        if (pageNumber_HorPos2 < 0)
                        {
                            pageNumber_HorPos2 = 0;
                        }

                        this._model.PageNumber_HorPos2 = (uint)pageNumber_HorPos2;
                        this.OnPropertyChanged("PageNum_HorizonPosInside");
                    }

                    //位置指定上限(位置用入力規制使用).
                    this.OnPropertyChanged("RegHorPosMax1");
                    this.OnPropertyChanged("RegHorPosMax2");
                    this.OnPropertyChanged("TomboHorPosMax");
                    this.OnPropertyChanged("VerifyHorPosMax");
                    this.OnPropertyChanged("PageNoHorPosMax");
            }
        }
        /// <summary>
        /// Upper bound for the width fraction spinner: 9 normally, 10 when the fraction is 9 so a
        /// carry is possible, and 5 at width 21; setting the value it already holds raises nothing.
        /// </summary>
        public int PaperWidth2_Max
        {
            get { return this._PaperWidth2_Max; }
            set
            {
                if (this._PaperWidth2_Max == value) { return; }
                this._PaperWidth2_Max = value;
                this.OnPropertyChanged("PaperWidth2_Max");
            }
        }
        /// <summary>
        /// Lower bound for the width fraction spinner: 0 at width 6 and -1 elsewhere, with the same
        /// suppression of repeated values.
        /// </summary>
        public int PaperWidth2_Min
        {
            get { return this._PaperWidth2_Min; }
            set
            {
                if (this._PaperWidth2_Min == value) { return; }
                this._PaperWidth2_Min = value;
                this.OnPropertyChanged("PaperWidth2_Min");
            }
        }

        //パンチ穴.
        public int StockPinHole
        {
            // The model's flag is shown as 1 or 0; on set, only 1 turns it on, so any other
            // number, for example 2, clears it.
            get { if (this._model.PinHole) { return 1; } return 0; }
            set { if (value == 1) { this._model.PinHole = true; } else { this._model.PinHole = false; } }
        }

        //セットシート枚.
        public uint SetSheetNum
        {
            // Passed straight to the model without a range check, as are the separator page count
            // and the two selections below.
            get { return this._model.SetSheetNum; }
            set { this._model.SetSheetNum = value; }
        }

        //インクジェクションセパレータ.
        public uint InkSepaPageNum
        {
            get { return this._model.InjectionSeparator; }
            set { this._model.InjectionSeparator = value; }
        }

        //キューシグナル.
        public string CueSignalSelect
        {
            // The selection travels as text; uint.Parse throws for empty, negative or non-numeric
            // strings, so the bound selector has to supply digit strings.
            get { return this._model.CueSignal.ToString(); }
            set { this._model.CueSignal = uint.Parse(value); }
        }

        //コーティング素材.
        public string CoatingMaterialSelect
        {
            // Same text-to-number round trip and parse rules as CueSignalSelect.
            get { return this._model.CoatingMaterial.ToString(); }
            set { this._model.CoatingMaterial = uint.Parse(value); }
        }

        //プレプリントあり.
        public uint HasPrePrint
        {
            get { return this._model.PrePrintUse; }
            set
            {
                this._model.PrePrintUse = value;
                // Writing 0 also forces RegistMarkUse to 1, so switching pre-print off always
                // leaves registration marks on; any other value leaves RegistMarkUse untouched.
                if (this._model.PrePrintUse == 0)
                {
                    this._model.RegistMarkUse = 1;
                    this.OnPropertyChanged("HasRegistmark");
                }
                this.OnPropertyChanged("HasPrePrint");
            }
        }

        //レジ取り位置あり.
        public uint HasRegistmark
        {
            // Notifies on every write, even when the value is unchanged.
            get { return this._model.RegistMarkUse; }
            set { this._model.RegistMarkUse = value; this.OnPropertyChanged("HasRegistmark"); }
        }

        //外側横サイズ.
        public uint HorizonSizeOutside
        {
            // Model units are multiplied by 600 and divided by 14400, which truncates; for example
            // a stored 500 reads as 20.
            get { uint outside_Hor_size = this._model.RegistMark_HorSize1; outside_Hor_size = (outside_Hor_size * 600 / 14400); return outside_Hor_size; }
            set
            {
                // Multiplied by 24 before storing, for example 20 becomes 480; multiplying first
                // keeps whole dialog values exact.
                uint outside_Hor_size = value; outside_Hor_size = (outside_Hor_size * 14400 / 600);
                this._model.RegistMark_HorSize1 = outside_Hor_size;

                // If the new size no longer fits to the right of the current outer position, the
                // position is pulled back to width - size; width 4800, size 960 and position 4000
                // give 3840.
                if ((this._model.PaperWidthValue - this._model.RegistMark_HorSize1) < this._model.RegistMark_HorPos1)
                {
                    this._model.RegistMark_HorPos1 = (this._model.PaperWidthValue - this._model.RegistMark_HorSize1);
                    this.OnPropertyChanged("HorizonPosOutside");
                }
                //外側同じサイズの時は内側も変更.
                this.OnPropertyChanged("RegHorPosMax1");
                // When linked, the inner size copies the outer one, and the inner position is
                // mirrored again from the outer position and size.
                if (this.IsRegMark_OutsideEqual)
                {
                    this._model.RegistMark_HorSize2 = this._model.RegistMark_HorSize1;
                    this.OnPropertyChanged("HorizonSizeInside");

                    this._model.RegistMark_HorPos2 = (this._model.PaperWidthValue - this._model.RegistMark_HorPos1 - this._model.RegistMark_HorSize1);
                    this.OnPropertyChanged("HorizonPosInside");
                    this.OnPropertyChanged("RegHorPosMax2");
                }

            }
        }

        //外側縦サイズ.
        public uint VerticleSizeOutside
        {
            // Same truncating division by 24 as the horizontal size.
            get { uint outside_Ver_size = this._model.RegistMark_VerSize1; outside_Ver_size = (outside_Ver_size * 600 / 14400); return outside_Ver_size; }
            set
            {
                // Only the vertical size is copied when linked; no position in this class is
                // limited by it, so nothing is clamped.
                uint outside_Ver_size = value; outside_Ver_size = (outside_Ver_size * 14400 / 600);
                this._model.RegistMark_VerSize1 = outside_Ver_size;
                
                //外側同じサイズの時は内側も変更.
                if (this.IsRegMark_OutsideEqual)
                {
                    this._model.RegistMark_VerSize2 = this._model.RegistMark_VerSize1;
                    this.OnPropertyChanged("VerticleSizeInside");
                }
            }
        }


        //内側横サイズ.
        public uint HorizonSizeInside
        {
            // Read with the same truncating conversion as the outer size.
            get { uint inside_Hor_size = this._model.RegistMark_HorSize2; inside_Hor_size = (inside_Hor_size * 600 / 14400); return inside_Hor_size; }
            set
            {
                uint inside_Hor_size = value; inside_Hor_size = (inside_Hor_size * 14400 / 600);
                this._model.RegistMark_HorSize2 = inside_Hor_size;

                // When linked, the inner position stays the mirror of the outer position and outer
                // size, so a separately typed inner size does not move it; when not linked, the
                // inner position is pulled back until position plus inner size fits in the width.
                if (this.IsRegMark_OutsideEqual)
                {
                    this._model.RegistMark_HorPos2 = (this._model.PaperWidthValue - this._model.RegistMark_HorPos1 - this._model.RegistMark_HorSize1);
                }
                else if ((this._model.PaperWidthValue - this._model.RegistMark_HorSize2) < this._model.RegistMark_HorPos2)
                {
                    this._model.RegistMark_HorPos2 = (this._model.PaperWidthValue - this._model.RegistMark_HorSize2);
                }

                this.OnPropertyChanged("HorizonPosInside");
                this.OnPropertyChanged("RegHorPosMax2");
            }
        }

        //内側縦サイズ.
        public uint VerticleSizeInside
        {
            // Plain conversion with no linking or clamping.
            get { uint inside_Ver_size = this._model.RegistMark_VerSize2; inside_Ver_size = (inside_Ver_size * 600 / 14400); return inside_Ver_size; }
            set { uint inside_Ver_size = value; inside_Ver_size = (inside_Ver_size * 14400 / 600); this._model.RegistMark_VerSize2 = inside_Ver_size; }
        }


        //外側横位置.
        public uint HorizonPosOutside
        {
            get { uint outside_Hor_pos = this._model.RegistMark_HorPos1; outside_Hor_pos = (outside_Hor_pos * 600 / 14400); return outside_Hor_pos; }
            set
            {
                // When linked, only the inner horizontal position follows; sizes are kept in step
                // by the size setters.
                uint outside_Hor_pos = value; outside_Hor_pos = (outside_Hor_pos * 14400 / 600);
                this._model.RegistMark_HorPos1 = outside_Hor_pos;
                if(this.IsRegMark_OutsideEqual)
                {
                    // A negative mirror result is stored as 0 rather than as a negative position.
                    int inside_Hor_pos = (int)(
                        this._model.PaperWidthValue - this._model.RegistMark_HorPos1 - this._model.RegistMark_HorSize1);
                    if (inside_Hor_pos < 0)
                    {
                        inside_Hor_pos = 0;
                    }
                    this._model.RegistMark_HorPos2 = (uint)inside_Hor_pos;
                    this.OnPropertyChanged("HorizonPosInside");
                }
            }
        }

        //position横最大値1.
        public uint RegHorPosMax1
        {
            // Largest outer position that keeps the whole mark on the paper, in dialog units:
            // (width - outer size) / 24. Width 4800 and size 480 give 180, and an outer position
            // above that is lowered as a side effect of reading.
            get
            {
                //インチ単位変換.
                uint Max_Hor_pos1 = (this._model.PaperWidthValue - this._model.RegistMark_HorSize1);
                Max_Hor_pos1 = (Max_Hor_pos1 * 600 / 14400);

                // Assigned through HorizonPosOutside rather than the model field, so a linked
                // inner position is mirrored again too.
                if (Max_Hor_pos1 < this.HorizonPosOutside)
                {
                    this.HorizonPosOutside = Max_Hor_pos1;
                    this.OnPropertyChanged("HorizonPosOutside");
                }
                
                return  Max_Hor_pos1;
            }
            // Writes from a binding are discarded; the value is only ever computed.
            set
            {
            }
        }

        //外側縦位置.
        public uint VerticlePosOutside
        {
            get { uint outside_Ver_pos = this._model.RegistMark_VerPos1; outside_Ver_pos = (outside_Ver_pos * 600 / 14400); return outside_Ver_pos; }
            set { uint outside_Ver_pos = value; outside_Ver_pos = (outside_Ver_pos * 14400 / 600); this._model.RegistMark_VerPos1 = outside_Ver_pos; }
        }


        //内側横位置.
        public uint HorizonPosInside
        {
            // Plain conversion; no clamp is applied on write, since that happens when
            // RegHorPosMax2 is read.
            get { uint inside_Hor_pos = this._model.RegistMark_HorPos2; inside_Hor_pos = (inside_Hor_pos * 600 / 14400); return inside_Hor_pos; }
            set { uint inside_Hor_pos = value; inside_Hor_pos = (inside_Hor_pos * 14400 / 600); this._model.RegistMark_HorPos2 = inside_Hor_pos; }
        }

        //position横最大値2.
        public uint RegHorPosMax2
        {
            // Same pattern for the inner side using the inner size: (width - inner size) / 24,
            // lowering the inner position when read.
            get
            {
                //インチ単位変換.
                uint Max_Hor_pos2 = (this._model.PaperWidthValue - this._model.RegistMark_HorSize2);
                Max_Hor_pos2 = (Max_Hor_pos2 * 600 / 14400);

                if (Max_Hor_pos2 < this.HorizonPosInside)
                {
                    this.HorizonPosInside = Max_Hor_pos2;
                    this.OnPropertyChanged("HorizonPosInside");
                }

                return Max_Hor_pos2;
            }
            set
            {
            }
        }

        //内側縦位置.
        public uint VerticlePosInside
        {
            // Plain conversion with no linking; the vertical inner position has no limit property
            // in this class.
            get { uint inside_Ver_pos = this._model.RegistMark_VerPos2; inside_Ver_pos = (inside_Ver_pos * 600 / 14400); return inside_Ver_pos; }
            set { uint inside_Ver_pos = value; inside_Ver_pos = (inside_Ver_pos * 14400 / 600); this._model.RegistMark_VerPos2 = inside_Ver_pos; }
        }


        //外側と内側同じ.
        public bool IsRegMark_OutsideEqual
        {
            get { return this._model.RegistMark_SameSide1; }
            set
            {
                // Switching the link on copies both sizes and mirrors the horizontal position
                // inward; the vertical position is not copied, and switching it off leaves the
                // inner values as they were.
                this._model.RegistMark_SameSide1 = value;
                //外側と内側同じの場合は、コピー.
                if (value == true)
                {
                    this._model.RegistMark_HorSize2 = this._model.RegistMark_HorSize1;
                    this._model.RegistMark_VerSize2 = this._model.RegistMark_VerSize1;

                    this._model.RegistMark_HorPos2 = (this._model.PaperWidthValue - this._model.RegistMark_HorPos1 - this._model.RegistMark_HorSize1);

                    this.OnPropertyChanged("HorizonSizeInside");
                    this.OnPropertyChanged("VerticleSizeInside");
                    this.OnPropertyChanged("HorizonPosInside");

                }
            }
        }

        //トンボあり.
        public uint HasTomboMark
        {
            // Notifies on every write, even when the value is unchanged.
            get { return this._model.TomboMarkUse; }
            set { this._model.TomboMarkUse = value; this.OnPropertyChanged("HasTomboMark"); }
        }

        //外側横位置用.
        public uint Tombo_HorizonPosOutside
        {
            set
            {
                uint outside_Hor_pos = value; 
                // Stored as the dialog value times 24, like the registration positions.
                outside_Hor_pos = (outside_Hor_pos * 14400 / 600);

                this._model.TomboMark_HorPos1 = outside_Hor_pos;
 
                //外側と内側同じ場合、連動.
                if (this.IsTomboMark_OutsideEqual)
                {
                    // For example width 12000 with an outer value of 100 (2400 stored) gives 12000
                    // - 2856 - 2400 = 6744 stored, which reads back as 281.
                    int inside_Hor_pos = (int)this._model.PaperWidthValue - 2856 - (int)this._model.TomboMark_HorPos1;
                    if(inside_Hor_pos < 0 )
                    {
                        inside_Hor_pos = 0;
                    }
                    this._model.TomboMark_HorPos2 = (uint)inside_Hor_pos;
                    this.OnPropertyChanged("Tombo_HorizonPosInside");
                }
            }
            get
            {
                // Truncating division by 24, as for the registration values.
                uint outside_Hor_pos = this._model.TomboMark_HorPos1;
                outside_Hor_pos = (outside_Hor_pos * 600 / 14400);

                return outside_Hor_pos; 
            }
        }

        //外側縦位置用.
        public uint Tombo_VerticlePosOutside
        {
            set
            {
                uint outside_Ver_pos = value; 
                outside_Ver_pos = (outside_Ver_pos * 14400 / 600);

                this._model.TomboMark_VerPos1 = outside_Ver_pos;

                //外側と内側同じ場合、連動.
                if (this.IsTomboMark_OutsideEqual)
                {
                    // Vertical positions are copied unchanged rather than mirrored, so linked
                    // outer and inner values stay equal.
                    this._model.TomboMark_VerPos2 = this._model.TomboMark_VerPos1;
                    this.OnPropertyChanged("Tombo_VerticlePosInside");
                }
            }
            get
            {
                uint outside_Ver_pos =  this._model.TomboMark_VerPos1;
                outside_Ver_pos = (outside_Ver_pos * 600 / 14400);

                return outside_Ver_pos;
            }

        }

        //内側横位置用.
        public uint Tombo_HorizonPosInside
        {
            // No linking or clamp on write; TomboHorPosMax enforces the limit when read.
            set
            {
                uint inside_Hor_pos = value; 
                inside_Hor_pos = (inside_Hor_pos * 14400 / 600);

                this._model.TomboMark_HorPos2 = inside_Hor_pos;

            }
            get
            {
                uint inside_Hor_pos = this._model.TomboMark_HorPos2;
                inside_Hor_pos = (inside_Hor_pos * 600 / 14400);

                return inside_Hor_pos;
            }
        }

        //内側縦位置用.
        public uint Tombo_VerticlePosInside
        {
            // No linking or clamp on write; TomboVerPosMax enforces the limit when read.
            set
            {
                uint inside_Ver_pos = value; 
                inside_Ver_pos = (inside_Ver_pos * 14400 / 600);

                this._model.TomboMark_VerPos2 = inside_Ver_pos;
            }
            get
            {
                uint inside_Ver_pos = this._model.TomboMark_VerPos2;
                inside_Ver_pos = (inside_Ver_pos * 600 / 14400);

                return inside_Ver_pos;
            }

        }

        //トンボ横位置上限.
        public uint TomboHorPosMax
        {
            // Writes are discarded; the limit is computed only.
            set
            {}
            get
            {
                // The limit is (width - 2856) / 24, for example 381 for width 12000. The outer
                // value is lowered through its setter, so a linked inner value is mirrored before
                // it is checked itself.
                uint hor5_5 = (uint)(this._model.PaperWidthValue - 2856u);
                hor5_5 = (hor5_5 * 600 / 14400);

                if (hor5_5 < this.Tombo_HorizonPosOutside)
                {
                    this.Tombo_HorizonPosOutside = hor5_5;
                    this.OnPropertyChanged("Tombo_HorizonPosOutside");
                }

                if(hor5_5 < this.Tombo_HorizonPosInside)
                {
                    this.Tombo_HorizonPosInside = hor5_5;
                    this.OnPropertyChanged("Tombo_HorizonPosInside");
                 }

                return hor5_5;
            }
        }

        //トンボ縦位置上限.
        public uint TomboVerPosMax
        {
            set
            { }
            get
            {
                // The vertical limit subtracts the same 2856 from the paper length; for example
                // length 20000 gives 714. Lowering the outer value through its setter also copies
                // it inward when linked.
                uint ver5_5 = (uint)(this._model.PaperLengthValue - 2856u);
                ver5_5 = (ver5_5 * 600 / 14400);
                if(ver5_5 < this.Tombo_VerticlePosOutside)
                {
                    this.Tombo_VerticlePosOutside = ver5_5;
                    this.OnPropertyChanged("Tombo_VerticlePosOutside");     
                }

                if (ver5_5 < this.Tombo_VerticlePosInside)
                {
                    this.Tombo_VerticlePosInside = ver5_5;
                    this.OnPropertyChanged("Tombo_VerticlePosInside");
                }

                return ver5_5;
            }
        }


        //外側と内側同じ.
        public bool IsTomboMark_OutsideEqual
        {
            get { return this._model.TomboMark_SameSide1; }
            set { 
                this._model.TomboMark_SameSide1 = value;

                //外側と内側同じの場合は、コピー.
                if (value == true)
                {
                    // Switching the link on mirrors the horizontal position with the 2856 offset
                    // and copies the vertical one; switching it off changes nothing else.
                    this._model.TomboMark_HorPos2 = this._model.PaperWidthValue - 2856u - this._model.TomboMark_HorPos1;
                    this._model.TomboMark_VerPos2 = this._model.TomboMark_VerPos1;

                    this.OnPropertyChanged("Tombo_HorizonPosInside");
                    this.OnPropertyChanged("Tombo_VerticlePosInside");

                }
            }
        }

        //検認コードあり.
        public uint HasCheckCodePrint
        {
            // Notifies on every write, even when the value is unchanged.
            get { return this._model.VerifyCodeUse; }
            set { this._model.VerifyCodeUse = value; this.OnPropertyChanged("HasCheckCodePrint"); }
        }

        //外側横位置用.
        public uint CheckCode_HorizonPosOutside
        {
            set
            {
                uint outside_Hor_pos = value; 
                // Stored as the dialog value times 24.
                outside_Hor_pos = (outside_Hor_pos * 14400 / 600);

                this._model.VerifyCode_HorPos1 = outside_Hor_pos;

                //外側と内側同じ場合、連動.
                if (this.IsCheckCode_OutsideEqual)
                {
                    // For example width 12000 with an outer value of 200 (4800 stored) gives 12000
                    // - 1536 - 4800 = 5664 stored, which reads back as 236.
                    int inside_Hor_pos = (int)this._model.PaperWidthValue - 1536 - (int)this._model.VerifyCode_HorPos1;
                    if(inside_Hor_pos < 0)
                    {
                        inside_Hor_pos = 0;
                    }
                    this._model.VerifyCode_HorPos2 = (uint)inside_Hor_pos;
                    this.OnPropertyChanged("CheckCode_HorizonPosInside");
                }
            }
            get
            {
                uint outside_Hor_pos = this._model.VerifyCode_HorPos1;
                outside_Hor_pos = (outside_Hor_pos * 600 / 14400);

                return outside_Hor_pos;
            }
        }

        //外側縦位置用.
        public uint CheckCode_VerticlePosOutside
        {
            set
            {
                uint outside_Ver_pos = value; 
                outside_Ver_pos = (outside_Ver_pos * 14400 / 600);

                this._model.VerifyCode_VerPos1 = outside_Ver_pos;

                //外側と内側同じ場合、連動.
                if (this.IsCheckCode_OutsideEqual)
                {
                    // Copied unchanged rather than mirrored, as for tombo marks.
                    this._model.VerifyCode_VerPos2 = this._model.VerifyCode_VerPos1;
                    this.OnPropertyChanged("CheckCode_VerticlePosInside");
                }
            }
            get
            {
                uint outside_Ver_pos =  this._model.VerifyCode_VerPos1;
                outside_Ver_pos = (outside_Ver_pos * 600 / 14400);

                return outside_Ver_pos;
            }

        }

        //内側横位置用.
        public uint CheckCode_HorizonPosInside
        {
            set
            {
                uint inside_Hor_pos = value; 
                // No linking or clamp on write; VerifyHorPosMax enforces the limit when read.
                inside_Hor_pos = (inside_Hor_pos * 14400 / 600);

                this._model.VerifyCode_HorPos2 = inside_Hor_pos;

            }
            get
            {
                uint inside_Hor_pos = this._model.VerifyCode_HorPos2;
                inside_Hor_pos = (inside_Hor_pos * 600 / 14400);

                return inside_Hor_pos;
            }
        }

        //内側縦位置用.
        public uint CheckCode_VerticlePosInside
        {
            set
            {
                uint inside_Ver_pos = value; 
                // No linking or clamp on write; VerifyVerPosMax enforces the limit when read.
                inside_Ver_pos = (inside_Ver_pos * 14400 / 600);

                this._model.VerifyCode_VerPos2 = inside_Ver_pos;
            }
            get
            {
                uint inside_Ver_pos = this._model.VerifyCode_VerPos2;
                inside_Ver_pos = (inside_Ver_pos * 600 / 14400);

                return inside_Ver_pos;

            }

        }

        //検認コード横位置上限.
        public uint VerifyHorPosMax
        {
            set
            { }
            get
            {
                // The limit is (width - 1536) / 24, for example 436 for width 12000; outer and
                // inner positions above it are lowered on read, the outer one first.
                uint hor17_4 = (uint)(this._model.PaperWidthValue - 1536u);
                hor17_4 = (hor17_4 * 600 / 14400);

                if (hor17_4 < this.CheckCode_HorizonPosOutside)
                {
                    this.CheckCode_HorizonPosOutside = hor17_4;
                    this.OnPropertyChanged("CheckCode_HorizonPosOutside");
                }

                if (hor17_4 < this.CheckCode_HorizonPosInside )
                {
                    this.CheckCode_HorizonPosInside = hor17_4;
                    this.OnPropertyChanged("CheckCode_HorizonPosInside");
                }

                return hor17_4;
            }
        }

        //検認コード縦位置上限.
        public uint VerifyVerPosMax
        {
            set
            { }
            get
            {
                // The vertical limit subtracts 12696 from the length, a larger offset than the
                // horizontal one; for example length 20000 gives 304.
                uint ver17_4 = (uint)(this._model.PaperLengthValue - 12696u);
                ver17_4 = (ver17_4 * 600 / 14400);

                if(ver17_4 < this.CheckCode_VerticlePosOutside)
                {
                    this.CheckCode_VerticlePosOutside = ver17_4;
                    this.OnPropertyChanged("CheckCode_VerticlePosOutside");
                }

                if ( ver17_4 <  this.CheckCode_VerticlePosInside)
                {
                    this.CheckCode_VerticlePosInside = ver17_4;
                    this.OnPropertyChanged("CheckCode_VerticlePosInside");
                }

                return ver17_4;
            }
        }

        //外側と内側同じ.
        public bool IsCheckCode_OutsideEqual
        {
            get { return this._model.VerifyCode_SameSide1; }
            set { 
                this._model.VerifyCode_SameSide1 = value;

                //外側と内側同じの場合は、コピー.
                if (value == true)
                {
                    // Switching the link on mirrors the horizontal position with the 1536 offset
                    // and copies the vertical one; switching it off changes nothing else.
                    this._model.VerifyCode_HorPos2 = this._model.PaperWidthValue - this._model.VerifyCode_HorPos1 - 1536u;
                    this._model.VerifyCode_VerPos2 = this._model.VerifyCode_VerPos1;

                    this.OnPropertyChanged("CheckCode_HorizonPosInside");
                    this.OnPropertyChanged("CheckCode_VerticlePosInside");
                }
            }
        }

        //ページ番号あり.
        public uint HasPageNo
        {
            // Notifies on every write, even when the value is unchanged.
            get { return this._model.PageNumberUse; }
            set { this._model.PageNumberUse = value; this.OnPropertyChanged("HasPageNo"); }
        }

        //外側横位置用.
        public uint PageNum_HorizonPosOutside
        {
            set
            {
                uint outside_Hor_pos = value; 
                // Stored as the dialog value times 24.
                outside_Hor_pos = (outside_Hor_pos * 14400 / 600);

                this._model.PageNumber_HorPos1 = outside_Hor_pos;

                //外側と内側同じ場合、連動.
                if (this.IsPageNum_OutsideEqual)
                {
                    // Mirrors with the same 1536 offset as the verification code, floored at 0.
                    int inside_Hor_pos = (int)this._model.PaperWidthValue - 1536 - (int)this._model.PageNumber_HorPos1;
                    if(inside_Hor_pos < 0)
                    {
                        inside_Hor_pos = 0;
                    }

                    this._model.PageNumber_HorPos2 = (uint)inside_Hor_pos;
                    this.OnPropertyChanged("PageNum_HorizonPosInside");
                }
            }
            get
            {
                uint outside_Hor_pos = this._model.PageNumber_HorPos1;
                outside_Hor_pos = (outside_Hor_pos * 600 / 14400);

                return outside_Hor_pos;
            }
        }

        //外側縦位置用.
        public uint PageNum_VerticlePosOutside
        {
            set
            {
                uint outside_Ver_pos = value; 
                outside_Ver_pos = (outside_Ver_pos * 14400 / 600);

                this._model.PageNumber_VerPos1 = outside_Ver_pos;

                //外側と内側同じ場合、連動.
                if (this.IsPageNum_OutsideEqual)
                {
                    // Copied unchanged rather than mirrored.
                    this._model.PageNumber_VerPos2 = this._model.PageNumber_VerPos1;
                    this.OnPropertyChanged("PageNum_VerticlePosInside");
                }
            }
            get
            {
                uint outside_Ver_pos =  this._model.PageNumber_VerPos1;
                outside_Ver_pos = (outside_Ver_pos * 600 / 14400);

                return outside_Ver_pos;
            }

        }

        //内側横位置用.
        public uint PageNum_HorizonPosInside
        {
            set
            {
                uint inside_Hor_pos = value; 
                // No linking or clamp on write; PageNoHorPosMax enforces the limit when read.
                inside_Hor_pos = (inside_Hor_pos * 14400 / 600);

                this._model.PageNumber_HorPos2 = inside_Hor_pos;

            }
            get
            {
                uint inside_Hor_pos = this._model.PageNumber_HorPos2;
                inside_Hor_pos = (inside_Hor_pos * 600 / 14400);

                return inside_Hor_pos;
            }
        }

        //内側縦位置用.
        public uint PageNum_VerticlePosInside
        {
            set
            {
                uint inside_Ver_pos = value; 
                // No linking or clamp on write; PageNoVerPosMax enforces the limit when read.
                inside_Ver_pos = (inside_Ver_pos * 14400 / 600);

                this._model.PageNumber_VerPos2 = inside_Ver_pos;
            }
            get
            {
                uint inside_Ver_pos = this._model.PageNumber_VerPos2;
                inside_Ver_pos = (inside_Ver_pos * 600 / 14400);

                return inside_Ver_pos;
            }

        }

        //ページ番号横位置上限.
        public uint PageNoHorPosMax
        {
            set
            { }
            get
            {
                // Same limit as VerifyHorPosMax, (width - 1536) / 24, for example 436 for width
                // 12000.
                uint hor17_6 = (uint)(this._model.PaperWidthValue - 1536u);
                hor17_6 = (hor17_6 * 600 / 14400);

                if(hor17_6 < this.PageNum_HorizonPosOutside)
                {
                    this.PageNum_HorizonPosOutside = hor17_6;
                    this.OnPropertyChanged("PageNum_HorizonPosOutside");
                }

                if (hor17_6 < this.PageNum_HorizonPosInside)
                {
                    this.PageNum_HorizonPosInside = hor17_6;
                    this.OnPropertyChanged("PageNum_HorizonPosInside");
                }

                return hor17_6;
            }
        }

        //ページ番号縦位置上限.
        public uint PageNoVerPosMax
        {
            set
            { }
            get
            {
                // The vertical limit subtracts 18120 from the length; for example length 20000
                // gives 78.
                uint ver17_6 = (uint)(this._model.PaperLengthValue - 18120u);
                ver17_6 = (ver17_6 * 600 / 14400);

                if(ver17_6 < this.PageNum_VerticlePosOutside)
                {
                    this.PageNum_VerticlePosOutside = ver17_6;
                    this.OnPropertyChanged("PageNum_VerticlePosOutside");
                }

                if (ver17_6 < this.PageNum_VerticlePosInside)
                {
                    this.PageNum_VerticlePosInside = ver17_6;
                    this.OnPropertyChanged("PageNum_VerticlePosInside");
                }
                return ver17_6;
            }
        }

        //外側と内側同じ.
        public bool IsPageNum_OutsideEqual
        {
            get { return this._model.PageNumber_SameSide1; }
            set { 
                this._model.PageNumber_SameSide1 = value;

                //外側と内側同じの場合は、コピー.
                if (value == true)
                {
                    // Switching the link on mirrors the horizontal position with the 1536 offset
                    // and copies the vertical one; switching it off changes nothing else.
                    this._model.PageNumber_HorPos2 = this._model.PaperWidthValue - 1536u - this._model.PageNumber_HorPos1;
                    this._model.PageNumber_VerPos2 = this._model.PageNumber_VerPos1;

                    this.OnPropertyChanged("PageNum_HorizonPosInside");
                    this.OnPropertyChanged("PageNum_VerticlePosInside");
                }
            }
        }

        //DAI(将来用)-フラグのプロパティ
        public Visibility IsVisible_DAI
        {
            // Read-only; the visibility comes from the model, and this class never raises it as
            // changed.
            get { return this._model.IsVisible_DAI; }
        }


        #region ラジオボタン制御用
        
        //プレプリントあり
        public bool IsPrePrint
        {
            // The radio-state properties read the model and discard writes, so a radio click
            // changes nothing through them.
            get { return this._model.IsPrePrint; }
            set {}
        }

        //レジ取位置:外側
        public bool IsRegMark_Outside
        {
            // Outside and inside flags come from separate model properties; nothing in this class
            // keeps them exclusive.
            get { return this._model.IsRegMark_Outside; }
            set { }
        }
        //レジ取位置:内側
        public bool IsRegMark_Inside
        {
            get { return this._model.IsRegMark_Inside; }
            set { }
        }

        //トンボマーク:外側
        public bool IsTomboMark_Outside
        {
            get { return this._model.IsTomboMark_Outside; }
            set { }
        }
        //トンボマーク:内側
        public bool IsTomboMark_Inside
        {
            get { return this._model.IsTomboMark_Inside; }
            set { }
        }

        //検認コード:外側
        public bool IsCheckCode_Outside
        {
            get { return this._model.IsCheckCode_Outside; }
            set { }
        }
        //検認コード:内側
        public bool IsCheckCode_Inside
        {
            get { return this._model.IsCheckCode_Inside; }
            set { }
        }

        //ページ番号:外側
        public bool IsPageNum_Outside
        {
            get { return this._model.IsPageNum_Outside; }
            set { }
        }
        //ページ番号:内側
        public bool IsPageNum_Inside
        {
            get { return this._model.IsPageNum_Inside; }
            set { }
        }

        //用紙登録時の入力規制フラグ
        public bool StockEnable
        {
            // Read-only flag from the model used to restrict input while a stock is registered;
            // writes are discarded.
            get { return this._model.StockEnable; }
            set { }
        }
        #endregion

    }
}

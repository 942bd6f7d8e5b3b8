/*
 * Fills the back-side signature slots of the side-1 preview. For each layout it chooses which mark
 * to show and where to place it on the preview canvas. SetBackSignature takes the layout values nX
 * and nY and reads the BindFoldPrintType, Templates and FinishedRotate settings through Get. It
 * then writes up to ten entries into three parallel arrays holding the mark, its left offset and
 * its top offset. When the arrays are filled, it raises PropertyChanged for every slot so that
 * anything bound to the preview rereads all ten. SetBackMark places the back-mark images in the
 * back-mark slots by the same rules.
 */
using System;
using System.Xml.Serialization;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public partial class ImpositionPropsModel :PropsDialogModel
    {
        /// <summary>
        /// Needs _Preview_Side1_Signature, _Preview_Side1_Signature_Left and
        /// _Preview_Side1_Signature_Top to have at least ten slots, because the clearing loop and
        /// the widest layouts write indexes up to 9. Every placement writes all three arrays at the
        /// same index. Any settings or nX, nY combination that matches no case leaves every mark
        /// empty instead of raising an error.
        /// </summary>
        private void SetBackSignature(int nX, int nY)
        {
            // One counter serves every loop in the method, so each loop resets it in its own
            // initializer and no value carries over between branches.
            int i;
            // Clearing first lets every branch below write only the slots its layout needs. A
            // two-mark layout writes indexes 0 and 1 and relies on this loop to keep indexes 2 to
            // 9 empty.
            for (i = 0; i < 10; i++)
            {
                // Only the mark strings are reset. Left and Top keep the values from earlier calls
                // for slots this call does not write, so an unwritten slot differs from a used one
                // only by its empty mark.
                this._Preview_Side1_Signature[i] = "";
            }

            // BindFoldPrintType picks the family. "0" and "1" use _backsignature_1x2 at fixed
            // indexes 2 and 3, while "2" and "3" use _backsignature_2x1 shifted by nMode. Any
            // other value, null included, matches no case, since this switch has no default.
            switch (Get<String>("BindFoldPrintType"))              
            {
                // Both values run one shared body, and nothing inside checks which of them
                // matched, so "0" and "1" always give the same placement.
                case "0":
                case "1":
                    // For types "0" and "1" only templates "1" and "2" place marks; any other
                    // template leaves the slots cleared.
                    switch (Get<String>("Templates"))
                    {
                        case "1":
                            {
                                // Template "1" handles only nX 2 and 4, each with nY 2 or 4; other
                                // values set nothing.
                                switch (nX)
                                {
                                    // Under nX 2, nY 2 gives one mark and nY 4 gives two. Any
                                    // other nY leaves the inner switch with the slots still
                                    // cleared.
                                    case 2:
                                        switch (nY)
                                        {
                                            case 2:
                                                // With TYPE_B, index 2 goes to left 129, top 88.5.
                                                // Any other rotation uses index 3 with the two
                                                // coordinates exchanged (left 88.5, top 129). The
                                                // same pairing of TYPE_B with index 2 and other
                                                // rotations with index 3 holds throughout this
                                                // template.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    // Only slot 0 is written here. Slots 1 to 9 keep the
                                                    // empty strings from the clearing loop, so the
                                                    // preview shows a single mark.
                                                    this._Preview_Side1_Signature[0] = this._backsignature_1x2[2];
                                                    this._Preview_Side1_Signature_Left[0] = 129;
                                                    this._Preview_Side1_Signature_Top[0] = 88.5;
                                                }
                                                else
                                                {
                                                    this._Preview_Side1_Signature[0] = this._backsignature_1x2[3];
                                                    this._Preview_Side1_Signature_Left[0] = 88.5;
                                                    this._Preview_Side1_Signature_Top[0] = 129;
                                                }
                                                break;

                                            case 4:
                                                // FinishedRotate is read through Get inside each
                                                // case rather than once before the switch. Only the
                                                // layouts that test it make the call, and each call
                                                // sees the value current at that moment.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    // TYPE_B stacks two marks at a fixed left of 129.
                                                    // Top = 48 + i * 81 gives 48 and 129 for i = 0 and
                                                    // 1.
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_1x2[2];
                                                        this._Preview_Side1_Signature_Left[i] = 129;
                                                        this._Preview_Side1_Signature_Top[i] = 48 + i * 81;
                                                    }
                                                }
                                                else
                                                {
                                                    // The other rotation also stacks two marks, at left
                                                    // 88.5 with tops 89 + i * 80, that is 89 and 169.
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_1x2[3];
                                                        this._Preview_Side1_Signature_Left[i] = 88.5;
                                                        this._Preview_Side1_Signature_Top[i] = 89 + i * 80;
                                                    }
                                                }
                                                break;
                                        }
                                        break;

                                    // nX 4 accepts the same two nY values as nX 2. With any other
                                    // nY, nothing is placed.
                                    case 4:
                                        switch (nY)
                                        {
                                            // Mirrors nX 2, nY 4 with the axes exchanged. TYPE_B
                                            // puts two marks side by side at lefts 89 and 169 on
                                            // top 88.5, and the other rotation puts them at lefts
                                            // 48 and 129 on top 129.
                                            case 2:
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_1x2[2];
                                                        this._Preview_Side1_Signature_Left[i] = 89 + i * 80;
                                                        this._Preview_Side1_Signature_Top[i] = 88.5;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_1x2[3];
                                                        this._Preview_Side1_Signature_Left[i] = 48 + i * 81;
                                                        this._Preview_Side1_Signature_Top[i] = 129;
                                                    }
                                                }
                                                break;
                                            case 4:
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    // Four marks fill a 2-by-2 grid, with i % 2 choosing
                                                    // the column and i / 2 the row. Left,top pairs for i
                                                    // = 0..3 are (89,48), (169,48), (89,129), (169,129).
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_1x2[2];
                                                        this._Preview_Side1_Signature_Left[i] = 89 + (i % 2) * 80;
                                                        this._Preview_Side1_Signature_Top[i] = 48 + (i / 2) * 81;
                                                    }
                                                }
                                                else
                                                {
                                                    // The non-TYPE_B grid has the steps the other way
                                                    // round: columns 48 and 129 (step 81) and rows 89
                                                    // and 169 (step 80). For example, i = 3 gives left
                                                    // 129, top 169.
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_1x2[3];
                                                        this._Preview_Side1_Signature_Left[i] = 48 + (i % 2) * 81;
                                                        this._Preview_Side1_Signature_Top[i] = 89 + (i / 2) * 80;
                                                    }
                                                }
                                                break;
                                        }
                                        break;
                                }
                            }
                            break;
                        // Template "2" sets only one or two marks. nX 2 with nY 2 matches no case
                        // and leaves every slot empty.
                        case "2":
                            {
                                switch (nX)
                                {
                                    case 2:
                                        switch (nY)
                                        {
                                            // Only nY 4 places a mark here, and it does not read
                                            // FinishedRotate: always index 3 at left 88.5, top
                                            // 169.
                                            case 4:
                                                this._Preview_Side1_Signature[0] = this._backsignature_1x2[3];
                                                this._Preview_Side1_Signature_Left[0] = 88.5;
                                                this._Preview_Side1_Signature_Top[0] = 169;
                                                break;
                                        }
                                        break;

                                    case 4:
                                        switch (nY)
                                        {
                                            // A single index-2 mark at left 169, top 88.5, again
                                            // without a rotation check.
                                            case 2:
                                                this._Preview_Side1_Signature[0] = this._backsignature_1x2[2];
                                                this._Preview_Side1_Signature_Left[0] = 169;
                                                this._Preview_Side1_Signature_Top[0] = 88.5;
                                                break;
                                            // TYPE_B stacks two index-2 marks at left 169 with
                                            // tops 48 and 129. The other rotation lines up two
                                            // index-3 marks on top 169 at lefts 48 and 129.
                                            case 4:
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_1x2[2];
                                                        this._Preview_Side1_Signature_Left[i] = 169;
                                                        this._Preview_Side1_Signature_Top[i] = 48 + i * 81;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_1x2[3];
                                                        this._Preview_Side1_Signature_Left[i] = 48 + i * 81;
                                                        this._Preview_Side1_Signature_Top[i] = 169;
                                                    }
                                                }
                                                break;
                                        }
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                case "2":
                case "3":
                    // nMode is declared inside this switch section. Only this section assigns and
                    // reads it, and the "0"/"1" family never uses it.
                    int nMode = 0;
                    // nMode shifts every _backsignature_2x1 index by two, so "2" reads entries 0
                    // and 1 and "3" reads entries 2 and 3. Only "2" or "3" reach this case, so
                    // Equals is never called on null.
                    if (Get<String>("BindFoldPrintType").Equals("3")) nMode = 2;

                    // Templates "0", "1" and "2" each have their own table of layouts, and the
                    // default arm leaves the slots cleared.
                    switch (Get<String>("Templates"))
                    {
                        // Template "0" accepts nX from 1 to 5 and holds the only layouts that fill
                        // all ten slots. Runs spaced 40 apart start at 109 - 20 * (n - 1): 89 for
                        // two marks, 69 for three, 49 for four, 29 for five. This keeps the middle
                        // of each run on 109, just as runs spaced 81 centre on 88.5 (48 and 129)
                        // and runs spaced 80 centre on 129 (89 and 169).
                        case "0":
                            {
                                switch (nX)
                                {
                                    #region [1x2]
                                    // nX 1 always uses entry nMode + 1 at left 109. nY 2 gives one
                                    // mark at top 88.5, and nY 4 gives two at tops 48 and 129.
                                    case 1:
                                        switch (nY)
                                        {
                                            case 2:
                                                this._Preview_Side1_Signature[0] = this._backsignature_2x1[nMode + 1];
                                                this._Preview_Side1_Signature_Left[0] = 109;
                                                this._Preview_Side1_Signature_Top[0] = 88.5;
                                                break;

                                            case 4:
                                                for (i = 0; i < 2; i++)
                                                {
                                                    this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                    this._Preview_Side1_Signature_Left[i] = 109;
                                                    this._Preview_Side1_Signature_Top[i] = 48 + i * 81;
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion

                                    #region [1x3]
                                    // nX 2 covers nY 1 to 5. Odd nY values, and TYPE_B on even
                                    // ones, use entry nMode in one column at left 88.5. The other
                                    // rotation on even nY uses entry nMode + 1 arranged in rows.
                                    case 2:
                                        switch (nY)
                                        {
                                            case 1:
                                                this._Preview_Side1_Signature[0] = this._backsignature_2x1[nMode];
                                                this._Preview_Side1_Signature_Left[0] = 88.5;
                                                this._Preview_Side1_Signature_Top[0] = 109;
                                                break;
                                            // TYPE_B stacks two marks at tops 89 and 129.
                                            // Otherwise two sit side by side at lefts 89 and 129
                                            // on top 88.5.
                                            case 2:
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                        this._Preview_Side1_Signature_Left[i] = 88.5;
                                                        this._Preview_Side1_Signature_Top[i] = 89 + i * 40;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                        this._Preview_Side1_Signature_Left[i] = 89 + i * 40;
                                                        this._Preview_Side1_Signature_Top[i] = 88.5;
                                                    }
                                                }
                                                break;
                                            // Three marks at tops 69, 109 and 149, regardless of
                                            // FinishedRotate.
                                            case 3:
                                                for (i = 0; i < 3; i++)
                                                {
                                                    this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                    this._Preview_Side1_Signature_Left[i] = 88.5;
                                                    this._Preview_Side1_Signature_Top[i] = 69 + i * 40;
                                                }
                                                break;
                                            // TYPE_B gives a column of four at tops 49, 89, 129
                                            // and 169. The other rotation gives a 2-by-2 grid with
                                            // lefts 89 and 129 by i % 2 and tops 48 and 129 by i /
                                            // 2.
                                            case 4:
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                        this._Preview_Side1_Signature_Left[i] = 88.5;
                                                        this._Preview_Side1_Signature_Top[i] = 49 + i * 40;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                        this._Preview_Side1_Signature_Left[i] = 89 + (i % 2) * 40;
                                                        this._Preview_Side1_Signature_Top[i] = 48 + (i / 2) * 81;
                                                    }
                                                }
                                                break;
                                            // Five marks at tops 29 + i * 40, from 29 to 189, all
                                            // at left 88.5.
                                            case 5:
                                                for (i = 0; i < 5; i++)
                                                {
                                                    this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                    this._Preview_Side1_Signature_Left[i] = 88.5;
                                                    this._Preview_Side1_Signature_Top[i] = 29 + i * 40;
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion

                                    #region [2x3]
                                    // nX 3 always uses entry nMode + 1. nY 2 puts three marks in a
                                    // row at lefts 69, 109 and 149 on top 88.5.
                                    case 3:
                                        switch (nY)
                                        {
                                            case 2:
                                                for (i = 0; i < 3; i++)
                                                {
                                                    this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                    this._Preview_Side1_Signature_Left[i] = 69 + i * 40;
                                                    this._Preview_Side1_Signature_Top[i] = 88.5;
                                                }
                                                break;
                                            // Six marks in a 3-by-2 grid: i % 3 picks lefts 69,
                                            // 109 and 149, and i / 3 picks tops 48 and 129. For
                                            // example, i = 4 lands at left 109, top 129.
                                            case 4:
                                                for (i = 0; i < 6; i++)
                                                {
                                                    this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                    this._Preview_Side1_Signature_Left[i] = 69 + (i % 3) * 40;
                                                    this._Preview_Side1_Signature_Top[i] = 48 + (i / 3) * 81;
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion

                                    #region [2x4]
                                    case 4:
                                        switch (nY)
                                        {
                                            // Two entry-nMode marks at lefts 48 and 129 on top
                                            // 109, regardless of FinishedRotate.
                                            case 1:
                                                for (i = 0; i < 2; i++)
                                                {
                                                    this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                    this._Preview_Side1_Signature_Left[i] = 48 + i * 81;
                                                    this._Preview_Side1_Signature_Top[i] = 109;
                                                }
                                                break;
                                            // TYPE_B makes a 2-by-2 grid with lefts 48 and 129 by
                                            // i % 2 and tops 89 and 129 by i / 2. The other
                                            // rotation puts four entry-nMode + 1 marks in one row
                                            // at lefts 49, 89, 129 and 169 on top 88.5.
                                            case 2:
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                        this._Preview_Side1_Signature_Left[i] = 48 + (i % 2) * 81;
                                                        this._Preview_Side1_Signature_Top[i] = 89 + (i / 2) * 40;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                        this._Preview_Side1_Signature_Left[i] = 49 + i * 40;
                                                        this._Preview_Side1_Signature_Top[i] = 88.5;
                                                    }
                                                }
                                                break;
                                            // Six marks in two columns (48, 129) and three rows
                                            // (69, 109, 149). For example, i = 5 gives left 129,
                                            // top 149.
                                            case 3:
                                                for (i = 0; i < 6; i++)
                                                {
                                                    this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                    this._Preview_Side1_Signature_Left[i] = 48 + (i % 2) * 81;
                                                    this._Preview_Side1_Signature_Top[i] = 69 + (i / 2) * 40;
                                                }
                                                break;
                                            // TYPE_B gives eight marks in two columns by i % 2 and
                                            // four rows from 49 to 169 by i / 2. Otherwise there
                                            // are four columns at 49 + (i % 4) * 40 and two rows
                                            // (48, 129), so i = 6 lands at left 129, top 129.
                                            case 4:
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 8; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                        this._Preview_Side1_Signature_Left[i] = 48 + (i % 2) * 81;
                                                        this._Preview_Side1_Signature_Top[i] = 49 + (i / 2) * 40;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 8; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                        this._Preview_Side1_Signature_Left[i] = 49 + (i % 4) * 40;
                                                        this._Preview_Side1_Signature_Top[i] = 48 + (i / 4) * 81;
                                                    }
                                                }
                                                break;
                                            // All ten slots are used: two columns by i % 2 and
                                            // five rows from 29 to 189 by i / 2. For example, i =
                                            // 9 gives left 129, top 189.
                                            case 5:
                                                for (i = 0; i < 10; i++)
                                                {
                                                    this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                    this._Preview_Side1_Signature_Left[i] = 48 + (i % 2) * 81;
                                                    this._Preview_Side1_Signature_Top[i] = 29 + (i / 2) * 40;
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion

                                    #region [2x5]
                                    case 5:
                                        switch (nY)
                                        {
                                            // nX 5 always uses entry nMode + 1. nY 2 puts five
                                            // marks in a row at lefts 29 to 189 on top 88.5.
                                            case 2:
                                                for (i = 0; i < 5; i++)
                                                {
                                                    this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                    this._Preview_Side1_Signature_Left[i] = 29 + i * 40;
                                                    this._Preview_Side1_Signature_Top[i] = 88.5;
                                                }
                                                break;
                                            // Ten marks in a 5-by-2 grid, with lefts by i % 5 and
                                            // tops 48 and 129 by i / 5. For example, i = 7 gives
                                            // left 109, top 129.
                                            case 4:
                                                for (i = 0; i < 10; i++)
                                                {
                                                    this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                    this._Preview_Side1_Signature_Left[i] = 29 + (i % 5) * 40;
                                                    this._Preview_Side1_Signature_Top[i] = 48 + (i / 5) * 81;
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion
                                }
                            }
                            break;
                        // Template "1" handles nX 2 and 4 with nY 2 or 4. Here TYPE_B takes entry
                        // nMode and the other rotation takes entry nMode + 1.
                        case "1":
                            {
                                switch (nX)
                                {
                                    #region [4x2]
                                    case 2:
                                        switch (nY)
                                        {
                                            // TYPE_B puts one mark at left 88.5, top 129;
                                            // otherwise it sits at left 89, top 88.5.
                                            case 2:
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    this._Preview_Side1_Signature[0] = this._backsignature_2x1[nMode];
                                                    this._Preview_Side1_Signature_Left[0] = 88.5;
                                                    this._Preview_Side1_Signature_Top[0] = 129;
                                                }
                                                else
                                                {
                                                    this._Preview_Side1_Signature[0] = this._backsignature_2x1[nMode + 1];
                                                    this._Preview_Side1_Signature_Left[0] = 89;
                                                    this._Preview_Side1_Signature_Top[0] = 88.5;
                                                }
                                                break;
                                            // TYPE_B stacks two marks at left 88.5 with tops 89
                                            // and 169; otherwise two sit at left 89 with tops 48
                                            // and 129.
                                            case 4:
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                        this._Preview_Side1_Signature_Left[i] = 88.5;
                                                        this._Preview_Side1_Signature_Top[i] = 89 + i * 80;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                        this._Preview_Side1_Signature_Left[i] = 89;
                                                        this._Preview_Side1_Signature_Top[i] = 48 + i * 81;
                                                    }
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion [4x2]

                                    #region [4x3]
                                    case 4:
                                        switch (nY)
                                        {
                                            // TYPE_B places two marks at lefts 48 and 129 on top
                                            // 129; otherwise two sit at lefts 49 and 129 on top
                                            // 88.5.
                                            case 2:
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                        this._Preview_Side1_Signature_Left[i] = 48 + i * 81;
                                                        this._Preview_Side1_Signature_Top[i] = 129;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                        this._Preview_Side1_Signature_Left[i] = 49 + i * 80;
                                                        this._Preview_Side1_Signature_Top[i] = 88.5;
                                                    }
                                                }
                                                break;
                                            // Both rotations fill a 2-by-2 grid with i % 2 as the
                                            // column and i / 2 as the row. TYPE_B uses lefts 48
                                            // and 129 with tops 89 and 169, and the other rotation
                                            // uses lefts 49 and 129 with tops 48 and 129.
                                            case 4:
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                        this._Preview_Side1_Signature_Left[i] = 48 + (i % 2) * 81;
                                                        this._Preview_Side1_Signature_Top[i] = 89 + (i / 2) * 80;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                        this._Preview_Side1_Signature_Left[i] = 49 + (i % 2) * 80;
                                                        this._Preview_Side1_Signature_Top[i] = 48 + (i / 2) * 81;
                                                    }
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion [4x3]
                                }
                            }
                            break;
                        // Template "2" sets a single mark in three of its four cases and reads
                        // FinishedRotate only for nX 4, nY 4.
                        case "2":
                            {
                                switch (nX)
                                {
                                    #region [5x2]
                                    // Only nY 4 places a mark: one entry-nMode + 1 mark at left
                                    // 89, top 129.
                                    case 2:
                                        switch (nY)
                                        {
                                            case 4:
                                                this._Preview_Side1_Signature[0] = this._backsignature_2x1[nMode + 1];
                                                this._Preview_Side1_Signature_Left[0] = 89;
                                                this._Preview_Side1_Signature_Top[0] = 129;
                                                break;
                                        }
                                        break;
                                    #endregion [5x2]

                                    #region [5x4]
                                    case 4:
                                        switch (nY)
                                        {
                                            // One entry-nMode mark at left 129, top 129, without a
                                            // rotation check.
                                            case 2:
                                                this._Preview_Side1_Signature[0] = this._backsignature_2x1[nMode];
                                                this._Preview_Side1_Signature_Left[0] = 129;
                                                this._Preview_Side1_Signature_Top[0] = 129;
                                                break;
                                            // TYPE_B stacks two marks at left 129 with tops 89 and
                                            // 169; otherwise two sit at lefts 49 and 129 on top
                                            // 129.
                                            case 4:
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode];
                                                        this._Preview_Side1_Signature_Left[i] = 129;
                                                        this._Preview_Side1_Signature_Top[i] = 89 + i * 80;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Signature[i] = this._backsignature_2x1[nMode + 1];
                                                        this._Preview_Side1_Signature_Left[i] = 49 + i * 80;
                                                        this._Preview_Side1_Signature_Top[i] = 129;
                                                    }
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion [5x4]
                                }
                            }
                            break;
                        // Unknown templates leave every mark as the empty string set at the start.
                        default:
                            break;
                    }
                    break;
            }

            // All ten slots are announced, not only the ones written, so bindings also reread
            // slots that were cleared at the start.
            for (i = 0; i < 10; i++)
            {
                // Property names are one-based. Slot 0 is announced as Preview_Side1_Signature1,
                // Preview_Side1_Signature1_Left and Preview_Side1_Signature1_Top.
                this.OnPropertyChanged("Preview_Side1_Signature" + (i + 1));
                // Left and Top are announced for every slot too, including slots this call left
                // cleared. A binding therefore rereads coordinates kept from an earlier call.
                this.OnPropertyChanged("Preview_Side1_Signature" + (i + 1) + "_Left");
                this.OnPropertyChanged("Preview_Side1_Signature" + (i + 1) + "_Top");
            }
        }

        /// <summary>
        /// 裏標識: 背丁と同じ折り位置・同じ規則で、裏標識イメージを面1のプレビューに置く
        /// </summary>
        private void SetBackMark(int nX, int nY)
        {
            // SetBackMark matches SetBackSignature case by case. For each combination of
            // BindFoldPrintType, Templates, nX, nY and FinishedRotate, it writes the same slot
            // indexes with the same left and top values. It takes its images from _backmark_1x2
            // and _backmark_2x1 and writes the _Preview_Side1_Backmark arrays. To keep the two
            // previews lined up, a change to one method's layout table needs the same change in
            // the other. The counter i is shared by every loop below and is reset in each loop's
            // initializer.
            int i;
            // The clear runs over indexes 0 to 9, so _Preview_Side1_Backmark needs at least ten
            // entries. Only the image strings are reset. _Preview_Side1_Backmark_Left and
            // _Preview_Side1_Backmark_Top keep whatever earlier calls stored for slots this call
            // does not write.
            for (i = 0; i < 10; i++)
            {
                // Every placement below starts at index 0 and fills consecutive slots. After the
                // switch, the non-empty marks therefore always form a prefix of the array, and the
                // empty string marks everything from the first unused slot onward.
                this._Preview_Side1_Backmark[i] = "";
            }

            // The string from Get picks the image family. "0" and "1" use _backmark_1x2 at the
            // fixed entries 2 and 3, while "2" and "3" use _backmark_2x1 at entries offset by
            // nMode. This switch has no default arm, so any other value, null included, places
            // nothing. The method then goes straight to the notifications with every mark empty.
            switch (Get<String>("BindFoldPrintType"))              
            {
                // Both values run the same body, and nothing inside compares against either one.
                // Switching between "0" and "1" never changes the back-mark placement.
                case "0":
                case "1":
                    // In this family only templates "1" and "2" have layouts. Template "0" matches
                    // no case here, and neither does any unknown template, so those settings leave
                    // the back-mark slots cleared.
                    switch (Get<String>("Templates"))
                    {
                        // Template "1" covers nX 2 and 4, each with nY 2 or 4, and all four
                        // layouts test FinishedRotate. UP picks _backmark_1x2[2] and any other
                        // rotation picks _backmark_1x2[3], so that array must hold at least four
                        // entries.
                        case "1":
                            {
                                // Only nX 2 and nX 4 have arms. Any other nX leaves this switch
                                // without writing.
                                switch (nX)
                                {
                                    case 2:
                                        // nY 2 gives one mark and nY 4 gives two. Other nY values
                                        // write nothing.
                                        switch (nY)
                                        {
                                            case 2:
                                                // The UP test is a plain enum equality, so every
                                                // other COMM_FINISH_ROTATE value goes to the else
                                                // branch. In this layout the two branches swap the
                                                // coordinates: UP gives left 129, top 88.5, and the
                                                // rest give left 88.5, top 129.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    // A single mark goes in slot 0, and slots 1 to 9
                                                    // stay empty from the clearing loop.
                                                    this._Preview_Side1_Backmark[0] = this._backmark_1x2[2];
                                                    this._Preview_Side1_Backmark_Left[0] = 129;
                                                    this._Preview_Side1_Backmark_Top[0] = 88.5;
                                                }
                                                else
                                                {
                                                    // The non-UP image is entry 3 of the same array,
                                                    // placed at the transposed position.
                                                    this._Preview_Side1_Backmark[0] = this._backmark_1x2[3];
                                                    this._Preview_Side1_Backmark_Left[0] = 88.5;
                                                    this._Preview_Side1_Backmark_Top[0] = 129;
                                                }
                                                break;

                                            case 4:
                                                // FinishedRotate is fetched again through Get here,
                                                // as in every case that tests it. No value is cached
                                                // between cases.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    // UP keeps the left at 129 and steps the top by 81.
                                                    // i = 0 gives top 48 and i = 1 gives top 48 + 81 =
                                                    // 129, a vertical pair.
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_1x2[2];
                                                        this._Preview_Side1_Backmark_Left[i] = 129;
                                                        this._Preview_Side1_Backmark_Top[i] = 48 + i * 81;
                                                    }
                                                }
                                                else
                                                {
                                                    // The other rotation keeps left 88.5 and steps the
                                                    // top by 80, giving tops 89 and 169.
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_1x2[3];
                                                        this._Preview_Side1_Backmark_Left[i] = 88.5;
                                                        this._Preview_Side1_Backmark_Top[i] = 89 + i * 80;
                                                    }
                                                }
                                                break;
                                        }
                                        break;

                                    case 4:
                                        // nX 4 is the nX 2 layout turned on its side. Where nX 2
                                        // stacks marks vertically, nX 4 lines them up
                                        // horizontally, and the reverse.
                                        switch (nY)
                                        {
                                            case 2:
                                                // nY 2 gives two marks. UP places them on top 88.5
                                                // at lefts 89 and 169 (89 + i * 80). The other
                                                // rotation places them on top 129 at lefts 48 and
                                                // 129 (48 + i * 81).
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_1x2[2];
                                                        this._Preview_Side1_Backmark_Left[i] = 89 + i * 80;
                                                        this._Preview_Side1_Backmark_Top[i] = 88.5;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_1x2[3];
                                                        this._Preview_Side1_Backmark_Left[i] = 48 + i * 81;
                                                        this._Preview_Side1_Backmark_Top[i] = 129;
                                                    }
                                                }
                                                break;
                                            case 4:
                                                // nY 4 fills four slots in a 2-by-2 grid. The column
                                                // comes from i % 2 and the row from the integer
                                                // division i / 2, which yields 0, 0, 1, 1 for i = 0
                                                // to 3.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    // The UP grid has lefts 89 and 169 and tops 48 and
                                                    // 129. For example, i = 1 gives left 89 + 80 = 169
                                                    // and top 48 + 0 = 48.
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_1x2[2];
                                                        this._Preview_Side1_Backmark_Left[i] = 89 + (i % 2) * 80;
                                                        this._Preview_Side1_Backmark_Top[i] = 48 + (i / 2) * 81;
                                                    }
                                                }
                                                else
                                                {
                                                    // The non-UP grid swaps which axis steps by 80 and
                                                    // which by 81, giving lefts 48 and 129 and tops 89
                                                    // and 169. For example, i = 2 gives left 48 and top
                                                    // 89 + 80 = 169.
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_1x2[3];
                                                        this._Preview_Side1_Backmark_Left[i] = 48 + (i % 2) * 81;
                                                        this._Preview_Side1_Backmark_Top[i] = 89 + (i / 2) * 80;
                                                    }
                                                }
                                                break;
                                        }
                                        break;
                                }
                            }
                            break;
                        // Template "2" has three layouts and none for nX 2 with nY 2, which leaves
                        // every slot empty. Two of the three place one mark without reading
                        // FinishedRotate; only nX 4 with nY 4 tests it.
                        case "2":
                            {
                                switch (nX)
                                {
                                    case 2:
                                        // Only nY 4 has an arm under nX 2.
                                        switch (nY)
                                        {
                                            case 4:
                                                // This is always entry 3 at left 88.5, top 169,
                                                // whatever the rotation setting.
                                                this._Preview_Side1_Backmark[0] = this._backmark_1x2[3];
                                                this._Preview_Side1_Backmark_Left[0] = 88.5;
                                                this._Preview_Side1_Backmark_Top[0] = 169;
                                                break;
                                        }
                                        break;

                                    case 4:
                                        switch (nY)
                                        {
                                            // nY 2 under nX 4 always uses entry 2 at left 169, top
                                            // 88.5, with no rotation check.
                                            case 2:
                                                this._Preview_Side1_Backmark[0] = this._backmark_1x2[2];
                                                this._Preview_Side1_Backmark_Left[0] = 169;
                                                this._Preview_Side1_Backmark_Top[0] = 88.5;
                                                break;
                                            case 4:
                                                // nX 4 with nY 4 is the only template-"2" layout in
                                                // this family that depends on FinishedRotate.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    // UP places two entry-2 marks stacked at left 169,
                                                    // tops 48 and 129.
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_1x2[2];
                                                        this._Preview_Side1_Backmark_Left[i] = 169;
                                                        this._Preview_Side1_Backmark_Top[i] = 48 + i * 81;
                                                    }
                                                }
                                                else
                                                {
                                                    // Otherwise, two entry-3 marks sit side by side on
                                                    // top 169, at lefts 48 and 129.
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_1x2[3];
                                                        this._Preview_Side1_Backmark_Left[i] = 48 + i * 81;
                                                        this._Preview_Side1_Backmark_Top[i] = 169;
                                                    }
                                                }
                                                break;
                                        }
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // Types "2" and "3" share one body. Their only difference is the nMode offset
                // computed next.
                case "2":
                case "3":
                    int nMode = 0;
                    // The switch value was "2" or "3", and this second Get is compared ordinally
                    // against "3" alone, so nMode becomes 2 exactly when it returns "3". Every
                    // read below uses entry nMode or nMode + 1. Type "2" therefore uses entries 0
                    // and 1, and type "3" uses entries 2 and 3, so _backmark_2x1 needs at least
                    // four entries.
                    if (Get<String>("BindFoldPrintType").Equals("3")) nMode = 2;

                    // Templates "0", "1" and "2" each have their own table. The explicit default
                    // arm leaves the back marks empty, as does any unmatched nX or nY inside a
                    // template.
                    switch (Get<String>("Templates"))
                    {
                        // Template "0" is the only one in either family with layouts for nX 1, 3
                        // and 5 and for odd nY. Its runs spaced 40 apart start at 109 - 20 *
                        // (count - 1), which keeps their centre on 109. Three marks give 69, 109,
                        // 149, and five give 29, 69, 109, 149, 189.
                        case "0":
                            {
                                // nX values outside 1 to 5 match no arm and leave the slots
                                // cleared.
                                switch (nX)
                                {
                                    #region [1x2]
                                    // nX 1 places entry nMode + 1 at left 109 for both of its nY
                                    // values and never reads FinishedRotate.
                                    case 1:
                                        switch (nY)
                                        {
                                            // nY 2 gives one mark at left 109, top 88.5.
                                            case 2:
                                                this._Preview_Side1_Backmark[0] = this._backmark_2x1[nMode + 1];
                                                this._Preview_Side1_Backmark_Left[0] = 109;
                                                this._Preview_Side1_Backmark_Top[0] = 88.5;
                                                break;

                                            case 4:
                                                // nY 4 gives a vertical pair at left 109, tops 48
                                                // and 129 (48 + i * 81).
                                                for (i = 0; i < 2; i++)
                                                {
                                                    this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                    this._Preview_Side1_Backmark_Left[i] = 109;
                                                    this._Preview_Side1_Backmark_Top[i] = 48 + i * 81;
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion

                                    #region [1x3]
                                    // nX 2 is the only arm with all five nY values. Odd nY always
                                    // uses entry nMode in one column at left 88.5. Even nY reads
                                    // FinishedRotate: UP keeps that single column, and other
                                    // rotations switch to entry nMode + 1.
                                    case 2:
                                        switch (nY)
                                        {
                                            case 1:
                                                // nY 1 gives a single entry-nMode mark at left 88.5,
                                                // top 109, the centre used by the 40-step runs.
                                                this._Preview_Side1_Backmark[0] = this._backmark_2x1[nMode];
                                                this._Preview_Side1_Backmark_Left[0] = 88.5;
                                                this._Preview_Side1_Backmark_Top[0] = 109;
                                                break;
                                            case 2:
                                                // For nY 2, UP stacks two entry-nMode marks at left
                                                // 88.5, tops 89 and 129. Any other rotation lays two
                                                // entry-nMode + 1 marks on top 88.5 at lefts 89 and
                                                // 129.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                        this._Preview_Side1_Backmark_Left[i] = 88.5;
                                                        this._Preview_Side1_Backmark_Top[i] = 89 + i * 40;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                        this._Preview_Side1_Backmark_Left[i] = 89 + i * 40;
                                                        this._Preview_Side1_Backmark_Top[i] = 88.5;
                                                    }
                                                }
                                                break;
                                            case 3:
                                                // nY 3 gives three marks at tops 69 + i * 40, that
                                                // is 69, 109 and 149, with no rotation check.
                                                for (i = 0; i < 3; i++)
                                                {
                                                    this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                    this._Preview_Side1_Backmark_Left[i] = 88.5;
                                                    this._Preview_Side1_Backmark_Top[i] = 69 + i * 40;
                                                }
                                                break;
                                            case 4:
                                                // For nY 4, UP gives a column of four at tops 49,
                                                // 89, 129 and 169. Other rotations give a 2-by-2
                                                // grid of entry nMode + 1, with lefts 89 and 129
                                                // from i % 2 and tops 48 and 129 from i / 2.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                        this._Preview_Side1_Backmark_Left[i] = 88.5;
                                                        this._Preview_Side1_Backmark_Top[i] = 49 + i * 40;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        // For example, i = 3 gives left 89 + 1 * 40 = 129
                                                        // and top 48 + 1 * 81 = 129.
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                        this._Preview_Side1_Backmark_Left[i] = 89 + (i % 2) * 40;
                                                        this._Preview_Side1_Backmark_Top[i] = 48 + (i / 2) * 81;
                                                    }
                                                }
                                                break;
                                            case 5:
                                                // nY 5 gives five entry-nMode marks at left 88.5,
                                                // tops 29, 69, 109, 149 and 189.
                                                for (i = 0; i < 5; i++)
                                                {
                                                    this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                    this._Preview_Side1_Backmark_Left[i] = 88.5;
                                                    this._Preview_Side1_Backmark_Top[i] = 29 + i * 40;
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion

                                    #region [2x3]
                                    // nX 3 always uses entry nMode + 1 and ignores FinishedRotate.
                                    // nY 2 and nY 4 are its only layouts.
                                    case 3:
                                        switch (nY)
                                        {
                                            case 2:
                                                // nY 2 gives a row of three at lefts 69, 109 and 149
                                                // on top 88.5.
                                                for (i = 0; i < 3; i++)
                                                {
                                                    this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                    this._Preview_Side1_Backmark_Left[i] = 69 + i * 40;
                                                    this._Preview_Side1_Backmark_Top[i] = 88.5;
                                                }
                                                break;
                                            case 4:
                                                // nY 4 gives six marks: three columns from i % 3 and
                                                // two rows from i / 3. For example, i = 5 gives left
                                                // 69 + 2 * 40 = 149 and top 48 + 1 * 81 = 129.
                                                for (i = 0; i < 6; i++)
                                                {
                                                    this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                    this._Preview_Side1_Backmark_Left[i] = 69 + (i % 3) * 40;
                                                    this._Preview_Side1_Backmark_Top[i] = 48 + (i / 3) * 81;
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion

                                    #region [2x4]
                                    // nX 4 also accepts nY 1 to 5. Its nY 5 layout is one of the
                                    // two that fill all ten slots; the other is nX 5 with nY 4.
                                    case 4:
                                        switch (nY)
                                        {
                                            case 1:
                                                // nY 1 gives two entry-nMode marks on top 109 at
                                                // lefts 48 and 129, with no rotation check.
                                                for (i = 0; i < 2; i++)
                                                {
                                                    this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                    this._Preview_Side1_Backmark_Left[i] = 48 + i * 81;
                                                    this._Preview_Side1_Backmark_Top[i] = 109;
                                                }
                                                break;
                                            case 2:
                                                // nY 2 depends on FinishedRotate. UP gives a 2-by-2
                                                // grid of entry nMode, and other rotations give a
                                                // single row of four entry-nMode + 1 marks.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        // Columns 48 and 129 come from i % 2, and rows 89
                                                        // and 129 from i / 2. For example, i = 3 gives left
                                                        // 129, top 129.
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                        this._Preview_Side1_Backmark_Left[i] = 48 + (i % 2) * 81;
                                                        this._Preview_Side1_Backmark_Top[i] = 89 + (i / 2) * 40;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        // This is a row of four on top 88.5, at lefts 49,
                                                        // 89, 129 and 169.
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                        this._Preview_Side1_Backmark_Left[i] = 49 + i * 40;
                                                        this._Preview_Side1_Backmark_Top[i] = 88.5;
                                                    }
                                                }
                                                break;
                                            case 3:
                                                // nY 3 gives six entry-nMode marks: two columns by i
                                                // % 2 and three rows by i / 2. For example, i = 4
                                                // gives left 48 and top 69 + 2 * 40 = 149.
                                                for (i = 0; i < 6; i++)
                                                {
                                                    this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                    this._Preview_Side1_Backmark_Left[i] = 48 + (i % 2) * 81;
                                                    this._Preview_Side1_Backmark_Top[i] = 69 + (i / 2) * 40;
                                                }
                                                break;
                                            case 4:
                                                // nY 4 writes eight slots with either rotation,
                                                // leaving indexes 8 and 9 empty.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    // UP gives two columns (48 and 129) and four rows at
                                                    // 49 + (i / 2) * 40. For example, i = 7 gives left
                                                    // 129 and top 49 + 3 * 40 = 169.
                                                    for (i = 0; i < 8; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                        this._Preview_Side1_Backmark_Left[i] = 48 + (i % 2) * 81;
                                                        this._Preview_Side1_Backmark_Top[i] = 49 + (i / 2) * 40;
                                                    }
                                                }
                                                else
                                                {
                                                    // Other rotations give four columns at 49 + (i % 4)
                                                    // * 40 and two rows at 48 + (i / 4) * 81. For
                                                    // example, i = 5 gives left 89, top 129.
                                                    for (i = 0; i < 8; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                        this._Preview_Side1_Backmark_Left[i] = 49 + (i % 4) * 40;
                                                        this._Preview_Side1_Backmark_Top[i] = 48 + (i / 4) * 81;
                                                    }
                                                }
                                                break;
                                            case 5:
                                                // nY 5 writes indexes 0 to 9, so
                                                // _Preview_Side1_Backmark_Left and
                                                // _Preview_Side1_Backmark_Top need ten entries as
                                                // well. The layout has two columns by i % 2 and five
                                                // rows by i / 2; for example, i = 6 gives left 48
                                                // and top 29 + 3 * 40 = 149.
                                                for (i = 0; i < 10; i++)
                                                {
                                                    this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                    this._Preview_Side1_Backmark_Left[i] = 48 + (i % 2) * 81;
                                                    this._Preview_Side1_Backmark_Top[i] = 29 + (i / 2) * 40;
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion

                                    #region [2x5]
                                    // nX 5 always uses entry nMode + 1 and has layouts only for nY
                                    // 2 and 4, neither of which reads FinishedRotate.
                                    case 5:
                                        switch (nY)
                                        {
                                            case 2:
                                                // nY 2 gives a row of five at lefts 29 to 189 in
                                                // steps of 40, on top 88.5.
                                                for (i = 0; i < 5; i++)
                                                {
                                                    this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                    this._Preview_Side1_Backmark_Left[i] = 29 + i * 40;
                                                    this._Preview_Side1_Backmark_Top[i] = 88.5;
                                                }
                                                break;
                                            case 4:
                                                // nY 4 fills all ten slots in five columns by i % 5
                                                // and two rows by i / 5. For example, i = 3 gives
                                                // left 29 + 3 * 40 = 149, top 48.
                                                for (i = 0; i < 10; i++)
                                                {
                                                    this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                    this._Preview_Side1_Backmark_Left[i] = 29 + (i % 5) * 40;
                                                    this._Preview_Side1_Backmark_Top[i] = 48 + (i / 5) * 81;
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion
                                }
                            }
                            break;
                        // Template "1" has four layouts, nX 2 or 4 with nY 2 or 4, and every one
                        // tests FinishedRotate. UP takes entry nMode and other rotations take
                        // entry nMode + 1.
                        case "1":
                            {
                                // nX values other than 2 and 4 leave the slots cleared.
                                switch (nX)
                                {
                                    #region [4x2]
                                    case 2:
                                        switch (nY)
                                        {
                                            case 2:
                                                // For a single mark, UP places it at left 88.5, top
                                                // 129; otherwise it goes at left 89, top 88.5.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    this._Preview_Side1_Backmark[0] = this._backmark_2x1[nMode];
                                                    this._Preview_Side1_Backmark_Left[0] = 88.5;
                                                    this._Preview_Side1_Backmark_Top[0] = 129;
                                                }
                                                else
                                                {
                                                    this._Preview_Side1_Backmark[0] = this._backmark_2x1[nMode + 1];
                                                    this._Preview_Side1_Backmark_Left[0] = 89;
                                                    this._Preview_Side1_Backmark_Top[0] = 88.5;
                                                }
                                                break;
                                            case 4:
                                                // For two marks, UP stacks them at left 88.5 with
                                                // tops 89 and 169; otherwise they sit at left 89
                                                // with tops 48 and 129.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                        this._Preview_Side1_Backmark_Left[i] = 88.5;
                                                        this._Preview_Side1_Backmark_Top[i] = 89 + i * 80;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                        this._Preview_Side1_Backmark_Left[i] = 89;
                                                        this._Preview_Side1_Backmark_Top[i] = 48 + i * 81;
                                                    }
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion [4x2]

                                    #region [4x3]
                                    case 4:
                                        // nX 4 under template "1" covers only nY 2 and 4.
                                        switch (nY)
                                        {
                                            case 2:
                                                // For two marks, UP places them on top 129 at lefts
                                                // 48 and 129; otherwise they go on top 88.5 at lefts
                                                // 49 and 129.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                        this._Preview_Side1_Backmark_Left[i] = 48 + i * 81;
                                                        this._Preview_Side1_Backmark_Top[i] = 129;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                        this._Preview_Side1_Backmark_Left[i] = 49 + i * 80;
                                                        this._Preview_Side1_Backmark_Top[i] = 88.5;
                                                    }
                                                }
                                                break;
                                            case 4:
                                                // Both rotations build a 2-by-2 grid from i % 2 for
                                                // the column and i / 2 for the row.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        // The UP grid has lefts 48 and 129 and tops 89 and
                                                        // 169. For example, i = 2 gives left 48, top 169.
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                        this._Preview_Side1_Backmark_Left[i] = 48 + (i % 2) * 81;
                                                        this._Preview_Side1_Backmark_Top[i] = 89 + (i / 2) * 80;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 4; i++)
                                                    {
                                                        // The grid for other rotations has lefts 49 and 129
                                                        // and tops 48 and 129. For example, i = 1 gives left
                                                        // 129, top 48.
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                        this._Preview_Side1_Backmark_Left[i] = 49 + (i % 2) * 80;
                                                        this._Preview_Side1_Backmark_Top[i] = 48 + (i / 2) * 81;
                                                    }
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion [4x3]
                                }
                            }
                            break;
                        // Template "2" places at most two marks. nX 2 with nY 2 matches nothing
                        // and leaves the slots empty, and only nX 4 with nY 4 reads
                        // FinishedRotate.
                        case "2":
                            {
                                switch (nX)
                                {
                                    #region [5x2]
                                    case 2:
                                        switch (nY)
                                        {
                                            case 4:
                                                // nX 2 with nY 4 gives one entry-nMode + 1 mark at
                                                // left 89, top 129, whatever the rotation.
                                                this._Preview_Side1_Backmark[0] = this._backmark_2x1[nMode + 1];
                                                this._Preview_Side1_Backmark_Left[0] = 89;
                                                this._Preview_Side1_Backmark_Top[0] = 129;
                                                break;
                                        }
                                        break;
                                    #endregion [5x2]

                                    #region [5x4]
                                    case 4:
                                        switch (nY)
                                        {
                                            case 2:
                                                // nX 4 with nY 2 gives one entry-nMode mark at left
                                                // 129, top 129, whatever the rotation.
                                                this._Preview_Side1_Backmark[0] = this._backmark_2x1[nMode];
                                                this._Preview_Side1_Backmark_Left[0] = 129;
                                                this._Preview_Side1_Backmark_Top[0] = 129;
                                                break;
                                            case 4:
                                                // For nX 4 with nY 4, UP stacks two entry-nMode
                                                // marks at left 129, tops 89 and 169. Otherwise two
                                                // entry-nMode + 1 marks sit on top 129 at lefts 49
                                                // and 129.
                                                if (this.Get<TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE.UP)
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode];
                                                        this._Preview_Side1_Backmark_Left[i] = 129;
                                                        this._Preview_Side1_Backmark_Top[i] = 89 + i * 80;
                                                    }
                                                }
                                                else
                                                {
                                                    for (i = 0; i < 2; i++)
                                                    {
                                                        this._Preview_Side1_Backmark[i] = this._backmark_2x1[nMode + 1];
                                                        this._Preview_Side1_Backmark_Left[i] = 49 + i * 80;
                                                        this._Preview_Side1_Backmark_Top[i] = 129;
                                                    }
                                                }
                                                break;
                                        }
                                        break;
                                    #endregion [5x4]
                                }
                            }
                            break;
                        // Any template other than "0", "1" or "2" keeps the cleared marks.
                        default:
                            break;
                    }
                    break;
            }

            // All ten slots are announced whether or not this call wrote them, so a view bound to
            // a slot that held a mark before and is now empty also refreshes. The loop runs after
            // the switch, so listeners are notified only once the whole layout has been written.
            for (i = 0; i < 10; i++)
            {
                // Property names are one-based and built by string concatenation. i = 0 announces
                // Preview_Side1_Backmark1 and i = 9 announces Preview_Side1_Backmark10, each
                // followed by the _Left and _Top names of the same slot.
                this.OnPropertyChanged("Preview_Side1_Backmark" + (i + 1));
                this.OnPropertyChanged("Preview_Side1_Backmark" + (i + 1) + "_Left");
                this.OnPropertyChanged("Preview_Side1_Backmark" + (i + 1) + "_Top");
            }
        }
    }
}

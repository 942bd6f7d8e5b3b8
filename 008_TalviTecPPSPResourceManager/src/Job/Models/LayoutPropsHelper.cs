/*
 * Rules and arithmetic shared by the layout settings (LayoutPropsModel, ImpositionEditorModel and
 * ImpositionEditorViewModel). The enable rules are ImpositionPropsModel's fold-type by template tables
 * (the older imposition settings: 0/1 saddle stitch, 2/3 side stitch with spine,
 * 4 repeat, 5 special fold, 7 cut), looked up through the binding method. Left and right binding
 * give the same rows there, so the orientation does not change a result. Methods with no row
 * (Normal, Custom, Default) allow none of the template-bound settings.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Media;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Holds no state: every member is static and reads only its arguments, ImpositionPropsModel's
    /// static members and the string resources.
    /// </summary>
    public static class LayoutPropsHelper
    {
        /// <summary>
        /// 製本方法から旧面付け設定の折り種別（表の行）を求める。対応する行がなければ -1
        /// </summary>
        private static int GetFoldType(int bookBind, int bindOrientation)
        {
            // The int is cast without a range check, so a value that is not a Method member falls
            // through both the switch and the category test and yields -1. Orientation 0 picks the
            // even row and any other value the odd one; for example, SideStitch with orientation 1
            // gives row 3.
            var method = (BookBindingEnum.Method)bookBind;
            int side = (bindOrientation == 0) ? 0 : 1;
            switch (method)
            {
                case BookBindingEnum.Method.SaddleStitch:
                    return 0 + side;
                case BookBindingEnum.Method.SideStitch:
                case BookBindingEnum.Method.Catalog:
                    return 2 + side;
                case BookBindingEnum.Method.Nup:
                case BookBindingEnum.Method.Repeat:
                    return 4;
                case BookBindingEnum.Method.CutStack:
                    return 7;
            }
            // This is tested only after the switch, so a method listed above keeps its explicit
            // row even if it also belongs to the SpecialFold category. No method maps to row 6
            // here.
            if (method.CategoryOf(BookBindingEnum.Category.SpecialFold))
            {
                return 5;
            }
            return -1;
        }

        private static bool Lookup(bool[,] table, int bookBind, int bindOrientation, int bindTemplate)
        {
            // Only the column index is range-checked; the row comes from GetFoldType, so every
            // table passed in needs at least eight rows to cover the CutStack row 7. For example,
            // SaddleStitch with orientation 0 and template 2 reads table[0, 2], while template -1
            // or one past the last column returns false.
            int fold = GetFoldType(bookBind, bindOrientation);
            if (fold < 0 || bindTemplate < 0 || bindTemplate >= table.GetLength(1))
            {
                return false;
            }
            return table[fold, bindTemplate];
        }

        /// <summary>
        /// This and the CanEdit methods after it differ only in which table they pass to Lookup. A
        /// method without a row, or a template outside the table's columns, gives false.
        /// </summary>
        public static bool CanEditBleed(int bookBind, int bindOrientation, int bindTemplate)
        {
            return Lookup(ImpositionPropsModel.BleedEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        public static bool CanEditFoldCropMark(int bookBind, int bindOrientation, int bindTemplate)
        {
            return Lookup(ImpositionPropsModel.FoldCropMarkEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        public static bool CanEditCropMark(int bookBind, int bindOrientation, int bindTemplate)
        {
            return Lookup(ImpositionPropsModel.CropMarkEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        public static bool CanEditRepeatCropMark(int bookBind, int bindOrientation, int bindTemplate)
        {
            return Lookup(ImpositionPropsModel.RepeatCropMarkEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        /// <summary>
        /// トンボ面付け（cropPage）では位置合わせトンボは設定できない
        /// </summary>
        public static bool CanEditPositionCropMark(int bookBind, int bindOrientation, int bindTemplate, bool cropPage)
        {
            // The check short-circuits, so with cropPage true the table is not consulted at all.
            return !cropPage && Lookup(ImpositionPropsModel.PositionCropMarkEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        public static bool CanEditBackMark(int bookBind, int bindOrientation, int bindTemplate)
        {
            return Lookup(ImpositionPropsModel.BackMarkEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        public static bool CanEditBackSignature(int bookBind, int bindOrientation, int bindTemplate)
        {
            return Lookup(ImpositionPropsModel.BackSignatureEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        public static bool CanEditColorStrip(int bookBind, int bindOrientation, int bindTemplate)
        {
            return Lookup(ImpositionPropsModel.ColorStripEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        public static bool CanEditJobInfo(int bookBind, int bindOrientation, int bindTemplate)
        {
            return Lookup(ImpositionPropsModel.JobInfoEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        /// <summary>
        /// トンボ・位置合わせトンボ・折りトンボのいずれもなければ設定できない（特殊折りかどうかは表の行で決まる）
        /// </summary>
        public static bool CanEditPageNumberOutsideTrim(int bookBind, int bindOrientation, int bindTemplate,
            bool cropRegiMark, bool positioningRegiMark, bool foldRegiMark, bool isSpecialBookBind)
        {
            // Any one of the three marks is enough to go on to the table; with all three off the
            // result is false whatever the binding.
            if (!(cropRegiMark || positioningRegiMark || foldRegiMark))
            {
                return false;
            }
            return Lookup(ImpositionPropsModel.PageNumberOutsideTrimEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        public static bool CanEditGroove(int bookBind, int bindOrientation, int bindTemplate)
        {
            return Lookup(ImpositionPropsModel.GrooveEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        public static bool CanEditSpine(int bookBind, int bindOrientation, int bindTemplate)
        {
            return Lookup(ImpositionPropsModel.SpineEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        public static bool CanEditCreep(int bookBind, int bindOrientation, int bindTemplate)
        {
            return Lookup(ImpositionPropsModel.CreepEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        public static bool CanEditImageShift(int bookBind, int bindOrientation, int bindTemplate)
        {
            return Lookup(ImpositionPropsModel.ImageShiftEnableCheckTable, bookBind, bindOrientation, bindTemplate);
        }

        /// <summary>
        /// 製本方法の分類の表示名（LocalizedValueAttribute のキーで Message リソースを引く）
        /// </summary>
        public static string BookBindCategory(int bookBind)
        {
            // The category comes from GetCategory on the cast method and is then resolved to text
            // the same way as a method name.
            return GetLocalizedValue(((BookBindingEnum.Method)bookBind).GetCategory());
        }

        /// <summary>
        /// 製本方法の表示名
        /// </summary>
        public static string BookBindType(int bookBind)
        {
            return GetLocalizedValue((BookBindingEnum.Method)bookBind);
        }

        /// <summary>
        /// 列挙子の LocalizedValueAttribute が示す Message リソースの文字列。属性もリソースもなければ列挙子名
        /// </summary>
        private static string GetLocalizedValue(Enum value)
        {
            // GetField finds a field only when ToString yields a declared member name. An
            // undefined value such as 99 gives "99", finds no field, and that text is returned.
            var field = value.GetType().GetField(value.ToString());
            var attr = (field == null) ? null
                : (LocalizedValueAttribute)Attribute.GetCustomAttribute(field, typeof(LocalizedValueAttribute));
            if (attr == null)
            {
                return value.ToString();
            }
            // GetString returns null for a key that is not in the resources, and that case also
            // falls back to the member name.
            return MessageStrings.ResourceManager.GetString(attr.Key) ?? value.ToString();
        }

        /// <summary>
        /// 製本方法が変わったか
        /// </summary>
        public static bool BindingMethodChanged(int prev, int next)
        {
            return prev != next;
        }

        /// <summary>
        /// 文字色：0 黒（有効）、1 灰（無効）、2 赤（エラー）、それ以外は黒
        /// </summary>
        public static SolidColorBrush CheckForeGroundColor(int textType)
        {
            // Delegates to ImpositionPropsModel, so the layout screens and the older imposition
            // settings share one colour mapping.
            return ImpositionPropsModel.CheckForeGroundColor(textType);
        }

        /// <summary>
        /// 方向が横なら高さと幅を入れ替えて返す
        /// </summary>
        public static void SwitchSizeByDirection(uint direction, uint height, uint width, ref uint outHeight, ref uint outWidth)
        {
            // Only 0 keeps the order and any other direction swaps; for example, direction 1 with
            // height 297 and width 210 gives outHeight 210 and outWidth 297.
            if (direction == 0)
            {
                outHeight = height;
                outWidth = width;
            }
            else
            {
                outHeight = width;
                outWidth = height;
            }
        }

        /// <summary>
        /// size に itemSize がいくつ並ぶか（1 以上 maxCount 以下）
        /// </summary>
        public static int GetRepeatableCount(uint size, uint itemSize, int maxCount)
        {
            // This guards the division below; a zero item size counts as a single item.
            if (itemSize == 0)
            {
                return 1;
            }
            // Integer division drops the remainder, and the result is then clamped. Size 2970 with
            // item 1000 and max 2 gives 2, while size 500 with item 1000 gives 0, which is raised
            // to 1.
            int count = (int)(size / itemSize);
            return Math.Max(1, Math.Min(count, maxCount));
        }

        /// <summary>
        /// 上下、左右のつば幅（表示単位）：(用紙 - イメージ) / 2、分割用紙は用紙の半分で計算
        /// </summary>
        public static double GetBlankSpace(uint sheetSize, uint imageSize, bool isSplitPaper)
        {
            // The subtraction is done in long, so an image larger than the sheet gives a negative
            // margin rather than a uint wrap-around. For example, a sheet of 4200 that is not
            // split with an image of 3000 gives (4200 - 3000) / 2 = 600 before conversion; when
            // split, the sheet counts as 2100. The division truncates, so an odd difference loses
            // half a unit.
            long sheet = isSplitPaper ? sheetSize / 2 : sheetSize;
            return ConvertUnitUtility.CepToUiDouble((int)((sheet - imageSize) / 2));
        }

        /// <summary>
        /// 改ページまでのページ数を用紙の面数（X×Y、両面なら2倍）で割り切るためにシステムが挿入する白紙ページ数
        /// </summary>
        public static int GetSystemBlankPageNum(int duplex, int repeatX, int repeatY, int upToBreak)
        {
            // Duplex doubles the faces per sheet, so 2 x 2 with duplex gives 8.
            int pagesPerSheet = repeatX * repeatY * (duplex != 0 ? 2 : 1);
            if (pagesPerSheet <= 0)
            {
                // This avoids a modulo by zero when either repeat count is 0.
                return 0;
            }
            // The outer modulo turns an exact multiple into 0 instead of a full sheet. With 8 per
            // sheet, 13 pages gives (8 - 5) % 8 = 3 blanks, and 16 pages gives (8 - 0) % 8 = 0.
            return (pagesPerSheet - (upToBreak % pagesPerSheet)) % pagesPerSheet;
        }

        /// <summary>
        /// 折り種別（BindFoldPrintType "0"～"7"）に対応するテンプレートのタイトル。それ以外は空文字
        /// </summary>
        public static string GetTemplateTitle(string bindFoldPrintType)
        {
            switch (bindFoldPrintType)
            {
                // The keys are the digit strings themselves, so "07" or " 7" falls to the default.
                case "0": return ApplicationStrings.impositon_Title_SaddleStitch_LeftBind;
                case "1": return ApplicationStrings.impositon_Title_SaddleStitch_RightBind;
                case "2": return ApplicationStrings.impositon_Title_SideStitch_LeftBind;
                case "3": return ApplicationStrings.impositon_Title_SideStitch_RightBind;
                case "4": return ApplicationStrings.impositon_Title_RepeatPrint;
                case "5": return ApplicationStrings.impositon_Title_SpecialFold;
                case "6": return ApplicationStrings.impositon_Title_Multiple;
                case "7": return ApplicationStrings.impositon_Title_CutStack;
                default: return "";
            }
        }

        /// <summary>
        /// テンプレートの選択肢（7種、表の列の順）
        /// </summary>
        public static ObservableCollection<string> GetTemplateList(string bindFoldPrintType)
        {
            // A new collection is built on every call, so a caller may change its copy without
            // affecting another binding.
            return new ObservableCollection<string>
            {
                ComboStrings.TemplatesOptions_2x1SaddleStitchLeftBind,
                ComboStrings.TemplatesOptions_2x2SaddleStitchLeftBind,
                ComboStrings.TemplatesOptions_4x2SaddleStitchLeftBind,
                ComboStrings.TemplatesOptions_2upLR_SaddleStitchLeftBind,
                ComboStrings.TemplatesOptions_2upUD_SaddleStitchLeftBind,
                ComboStrings.TemplatesOptions_4upIN_SaddleStitchLeftBind,
                ComboStrings.TemplatesOptions_4upZ_SaddleStitchLeftBind,
            };
        }
    }
}

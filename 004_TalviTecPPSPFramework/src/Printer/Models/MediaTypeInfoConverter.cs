/*
 * Converts in both directions between a sheet's attributes (paper type, tab cut, coating,
 * drilling) and the single media type shown on screen. ConvertMediaTypeInfoToEnum tests tab cut,
 * then coating, then drilling, then paper type, and the first match decides the result.
 * ConvertEnumToMediaTypeInfo builds a new model, sets at most one of tab, coating or drilling from
 * the display type, then sets the paper type in a second, independent step. Some attribute detail
 * does not survive a round trip, such as the drill kind and any coating or drilling on a tabbed
 * sheet.
 */
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// 用紙種類・タブ・コート・穴あきの組み合わせと、画面に表示する用紙種類（COMM_CONV_MEDIA_TYPE）を相互に変換する。
    /// COMM_CONV_MEDIA_TYPE の先頭10個は COMM_MEDIA_TYPE と同じ値、以降はタブ紙・コート紙・穴あき紙。
    /// </summary>
    public static class MediaTypeInfoConverter
    {
        /// <summary>
        /// 用紙の属性から表示用の用紙種類を求める。タブ、コート、穴あきの順に判定する。
        /// </summary>
        public static void ConvertMediaTypeInfoToEnum(MediaTypeInfoItemModel model, out CommonInfoEnum.COMM_CONV_MEDIA_TYPE convType, UPRTStructuresEnum.UPD_ENGINE engine)
        {
            // Emboss only picks between the two variants of each tab type; any other paper type on
            // a tabbed sheet yields the STATIONERY_HIGH variant.
            bool emboss = (model.PaperType == CommonInfoEnum.COMM_MEDIA_TYPE.EMBOSS);
            // Tab cut is tested first, so a tabbed sheet that is also coated or drilled reports
            // only its tab type.
            switch (model.Tabbed)
            {
                case CommonInfoEnum.COMM_MEDIA_TABBED.PRECUT:
                    convType = emboss ? CommonInfoEnum.COMM_CONV_MEDIA_TYPE.INDEX_EMBOSS : CommonInfoEnum.COMM_CONV_MEDIA_TYPE.INDEX_STATIONERY_HIGH;
                    return;
                case CommonInfoEnum.COMM_MEDIA_TABBED.FULL_CUT:
                    convType = emboss ? CommonInfoEnum.COMM_CONV_MEDIA_TYPE.FULL_CUT_EMBOSS : CommonInfoEnum.COMM_CONV_MEDIA_TYPE.FULL_CUT_STATIONERY_HIGH;
                    return;
                case CommonInfoEnum.COMM_MEDIA_TABBED.SEQUENCED:
                    convType = emboss ? CommonInfoEnum.COMM_CONV_MEDIA_TYPE.SEQUENCED_EMBOSS : CommonInfoEnum.COMM_CONV_MEDIA_TYPE.SEQUENCED_STATIONERY_HIGH;
                    return;
            }
            // Reached only when Tabbed matches none of the three tab cases above.
            switch (model.CoatingMaterial)
            {
                case CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL.COATED:
                    convType = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COATED;
                    return;
                case CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL.MATTE_COATED:
                    convType = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.MATTE_COATED;
                    return;
                case CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL.CAST_COATED:
                    convType = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CAST_COATED;
                    return;
            }
            // Any drill value other than DRILLED_NONE gives DRILLED, and is reached only for
            // sheets with no tab cut or listed coating.
            if (model.Drilled != CommonInfoEnum.COMM_MEDIA_DRILLED.DRILLED_NONE)
            {
                convType = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.DRILLED;
                return;
            }
            // 共通の10種類はそのままの値、それ以外はカスタム扱い
            convType = (model.PaperType <= CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM) ? (CommonInfoEnum.COMM_CONV_MEDIA_TYPE)model.PaperType : CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM;
        }

        /// <summary>
        /// 表示用の用紙種類から用紙の属性を求める（ConvertMediaTypeInfoToEnum の逆）。
        /// </summary>
        public static void ConvertEnumToMediaTypeInfo(CommonInfoEnum.COMM_CONV_MEDIA_TYPE convType, out MediaTypeInfoItemModel model)
        {
            // Each display type sets at most one of Tabbed, CoatingMaterial or Drilled; the others
            // keep whatever the new model holds.
            model = new MediaTypeInfoItemModel();
            switch (convType)
            {
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.INDEX_STATIONERY_HIGH:
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.INDEX_EMBOSS:
                // INDEX and INDEXEMBOSS are also accepted here, but converting the result back
                // yields INDEX_STATIONERY_HIGH or INDEX_EMBOSS instead.
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.INDEX:
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.INDEXEMBOSS:
                    model.Tabbed = CommonInfoEnum.COMM_MEDIA_TABBED.PRECUT;
                    break;
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.FULL_CUT_STATIONERY_HIGH:
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.FULL_CUT_EMBOSS:
                    model.Tabbed = CommonInfoEnum.COMM_MEDIA_TABBED.FULL_CUT;
                    break;
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.SEQUENCED_STATIONERY_HIGH:
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.SEQUENCED_EMBOSS:
                    model.Tabbed = CommonInfoEnum.COMM_MEDIA_TABBED.SEQUENCED;
                    break;
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COATED:
                // COATED_BACK gets the same coating as COATED, so converting back gives COATED.
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COATED_BACK:
                    model.CoatingMaterial = CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL.COATED;
                    break;
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.MATTE_COATED:
                    model.CoatingMaterial = CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL.MATTE_COATED;
                    break;
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CAST_COATED:
                    model.CoatingMaterial = CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL.CAST_COATED;
                    break;
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.DRILLED:
                    // The drill kind is always two holes, whatever drill value the sheet had
                    // before it was converted to DRILLED.
                    model.Drilled = CommonInfoEnum.COMM_MEDIA_DRILLED.DRILLED_2HOLES;
                    break;
            }
            switch (convType)
            {
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.INDEX_EMBOSS:
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.INDEXEMBOSS:
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.FULL_CUT_EMBOSS:
                case CommonInfoEnum.COMM_CONV_MEDIA_TYPE.SEQUENCED_EMBOSS:
                    model.PaperType = CommonInfoEnum.COMM_MEDIA_TYPE.EMBOSS;
                    break;
                default:
                    // Values up to CUSTOM are shared with COMM_MEDIA_TYPE and cast directly; later
                    // ones become STATIONERY_HIGH, so COATED gives paper type STATIONERY_HIGH with
                    // coating COATED, which converts back to COATED.
                    model.PaperType = (convType <= CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM) ? (CommonInfoEnum.COMM_MEDIA_TYPE)convType : CommonInfoEnum.COMM_MEDIA_TYPE.STATIONERY_HIGH;
                    break;
            }
        }
    }
}

/*
 * Wraps one consumable entry from a printer's property dictionary as a bindable row for the ink
 * usage list. Color, Status and Level are read from and written to the base store as uint values
 * under fixed keys. Every other property is worked out from those three on each read, picking
 * brushes, icons and strings from application resources. EngineType is fixed at construction and
 * only changes the label of black ink. Unrecognised colour or status values are logged and yield
 * null or an empty string, so the bound view shows nothing for them rather than failing.
 */
using System;
using System.Text;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;


namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// Ink usage item model.
    /// </summary>
    public class InkUsageItemModel : PropsItemModel
    {
        #region properties    

        /// <summary>
        /// Set once by the constructor; only the Label getter reads it, to tell K1 from K on the
        /// KY_TRIGRIL engine.
        /// </summary>
        public UPD_ENGINE EngineType { get; private set; }

        /// <summary>
        /// Kept as a uint under the key "Color" in the base property store and cast to and from
        /// UPD_CS on each access. Any number the printer sends therefore comes back as a UPD_CS
        /// even if no member matches, and the derived getters below fall to their default branch in
        /// that case.
        /// </summary>
        public UPD_CS Color
        {
            get { return (UPD_CS)Get<uint>("Color"); }
            set { Set<uint>("Color", (uint)value); }
        }

        public string TypeText
        {
            // Localized colour name produced by EnumUtility; it is also the first value shown in
            // the tooltip.
            get { return EnumUtility.GetString(Color); }
        }

        public Brush ForegroundColor
        {
            get
            {
                // Each spot-colour-2 member shares the brush of its plain counterpart, and K2Black
                // shares the black brush, so six brushes cover every known colour.
                switch (Color)
                {
                    case UPD_CS.Cyan:
                    case UPD_CS.SpotColor2Cyan:
                        return (Brush)Application.Current.Resources["InkUsageCyanForegroundBrush"];
                    case UPD_CS.Magenta:
                    case UPD_CS.SpotColor2Magenta:
                        return (Brush)Application.Current.Resources["InkUsageMagentaForegroundBrush"];
                    case UPD_CS.Yellow:
                    case UPD_CS.SpotColor2Yellow:
                        return (Brush)Application.Current.Resources["InkUsageYellowForegroundBrush"];
                    case UPD_CS.KBlack:
                    case UPD_CS.SpotColor2KBlack:
                    case UPD_CS.K2Black:
                        return (Brush)Application.Current.Resources["InkUsageBlackForegroundBrush"];
                    case UPD_CS.SpotColorOne:
                    case UPD_CS.SpotColor2One:
                        return (Brush)Application.Current.Resources["InkUsageSpot1ForegroundBrush"];
                    case UPD_CS.SpotColorTwo:
                    case UPD_CS.SpotColor2Two:
                        return (Brush)Application.Current.Resources["InkUsageSpot2ForegroundBrush"];
                    default:
                        Logger.Error("unknown color type: {0}", Color);
                        return null;
                }
            }
        }

        public string Label
        {
            get
            {
                // Short code for the colour. Both KBlack variants read K1 only on the KY_TRIGRIL
                // engine, where K2Black is the second black, and plain K on any other engine; for
                // example KBlack on an UPD_ENGINE_KX printer reads K.
                switch (Color)
                {
                    case UPD_CS.Cyan:
                    case UPD_CS.SpotColor2Cyan:
                        return "C";
                    case UPD_CS.Magenta:
                    case UPD_CS.SpotColor2Magenta:
                        return "M";
                    case UPD_CS.Yellow:
                    case UPD_CS.SpotColor2Yellow:
                        return "Y";
                    case UPD_CS.KBlack:
                    case UPD_CS.SpotColor2KBlack:
                        if (EngineType == UPD_ENGINE.UPD_ENGINE_KY_TRIGRIL)
                        {
                            return "K1";
                        }
                        else
                        {
                            return "K";
                        }
                    case UPD_CS.K2Black:
                        return "K2";
                    case UPD_CS.SpotColorOne:
                    case UPD_CS.SpotColor2One:
                        return "SC1";
                    case UPD_CS.SpotColorTwo:
                    case UPD_CS.SpotColor2Two:
                        return "SC2";
                    default:
                        Logger.Error("unknown color type: {0}", Color);
                        return "";
                }
            }
        }

        public UPD_CONS_STS Status
        {
            // Stored like Color, as a uint under the key "Status"; StatusIcon, StatusText and
            // Background are all worked out from it.
            get { return (UPD_CONS_STS)Get<uint>("Status"); }
            set { Set<uint>("Status", (uint)value); }
        }

        public BitmapImage StatusIcon
        {
            get
            {
                // Picks no image when the status is normal, the warning overlay resource for LOW
                // and NEAR_FULL, and the error overlay resource for OUT_OF_STOCK and END.
                switch (Status)
                {
                    case TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_STS_NORMAL:
                        return null;
                    case TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_STS_LOW:
                    case TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_STS_NEAR_FULL:
                        return (BitmapImage)Application.Current.Resources["Icon_Supply_WarningOverlay"];
                    case TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_STS_OUT_OF_STOCK:
                    case TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_STS_END:
                        return (BitmapImage)Application.Current.Resources["Icon_Supply_ErrorOverlay"];
                    default:
                        Logger.Error("unknown ink status: {0}", Status);
                        return null;
                }
            }
        }

        public string StatusText
        {
            get { return EnumUtility.GetString(Status); }
        }

        public uint Level
        {
            // No bounds check is made here; the icon thresholds in LevelIcon treat every value
            // above 75 the same.
            get { return Get<uint>("Level"); }
            set { Set<uint>("Level", value); }
        }

        public string LevelText
        {
            // The resource string is used as a format string with Level as its only argument.
            get { return String.Format(ApplicationStrings.consumerable_remain_percentage, Level); }
        }

        public BitmapImage LevelIcon
        {
            get
            {
                // Each colour family has its own five icons, and the spot colours share one
                // generic set. Within a family the level picks the bucket: exactly 0 gives _0, 1
                // to 25 gives _25, 26 to 50 gives _50, 51 to 75 gives _75, and anything higher
                // gives _100. For example Magenta at level 60 fails the first three tests and
                // stops at Level <= 75, giving Icon_InkM_75.
                switch (Color)
                {
                    case UPD_CS.Cyan:
                    case UPD_CS.SpotColor2Cyan:
                        // Zero is tested on its own so an empty cartridge gets an icon distinct
                        // from one at level 1.
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_0"];
                        }
                        else if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_25"];
                        }
                        else if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_50"];
                        }
                        else if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_75"];
                        }
                        else
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkC_100"];
                        }
                    case UPD_CS.Magenta:
                    case UPD_CS.SpotColor2Magenta:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_0"];
                        }
                        else if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_25"];
                        }
                        else if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_50"];
                        }
                        else if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_75"];
                        }
                        else
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkM_100"];
                        }
                    case UPD_CS.Yellow:
                    case UPD_CS.SpotColor2Yellow:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_0"];
                        }
                        else if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_25"];
                        }
                        else if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_50"];
                        }
                        else if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_75"];
                        }
                        else
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkY_100"];
                        }
                    case UPD_CS.KBlack:
                    case UPD_CS.SpotColor2KBlack:
                    case UPD_CS.K2Black:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_0"];
                        }
                        else if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_25"];
                        }
                        else if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_50"];
                        }
                        else if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_75"];
                        }
                        else
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_InkK_100"];
                        }
                    // Both spot colours and their spot-colour-2 variants share this one icon set,
                    // told apart only by foreground brush and label.
                    case UPD_CS.SpotColorOne:
                    case UPD_CS.SpotColorTwo:
                    case UPD_CS.SpotColor2One:
                    case UPD_CS.SpotColor2Two:
                        if (Level == 0)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_0"];
                        }
                        else if (Level <= 25)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_25"];
                        }
                        else if (Level <= 50)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_50"];
                        }
                        else if (Level <= 75)
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_75"];
                        }
                        else
                        {
                            return (BitmapImage)Application.Current.Resources["Icon_Ink_100"];
                        }
                    default:
                        Logger.Error("unknown color type: {0}", Color);
                        return null;
                }
            }
        }

        public string ToolTipText
        {
            get
            {
                // Passes the localized colour name, the localized status and the raw level in that
                // order, so the resource format must use placeholders 0 to 2 with those meanings.
                return String.Format(ApplicationStrings.inkList_tooltip, TypeText, StatusText, Level);
            }
        }

        public Brush Background
        {
            get
            {
                // Only NEAR_FULL, OUT_OF_STOCK and END get the highlight brush; LOW gets a warning
                // icon but a null background.
                switch (Status)
                {
                    case TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_STS_NEAR_FULL:
                    case TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_STS_OUT_OF_STOCK:
                    case TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_STS_END:
                        return Application.Current.Resources["ConsumerableBackgroundUserBrush"] as Brush;
                    default:
                        return null;
                }
            }
        }
        #endregion

        #region constructor and destructor
        /// <summary>
        /// The dictionary goes to the base class, which supplies the values read through Get;
        /// engineType comes from the caller and is not read from the dictionary.
        /// </summary>
        public InkUsageItemModel(PropDict dict, UPD_ENGINE engineType)
            : base(dict)
        {
            EngineType = engineType;
        }
        #endregion

    }
}

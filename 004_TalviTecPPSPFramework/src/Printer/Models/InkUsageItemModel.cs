using System;
using System.Linq;
using System.Text;
using System.Resources;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.PrintService;
using static TalviTec.PPSP.Services.UPRTStructuresEnum;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class InkUsageItemModel : PropsItemModel
    {
        /// <summary>
        /// The engine type is fixed at construction because Label depends on it and has no change
        /// notification of its own.
        /// </summary>
        public InkUsageItemModel(PropDict dict, UPD_ENGINE engineType)
            : base(dict)
        {
            EngineType = engineType;
        }

        public UPD_ENGINE EngineType { get; private set; }

        
        /// <summary>
        /// Gets the value of the Color from the property.
        /// </summary>
        public UPD_CS Color
        {
            get
            {
                // The colour is stored as a raw uint in the property dictionary and cast to UPD_CS
                // on each read; values outside the enum reach the default branches below.
                return (UPD_CS)this.Get<uint>("Color");
            }
            set
            {
                this.Set<uint>("Color", (uint)value);
            }
        }

        public string TypeText
        {
            get
            {
                return EnumUtility.GetString(Color);
            }
        }

        public Brush ForegroundColor
        {
            get
            {
            	// Each ink colour and its matching I_ variant map to the same brush; both blacks
            	// share the black brush.
            	switch (Color) {
            		case UPD_CS.UPD_CS_CYAN:
                    case UPD_CS.UPD_CS_I_CYAN:
            			return (Brush) Application.Current.Resources["InkUsageCyanForegroundBrush"];
            		case UPD_CS.UPD_CS_MAGENTA:
                    case UPD_CS.UPD_CS_I_MAGENTA:
            			return (Brush) Application.Current.Resources["InkUsageMagentaForegroundBrush"];
            		case UPD_CS.UPD_CS_YELLOW:
                    case UPD_CS.UPD_CS_I_YELLOW:
            			return (Brush) Application.Current.Resources["InkUsageYellowForegroundBrush"];
            		case UPD_CS.UPD_CS_BLACK:
            		case UPD_CS.UPD_CS_I_BLACK:
                    case UPD_CS.UPD_CS_BLACK_2:
                        return (Brush)Application.Current.Resources["InkUsageBlackForegroundBrush"];
                    case UPD_CS.UPD_CS_SPOT_COLOR_1:
                    case UPD_CS.UPD_CS_I_SPOT_COLOR_1:
                        return (Brush)Application.Current.Resources["InkUsageSpot1ForegroundBrush"];
                    case UPD_CS.UPD_CS_SPOT_COLOR_2:
                    case UPD_CS.UPD_CS_I_SPOT_COLOR_2:
                        return (Brush)Application.Current.Resources["InkUsageSpot2ForegroundBrush"];
            		// An unrecognised colour is logged and returns null, so the bound foreground
            		// falls back to its default instead of failing.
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
            	switch (Color) {
            		case UPD_CS.UPD_CS_CYAN:
                    case UPD_CS.UPD_CS_I_CYAN:
            			return "C";
            		case UPD_CS.UPD_CS_MAGENTA:
                    case UPD_CS.UPD_CS_I_MAGENTA:
            			return "M";
            		case UPD_CS.UPD_CS_YELLOW:
                    case UPD_CS.UPD_CS_I_YELLOW:
            			return "Y";
            		case UPD_CS.UPD_CS_BLACK:
            		case UPD_CS.UPD_CS_I_BLACK:
            			// On a dual-black engine the first black is labelled K1 to pair with
            			// UPD_CS_BLACK_2, which is always labelled K2; on other engines it is
            			// plain K.
            			if (EngineType == UPD_ENGINE.UPD_ENGINE_DUAL_BLACK)
            			{
            				return "K1";
            			}
            			return "K";
                    case UPD_CS.UPD_CS_BLACK_2:
                        return "K2";
                    case UPD_CS.UPD_CS_SPOT_COLOR_1:
                    case UPD_CS.UPD_CS_I_SPOT_COLOR_1:
            			return "SC1";
                    case UPD_CS.UPD_CS_SPOT_COLOR_2:
                    case UPD_CS.UPD_CS_I_SPOT_COLOR_2:
            			return "SC2";
            		// Returns an empty label rather than null so text bindings still render for an
            		// unknown colour.
            		default:
            			Logger.Error("unknown color type: {0}", Color);
            			return "";
            	}
            }
        }

        /// <summary>
        /// Gets the value of the Status from the property.
        /// </summary>
        public UPD_CONS_STS Status
        {
            get
            {
                // While the chip is not ready, the stored status is ignored and the enum's zero
                // value is reported instead, so the icon, text, tooltip and background all follow
                // that value rather than the printer's.
                if (IsCrumReady)
                {
                    return (UPD_CONS_STS)this.Get<uint>("Status");
                }
                else
                {
                    return default(UPD_CONS_STS);
                }
            }
            set
            {
                this.Set<uint>("Status", (uint)value);
            }
        }

        public BitmapImage StatusIcon
        {
            get
            {
            	// Warning and error overlays pair each ink-empty state with its life-end state; a
            	// normal supply gets no overlay at all.
            	switch (Status) {
            		case UPD_CONS_STS.READY:
            			return null;
            		case UPD_CONS_STS.UPD_CONS_STS_NEARLYEMPTY:
            		case UPD_CONS_STS.UPD_CONS_STS_NEARLYLIFE:
            			return (BitmapImage) Application.Current.Resources["Icon_Supply_WarningOverlay"];
            		case UPD_CONS_STS.UPD_CONS_STS_EMPTY:
            		case UPD_CONS_STS.UPD_CONS_STS_LIFEOVER:
            			return (BitmapImage) Application.Current.Resources["Icon_Supply_ErrorOverlay"];
            		// An unrecognised status is logged and shows no overlay rather than throwing
            		// inside a binding.
            		default:
            			Logger.Error("unknown ink status: {0}", Status);
            			return null;
            	}
            }
        }

        public string StatusText
        {
        	get
        	{
        		// This reads the gated Status, so a not-ready chip shows the text for the enum's
        		// zero value.
        		return EnumUtility.GetString(Status);
        	}
        }

        /// <summary>
        /// Gets whether the Crum from the property.
        /// </summary>
        public bool IsCrumReady
        {
            get
            {
                // A missing "Crum" entry counts as ready; only a present, non-zero value marks the
                // chip as not ready, so older property sets without the key keep showing real
                // level and status.
                if (this.Contains("Crum") && this.Get<uint>("Crum") != 0)
                {   // means CRUM mode is not ready
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        

        /// <summary>
        /// Gets the value of the Level from the property.
        /// </summary>
        public uint Level
        {
            get
            {
                // A supply whose chip is not ready always reads as level 0, whatever the stored
                // "Level" holds, so the icon shows the empty picture and the percentage text reads
                // zero.
                if (IsCrumReady)
                {
                    return this.Get<uint>("Level");
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this.Set<uint>("Level", value);
            }
        }

        public string LevelText
        {
            get
            {
                // The level is put into a localised format string as a whole number; the string
                // decides how the percentage sign is shown.
                return String.Format(ApplicationStrings.consumerable_remain_percentage, this.Level);  
            }
        }

        public BitmapImage LevelIcon
        {
            get
            {
            	switch (Color) {
            		case UPD_CS.UPD_CS_CYAN:
                    case UPD_CS.UPD_CS_I_CYAN:
            			// The level buckets are upper-inclusive: 0 gives the _0 icon, 1 to 25
            			// gives _25, 26 to 50 gives _50, 51 to 75 gives _75, and anything above
            			// 75, including values over 100, gives _100.
            			if (Level == 0)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkC_0"];
            			}
            			else if (Level <= 25)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkC_25"];
            			}
            			else if (Level <= 50)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkC_50"];
            			}
            			else if (Level <= 75)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkC_75"];
            			}
            			else
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkC_100"];
            			}
            		case UPD_CS.UPD_CS_MAGENTA:
                    case UPD_CS.UPD_CS_I_MAGENTA:
            			if (Level == 0)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkM_0"];
            			}
            			else if (Level <= 25)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkM_25"];
            			}
            			else if (Level <= 50)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkM_50"];
            			}
            			else if (Level <= 75)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkM_75"];
            			}
            			else
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkM_100"];
            			}
            		case UPD_CS.UPD_CS_YELLOW:
                    case UPD_CS.UPD_CS_I_YELLOW:
            			if (Level == 0)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkY_0"];
            			}
            			else if (Level <= 25)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkY_25"];
            			}
            			else if (Level <= 50)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkY_50"];
            			}
            			else if (Level <= 75)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkY_75"];
            			}
            			else
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkY_100"];
            			}
            		case UPD_CS.UPD_CS_BLACK:
            		case UPD_CS.UPD_CS_I_BLACK:
                    case UPD_CS.UPD_CS_BLACK_2:
                        // Both black supplies share the K icon set, even though Label tells them
                        // apart as K1 and K2.
                        if (Level == 0)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkK_0"];
            			}
            			else if (Level <= 25)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkK_25"];
            			}
            			else if (Level <= 50)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkK_50"];
            			}
            			else if (Level <= 75)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkK_75"];
            			}
            			else
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_InkK_100"];
            			}
                    // Both spot colours, ink or not, share one neutral icon set with no colour
                    // letter in the resource key.
                    case UPD_CS.UPD_CS_SPOT_COLOR_1:
                    case UPD_CS.UPD_CS_SPOT_COLOR_2:
                    case UPD_CS.UPD_CS_I_SPOT_COLOR_1:
                    case UPD_CS.UPD_CS_I_SPOT_COLOR_2:
            			if (Level == 0)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_Ink_0"];
            			}
            			else if (Level <= 25)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_Ink_25"];
            			}
            			else if (Level <= 50)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_Ink_50"];
            			}
            			else if (Level <= 75)
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_Ink_75"];
            			}
            			else
            			{
            				return (BitmapImage) Application.Current.Resources["Icon_Ink_100"];
            			}
            		// Unknown colours get no level icon; the item still shows its label and text.
            		default:
            			Logger.Error("unknown color type: {0}", Color);
            			return null;
            	}
            }
        }

        public double LevelOpacity
        {
            get
            {
            	// Dimming goes with the zeroed level and status, so a not-ready chip reads as
            	// inactive rather than as an empty cartridge.
            	if (IsCrumReady) {
            		return 1;
            	} else {
            		return 0.4;
            	}
            }
        }

        public string ToolTipText
        {
            get
            {
        		// The tooltip combines the colour name, status text and the level as gated by chip
        		// readiness, so a not-ready supply reports zero here too.
        		return String.Format(ApplicationStrings.inkList_tooltip, this.TypeText, this.StatusText, this.Level);
            }
        }

        public Brush Background
        {
            get
            {
            	// Only nearly-life, empty and life-over get the highlight brush; nearly-empty
            	// shows the warning overlay in StatusIcon but keeps the default background.
            	switch (Status) {
            		case UPD_CONS_STS.UPD_CONS_STS_NEARLYLIFE:
            		case UPD_CONS_STS.UPD_CONS_STS_EMPTY:
            		case UPD_CONS_STS.UPD_CONS_STS_LIFEOVER:
            			// The "as" cast yields null when the resource is not a Brush, which the
            			// binding treats the same as no highlight.
            			return Application.Current.Resources["ConsumerableBackgroundUserBrush"] as Brush;
            		default:
            			return null;
            	}
            }
        }
    }
}

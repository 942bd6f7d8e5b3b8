using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition {
    /// <summary>
    /// Imposition limits shared across the process; each limit is a settings override when one was
    /// set, otherwise a default chosen per device.
    /// </summary>
    public class ImpositionConstants  {
        public static int MAX_REPEATABLE_COUNT {
            get {
                // A set value (from Initialize or any caller) wins for the rest of the process;
                // the device is only consulted while the field is still null.
                if (_MAX_REPEATABLE_COUNT != null) {
                    return _MAX_REPEATABLE_COUNT.Value;
                }
                // Default comes from the first device entry: 64 on continuous paper, 100
                // otherwise. Evaluated on every read, so it needs DeviceInfo.Items to hold at
                // least one entry.
                return (DeviceInfo.Items[0].IsContinuousSheet) ?  64 :  100;
            }
            set { _MAX_REPEATABLE_COUNT = value; }
        }

        public static int MAX_PLACABLE_PAGE_COUNT {
            get {
                if (_MAX_PLACABLE_PAGE_COUNT != null) {
                    return _MAX_PLACABLE_PAGE_COUNT.Value;
                }
                // Continuous paper allows 32 placeable pages, other devices 50.
                return (DeviceInfo.Items[0].IsContinuousSheet) ?  32 :  50;
            }
            set { _MAX_PLACABLE_PAGE_COUNT = value; }
        }

        /// <summary>
        /// Fixed depth, not overridable through Initialize.
        /// </summary>
        public const int MAX_UNDO_SAVE = 5;

        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1 {
            get {
                if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1 != null) {
                    return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1.Value;
                }
                // Booklet defaults shrink as more pages share a sheet: 2x1 gets 32/50, 2x2 and
                // 2-up 16/25, 4x2 and 4-up 8/12 (continuous/other).
                return (DeviceInfo.Items[0].IsContinuousSheet) ?  32 :  50;
            }
            set { _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1 = value; }
        }
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2 {
            get {
                if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2 != null) {
                    return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2.Value;
                }
                return (DeviceInfo.Items[0].IsContinuousSheet) ?  16 :  25;
            }
            set { _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2 = value; }
        }
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2 {
            get {
                if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2 != null) {
                    return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2.Value;
                }
                return (DeviceInfo.Items[0].IsContinuousSheet) ?   8 :  12;
            }
            set { _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2 = value; }
        }
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD {
            get {
                if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD != null) {
                    return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD.Value;
                }
                return (DeviceInfo.Items[0].IsContinuousSheet) ?  16 :  25;
            }
            set { _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD = value; }
        }
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR {
            get {
                if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR != null) {
                    return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR.Value;
                }
                return (DeviceInfo.Items[0].IsContinuousSheet) ?  16 :  25;
            }
            set { _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR = value; }
        }
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N {
            get {
                if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N != null) {
                    return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N.Value;
                }
                return (DeviceInfo.Items[0].IsContinuousSheet) ?   8 :  12;
            }
            set { _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N = value; }
        }
        public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z {
            get {
                if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z != null) {
                    return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z.Value;
                }
                return (DeviceInfo.Items[0].IsContinuousSheet) ?   8 :  12;
            }
            set { _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z = value; }
        }
        public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD {
            get {
                if (_MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD != null) {
                    return _MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD.Value;
                }
                return (DeviceInfo.Items[0].IsContinuousSheet) ?  16 :  25;
            }
            set { _MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD = value; }
        }
        public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD {
            get {
                if (_MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD != null) {
                    return _MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD.Value;
                }
                // C-fold and double parallel fold get 21/33, above the 16/25 of the other special
                // folds.
                return (DeviceInfo.Items[0].IsContinuousSheet) ?  21 :  33;
            }
            set { _MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD = value; }
        }
        public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD {
            get {
                if (_MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD != null) {
                    return _MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD.Value;
                }
                return (DeviceInfo.Items[0].IsContinuousSheet) ?  21 :  33;
            }
            set { _MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD = value; }
        }
        public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD {
            get {
                if (_MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD != null) {
                    return _MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD.Value;
                }
                return (DeviceInfo.Items[0].IsContinuousSheet) ?  16 :  25;
            }
            set { _MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD = value; }
        }
        public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD {
            get {
                if (_MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD != null) {
                    return _MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD.Value;
                }
                return (DeviceInfo.Items[0].IsContinuousSheet) ?  16 :  25;
            }
            set { _MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD = value; }
        }

        public const double DEFAULT_MARGIN_SIZE = 0;
        /// <summary>
        /// Lower bound for every repeat count; the maxima above are not checked against it.
        /// </summary>
        public const int MIN_REPEATABLE_COUNT = 1;

        /// <summary>
        /// Null means "no override", so the getter falls back to the device default; a stored value
        /// of 0 is still an override.
        /// </summary>
        private static int? _MAX_REPEATABLE_COUNT = null;
        private static int? _MAX_PLACABLE_PAGE_COUNT = null;
        private static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1 = null;
        private static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2 = null;
        private static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2 = null;
        private static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD = null;
        private static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR = null;
        private static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N = null;
        private static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z = null;
        private static int? _MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD = null;
        private static int? _MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD = null;
        private static int? _MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD = null;
        private static int? _MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD = null;
        private static int? _MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD = null;


        /// <summary>
        /// Applies overrides from settings; keys that are absent leave the current value, whether
        /// null or an earlier override, untouched.
        /// </summary>
        public static bool Initialize(PropDict dict) {
            try {
                // Keys match the property names exactly; a renamed property needs its key changed
                // too or the setting is silently ignored.
                if (dict.Contains("MAX_REPEATABLE_COUNT")) {
                    MAX_REPEATABLE_COUNT = dict.Get<int>("MAX_REPEATABLE_COUNT");
                }
                if (dict.Contains("MAX_PLACABLE_PAGE_COUNT")) {
                    MAX_PLACABLE_PAGE_COUNT = dict.Get<int>("MAX_PLACABLE_PAGE_COUNT");
                }
                if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1")) {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1 = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1");
                }
                if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2")) {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2 = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2");
                }
                if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2")) {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2 = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2");
                }
                if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD")) {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD");
                }
                if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR")) {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR");
                }
                if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N")) {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N");
                }
                if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z")) {
                    MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z");
                }
                if (dict.Contains("MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD")) {
                    MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD = dict.Get<int>("MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD");
                }
                if (dict.Contains("MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD")) {
                    MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD = dict.Get<int>("MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD");
                }
                if (dict.Contains("MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD")) {
                    MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD = dict.Get<int>("MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD");
                }
                if (dict.Contains("MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD")) {
                    MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD = dict.Get<int>("MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD");
                }
                if (dict.Contains("MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD")) {
                    MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD = dict.Get<int>("MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD");
                }
            } catch (Exception e) {
                // Overrides read before the failing key stay applied; later ones are skipped, so a
                // false return can leave a partial set.
                Logger.Error(e.ToString());
                return false;
            }
            return true;
        }
    }
}

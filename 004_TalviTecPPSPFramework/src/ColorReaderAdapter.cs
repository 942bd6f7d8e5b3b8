/*
 * Converts colour values, and drives an external colour measurement program whose result is
 * reported back through an event and uploaded to the server. The ColorReaderAdapter constructor
 * stores the caller's parameters and prepares a per-client temp folder under the user's
 * application data folder. colorReaderStart maps those parameters onto a
 * ColorReaderUserSettingProperty and writes them into a copy of the template UserSetting.xml. It
 * then starts the executable with that copy's path as its argument. The process exit code becomes
 * a ColorReaderReturnValue, raised through ColorReaderExited (on the dispatcher's thread when one
 * is set), after which the caller can pass the measurement file to UploadFile. The temp folder is
 * deleted when the run fails and after an upload; ColorUtils is independent of all of this.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Threading;
using System.Xml.Linq;
using System.IO;
using System.Diagnostics;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// Stateless static conversions; nothing else in this file depends on them.
    /// </summary>
    public class ColorUtils
    {
        /// <summary>
        /// Inputs are percentages; each ink is first scaled by the white left after K and then has
        /// K added, capped at 100, and the remainder is mapped onto 0 to 255 with truncation.
        /// Example: c = 50, k = 20 gives 50 * 80 / 100 + 20 = 60, then (100 - 60) * 255 / 100 = 102
        /// for r.
        /// </summary>
        public static void CMYKtoRGB(double c, double m, double y, double k, out int r, out int g, out int b)
        {
            r = (int)((100 - (Math.Min(100, (c * (100 - k) / 100) + k))) * 255 / 100);
            g = (int)((100 - (Math.Min(100, (m * (100 - k) / 100) + k))) * 255 / 100);
            b = (int)((100 - (Math.Min(100, (y * (100 - k) / 100) + k))) * 255 / 100);
        }
        /// <summary>
        /// CIE Lab to XYZ. Y comes from L alone, while X and Z are offset from the same
        /// intermediate by a / 500 and b / 200; negative results are clamped to zero before
        /// returning.
        /// </summary>
        private static void LabtoXYZ(double l, double a, double b, out double x, out double y, out double z)
        {
            double a_;
            double b_;
            // Above this lightness Y is the cube of (L + 16) / 116; below it the linear segment L
            // / 903.3 is used instead. The intermediate b_ is then rebuilt from Y so that X and Z
            // share the same scale. Example: L = 5 gives y = 5 / 903.3 ≈ 0.005535 and b_ ≈ 0.0431
            // + 0.1379 = 0.1810.
            if (l >= 7.9996)
            {
                b_ = (l + 16.0) / 116.0;
                y = b_ * b_ * b_;
            }
            else
            {
                y = l / 903.3;
                b_ = 7.787 * y + 16.0 / 116.0;
            }
            a_ = a / 500.0 + b_;
            // The same cube-or-linear choice as for Y, but tested on the intermediate value itself
            // against 0.20689 rather than on L.
            x = a_ > 0.20689 ? a_ * a_ * a_ : (a_ - 16.0 / 116.0) / 7.787;
            double c = b_ - b / 200.0;
            z = c > 0.20689 ? c * c * c : (c - 16.0 / 116.0) / 7.787;
            // Only X and Z are rescaled, so Lab (100, 0, 0) ends as XYZ (0.9642, 1.0, 0.8249).
            x = 0.9642 * x;
            y = 1.0000 * y;
            z = 0.8249 * z;
            if (x < 0)
                x = 0;
            if (y < 0)
                y = 0;
            if (z < 0)
                z = 0;
        }
        /// <summary>
        /// Runs Lab through LabtoXYZ, then through two 3x3 matrices and the sRGB transfer curve,
        /// returning unrounded channels on a 0 to 255 scale.
        /// </summary>
        public static void LabtoRGBForSRGB(double l, double a, double b, out double outR, out double outG, out double outB)
        {
            double[] R = new double[3];
            double[] RR = new double[3];
            double[] inP = new double[3];
            double X;
            double Y;
            double Z;
            LabtoXYZ(l, a, b, out X, out Y, out Z);
            // The first matrix re-expresses XYZ before the RGB matrix. Lab (100, 0, 0) becomes
            // about (0.9505, 1.0000, 1.0881) here, and the next matrix turns that into linear RGB
            // close to (1, 1, 1), so each channel comes out near 255.
            inP[0] = X; inP[1] = Y; inP[2] = Z;
            //XYZからRGBへ変換
            RR[0] = 0.955588 * inP[0] - 0.0230000 * inP[1] + 0.0631998 * inP[2];
            RR[1] = -0.0282700 * inP[0] + 1.0099000 * inP[1] + 0.0210179 * inP[2];
            RR[2] = 0.0123080 * inP[0] - 0.0210000 * inP[1] + 1.3301424 * inP[2];
            // Linear RGB from the re-expressed XYZ; components may be negative or above 1 for
            // colours outside the RGB range.
            R[0] = +3.241000 * RR[0] - 1.5374000 * RR[1] - 0.4986000 * RR[2];
            R[1] = -0.9692000 * RR[0] + 1.8760000 * RR[1] + 0.0416000 * RR[2];
            R[2] = +0.0556000 * RR[0] - 0.2040000 * RR[1] + 1.0570000 * RR[2];
            double[] OUT = new double[3];
            for (int i = 0; i < 3; i++)
            {
                // Small linear values take a straight scale: 3294.6 is 12.92 * 255. Larger values
                // take the 1/2.4 power curve with the 1.055 and -0.055 terms, then the 255 scale.
                if (R[i] < 0.003040247678018576)
                {
                    OUT[i] = 3294.6 * R[i];
                    if (OUT[i] < 0)
                        OUT[i] = 0;
                }
                else
                {
                    OUT[i] = 255 * (Math.Pow(R[i], 1 / 2.4) * 1.055 - 0.055);
                    if (OUT[i] < 0)
                        OUT[i] = 0;
                }
            }

            // Only negatives were clamped, so channels above 255 are returned unchanged.
            outR = OUT[0];
            outG = OUT[1];
            outB = OUT[2];
        }
    }

    /// <summary>
    /// Holds the thirteen string values that UserSettingReader writes, one per element, into the
    /// copied XML passed to the measurement program. GetParamater fills every one of them for each
    /// run.
    /// </summary>
    public class ColorReaderUserSettingProperty
    {
        public string LanguageValue
        {
            get
            {
                return this._languageValue;
            }
            set
            {
                this._languageValue = value;
            }
        }
        public string AutoNegotiationValue
        {
            get
            {
                return this._autoNegotiationValue;
            }
            set
            {
                this._autoNegotiationValue = value;
            }
        }
        public string MeterTypeValue
        {
            get
            {
                return this._meterTypeValue;
            }
            set
            {
                this._meterTypeValue = value;
            }
        }
        public string OutputTypeValue
        {
            get
            {
                return this._outputTypeValue;
            }
            set
            {
                this._outputTypeValue = value;
            }
        }
        public string StripValue
        {
            get
            {
                return this._stripValue;
            }
            set
            {
                this._stripValue = value;
            }
        }
        public string OutputPathValue
        {
            get
            {
                return this._outputPathValue;
            }
            set
            {
                this._outputPathValue = value;
            }
        }
        public string LabValue
        {
            get
            {
                return this._labValue;
            }
            set
            {
                this._labValue = value;
            }
        }
        public string DensityValue
        {
            get
            {
                return this._densityValue;
            }
            set
            {
                this._densityValue = value;
            }
        }
        public string SpectrumValue
        {
            get
            {
                return this._spectrumValue;
            }
            set
            {
                this._spectrumValue = value;
            }
        }
        public string ChartValue
        {
            get
            {
                return this._chartValue;
            }
            set
            {
                this._chartValue = value;
            }
        }
        public string OutputRotationValue
        {
            get
            {
                return this._outputRotationValue;
            }
            set
            {
                this._outputRotationValue = value;
            }
        }
        public string SaveAndExitValue
        {
            get
            {
                return this._saveAndExitValue;
            }
            set
            {
                this._saveAndExitValue = value;
            }
        }
        public string MeasuredValuesValue
        {
            get
            {
                return this._measuredValuesValue;
            }
            set
            {
                this._measuredValuesValue = value;
            }
        }
        private string _languageValue;
        private string _autoNegotiationValue;
        private string _meterTypeValue;
        private string _outputTypeValue;
        private string _stripValue;
        private string _outputPathValue;
        private string _labValue;
        private string _densityValue;
        private string _spectrumValue;
        private string _chartValue;
        private string _outputRotationValue;
        private string _saveAndExitValue;
        private string _measuredValuesValue;
    }

    /// <summary>
    /// String values for the OutputRotation element of the settings XML; GetParamater and
    /// GetIOTWOOutputRotationValue choose between them by meter type and chart name.
    /// </summary>
    public class ColorOutputRotation
    {
        public const string NOROTATION = "No_Rotation";
        public const string YDIRECTIONP = "YDirection_Page";
        public const string YDIRECTIONC = "YDirection_Chart";
        public const string YDIRECTIONCALIBILS = "YDirection_CalibILS";
    }

    /// <summary>
    /// Parameters supplied by the caller. As a struct it is copied on each call, so changes
    /// GetParamater makes to its own copy never reach the adapter's stored value.
    /// </summary>
    public struct ColorReaderParamater
    {
        /// <summary>
        /// Computed on every read from the current application locale; any locale not listed,
        /// including other English ones, falls back to "English", so this value is never null.
        /// </summary>
        public string language
        {
            get
            {
                string tempLanguage = null;
                switch (AppSettings.Current.CurrentLocale)
                {
                    case "ja-JP":
                        tempLanguage = "Japanese";
                        break;
                    case "en-US":
                        tempLanguage = "English";
                        break;
                    case "ko-KR":
                        tempLanguage = "Korean";
                        break;
                    // Both the Singapore and mainland Chinese locales map to the simplified-script
                    // name.
                    case "zh-SG":
                    case "zh-CN":
                        tempLanguage = "SimpleChinese";
                        break;
                    case "zh-TW":
                    case "zh-HK":
                    case "zh-MO":
                        tempLanguage = "TraditionalChinese";
                        break;
                    default:
                        tempLanguage = "English";
                        break;
                }
                return tempLanguage;
            }
        }
        /// <summary>
        /// GetParamater calls Equals on meterType, so it must not be null, and UserSettingReader
        /// assigns the other fields to XML element values, which reject null.
        /// </summary>
        public string autoNegotiation;
        public string meterType;
        public string outputType;
        public string strip;
        public string lab;
        public string density;
        public string spectrum;
        public string chart;
        public string outputRotation;
        public string saveAndExit;
        public string measuredValues;
    }

    /// <summary>
    /// Carries the outcome code raised through ColorReaderAdapter.ColorReaderExited.
    /// </summary>
    public class ColorReaderEventArgs : EventArgs
    {
        public ColorReaderReturnValue ColorReaderReturnValue
        {
            get
            {
                return this._colorReaderReturnValue;
            }
            set
            {
                this._colorReaderReturnValue = value;
            }
        }
        private ColorReaderReturnValue _colorReaderReturnValue;
    }

    /// <summary>
    /// Runs one measurement per instance: construct with parameters, optionally set
    /// DispatcherObject, subscribe to ColorReaderExited, call colorReaderStart, and on a Finished
    /// result call UploadFile. Each failure path in colorReaderStart raises ColorReaderExited once
    /// and returns without starting the process.
    /// </summary>
    public class ColorReaderAdapter
    {

        private const string CALIBTEMP = "CalibTemp";
        private const string IT8 = ".it8";
        private const string COLORREADER = "ColorReader";
        private const string USERSETTINGXML = "UserSetting.xml";
        private const string EXEFILE = "ColorMeasurementUtility.exe";
        //default xml path
        private string _colorReaderPath = System.IO.Path.Combine(_baseDirectory, COLORREADER, EXEFILE);
        /// <summary>
        /// The template settings file, read but never overwritten; the edited copy goes into the
        /// client temp folder.
        /// </summary>
        private string _userSettingPath = System.IO.Path.Combine(_baseDirectory, COLORREADER, USERSETTINGXML);
        //xml GUI parameter
        private ColorReaderUserSettingProperty _colorUserSettingProperty;
        private ColorReaderParamater _colorParamater;

        /// <summary>
        /// Static initializers run before any instance field initializer, so the path fields below
        /// can safely combine these values.
        /// </summary>
        private static string _baseDirectory = AssemblyHelper.GetBaseDirectory();
        private static string _appFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\";
        private static string _dirOnServer = SystemConfiguration.Current.UiTempDirOnServer + "\\";
        private static string _clientID = SystemConfiguration.Current.ClientUniqueID.ToString();
        /// <summary>
        /// The client's unique ID appended to "CalibTemp"; for ID 7 this gives "CalibTemp7", used
        /// as both the folder and file name stem.
        /// </summary>
        private static string _calibtempID = CALIBTEMP + SystemConfiguration.Current.ClientUniqueID.ToString();

        /// <summary>
        /// The output path written to the settings XML: &lt;AppData&gt;\CalibTemp7\CalibTemp7.it8
        /// for ID 7.
        /// </summary>
        private string _outputPath = System.IO.Path.Combine(_appFolderPath, _calibtempID, _calibtempID + IT8);
        private string _clientFolderPath = System.IO.Path.Combine(_appFolderPath, _calibtempID);
        /// <summary>
        /// Starts equal to the client folder path and becomes a file path only when
        /// colorReaderStart appends "CalibTemp7_&lt;OutputType&gt;.it8".
        /// </summary>
        private string _clientColorimetryFile = System.IO.Path.Combine(_appFolderPath, _calibtempID);
        /// <summary>
        /// Server-side name stem; colorReaderStart appends "_&lt;OutputType&gt;.it8" to it.
        /// </summary>
        private string _serverColorimetryFile = System.IO.Path.Combine(_dirOnServer, _clientID, _calibtempID);

        //DispatcherObject
        DispatcherObject _dispatcherObject;

        #region ClientColorimetryFile
        /// <summary>
        /// Only meaningful after colorReaderStart has appended the file name; before that it
        /// returns the folder path.
        /// </summary>
        public string ClientColorimetryFile
        {
            get { return _clientColorimetryFile; }
            private set { _clientColorimetryFile = value; }
        }
        #endregion

        #region ServerColorimetryFile
        public string ServerColorimetryFile
        {
            get { return _serverColorimetryFile; }
            private set { _serverColorimetryFile = value; }
        }
        #endregion

        /// <summary>
        /// When set, ColorReaderExited is posted to this object's dispatcher; set it before
        /// colorReaderStart so results raised from the process exit reach that thread.
        /// </summary>
        public DispatcherObject DispatcherObject
        {
            get
            {
                return _dispatcherObject;
            }
            set
            {
                _dispatcherObject = value;
            }
        }

        /// <summary>
        /// Prepares the temp folder at once, but a failure here only shows an error and logs;
        /// construction still succeeds, and colorReaderStart tries again.
        /// </summary>
        public ColorReaderAdapter(ColorReaderParamater paramater)
        {
            _colorParamater = paramater;
            if (!CreatColorDirectory())
            {
                AsyncMessage.ShowErrorMessage(null, "calibEyeOne_Folder_CreateError");
                Logger.Error("Create folder failure. "+_clientFolderPath);
            }
        }

        /// <summary>
        /// Translates the caller's parameters into setting values, choosing the meter type name and
        /// output rotation by meter type. The chart rewrite below changes only this method's copy
        /// of the struct.
        /// </summary>
        private void GetParamater(ColorReaderParamater paramater)
        {
            _colorUserSettingProperty = new ColorReaderUserSettingProperty();

            _colorUserSettingProperty.LanguageValue = paramater.language;

            // AutoNegotiation is "Yes" only for the seven i1Pro and i1Pro2 meter types listed
            // here; every other meter type gets "No".
            if (paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.I1PRO_SPOT).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.I1PRO_1SHOT).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.I1PRO_100).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.I1PRO_288).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.I1PRO2_1SHOT).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.I1PRO2_100).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.I1PRO2_288).ToString()))
            {
                _colorUserSettingProperty.AutoNegotiationValue = ColorInfo.Yes.ToString();
            }
            else
            {
                _colorUserSettingProperty.AutoNegotiationValue = ColorInfo.No.ToString();
            }
            // The i1Pro2 types and any unrecognised meter type both get "i1Pro2" with no rotation;
            // only the three chart-driven families take their rotation from the chart name.
            if (paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.I1PRO2_1SHOT).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.I1PRO2_100).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.I1PRO2_288).ToString()))
            {
                _colorUserSettingProperty.MeterTypeValue = "i1Pro2";
                _colorUserSettingProperty.OutputRotationValue = ColorOutputRotation.NOROTATION;
            }
            else if (paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT2_7COLOR).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT2_MULTI).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT2_6COLOR).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT2_5COLOR).ToString()))
            {
                _colorUserSettingProperty.MeterTypeValue = "i1IO2(i1Pro2)";
                // GetChartType yields the "9, 12" forms of these two charts; for this meter family
                // they are rewritten to the "12, 9" forms written to the Chart element. The
                // rotation is YDirection_CalibILS either way, since both the matching case and the
                // default return it.
                if ("Calibration / 100 Chart, 9, 12, 1".Equals(paramater.chart))
                {
                    paramater.chart = "Calibration / 100 Chart, 12, 9, 1";
                }
                else if ("Calibration / 288 Chart, 9, 12, 3".Equals(paramater.chart))
                {
                    paramater.chart = "Calibration / 288 Chart, 12, 9, 3";
                }
                _colorUserSettingProperty.OutputRotationValue = GetIOTWOOutputRotationValue(paramater.chart);
            }
            else if (paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT_4COLOR).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT_MULTI).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT_2COLOR).ToString()))
            {
                _colorUserSettingProperty.MeterTypeValue = "i1iSis";
                _colorUserSettingProperty.OutputRotationValue = GetIOTWOOutputRotationValue(paramater.chart);
            }
            //+IOT1.1
            else if (paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT1_7COLOR).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT1_6COLOR).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT1_5COLOR).ToString())
                || paramater.meterType.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT1_MULTI).ToString()))
            {
                _colorUserSettingProperty.MeterTypeValue = "i1iSis2";
                _colorUserSettingProperty.OutputRotationValue = GetIOTWOOutputRotationValue(paramater.chart);
            }
            //-IOT1.1
            else
            {
                _colorUserSettingProperty.MeterTypeValue = "i1Pro2";
                _colorUserSettingProperty.OutputRotationValue = ColorOutputRotation.NOROTATION;
            }
            // The remaining values are copied through unchanged, except OutputPath, which is
            // always this client's own temp .it8 path.
            _colorUserSettingProperty.OutputTypeValue = paramater.outputType;
            _colorUserSettingProperty.StripValue = paramater.strip;
            _colorUserSettingProperty.OutputPathValue = _outputPath;
            _colorUserSettingProperty.LabValue = paramater.lab;
            _colorUserSettingProperty.DensityValue = paramater.density;
            _colorUserSettingProperty.SpectrumValue = paramater.spectrum;
            _colorUserSettingProperty.ChartValue = paramater.chart;
            _colorUserSettingProperty.SaveAndExitValue = paramater.saveAndExit;
            _colorUserSettingProperty.MeasuredValuesValue = paramater.measuredValues;
        }
        /// <summary>
        /// Maps a chart name to a rotation constant by exact string match. The initial value is
        /// always replaced, because every case and the default assign one, and an unlisted or null
        /// name gets YDirection_CalibILS.
        /// </summary>
        private string GetIOTWOOutputRotationValue(string chart)
        {
            string outputRotation = ColorOutputRotation.YDIRECTIONP;
            switch(chart)
            {
                case "Calibration / 100 Chart, 12, 9, 1":
                    outputRotation = ColorOutputRotation.YDIRECTIONCALIBILS;
                    break;
                case "Calibration / 105 Chart, 21, 5, 1":
                    outputRotation = ColorOutputRotation.NOROTATION;
                    break;
                case "Calibration / 252 Chart, 21, 12, 1":
                    outputRotation = ColorOutputRotation.NOROTATION;
                    break;
                case "Calibration / 288 Chart, 12, 9, 3":
                    outputRotation = ColorOutputRotation.YDIRECTIONCALIBILS;
                    break;
                case "CPMP Full 1584 (V2.0), 33, 24, 2":
                    outputRotation = ColorOutputRotation.YDIRECTIONC;
                    break;
                case "CPMP Draft 256, 16, 16, 1":
                    outputRotation = ColorOutputRotation.NOROTATION;
                    break;
                case "CPMP Full 1584, 22, 18, 4":
                    outputRotation = ColorOutputRotation.NOROTATION;
                    break;
                case "CPMP Standard 1188, 22, 18, 3":
                    outputRotation = ColorOutputRotation.NOROTATION;
                    break;
                case "CPMP Full 1584 (A4), 24, 33, 2":
                    outputRotation = ColorOutputRotation.YDIRECTIONP;
                    break;
                case "CPMP Full 1584 (A3), 36, 44, 1":
                    outputRotation = ColorOutputRotation.YDIRECTIONP;
                    break;
                default:
                    outputRotation = ColorOutputRotation.YDIRECTIONCALIBILS;
                    break;
            }

            return outputRotation;
        }

        /// <summary>
        /// Handler for the measurement process's Exited event, subscribed in colorReaderStart. It
        /// turns the exit code into a ColorReaderReturnValue, removes the temp folder unless the
        /// run finished, raises ColorReaderExited once, and always closes the process.
        /// </summary>
        public void colorReaderProcess_Exited(Object source, EventArgs e)
        {
            System.Diagnostics.Process _colorProcess =null;
            try
            {
                _colorProcess = (System.Diagnostics.Process)source;
                ColorReaderEventArgs args = new ColorReaderEventArgs();
                // Exit codes outside the enum are reported as UnknownError rather than cast
                // blindly.
                if (Enum.IsDefined(typeof(ColorReaderReturnValue), _colorProcess.ExitCode))
                {
                    args.ColorReaderReturnValue = (ColorReaderReturnValue)Enum.ToObject(typeof(ColorReaderReturnValue), _colorProcess.ExitCode);
                    // A Finished run keeps the temp folder because UploadFile still needs the .it8
                    // file in it; any other result discards it.
                    if (args.ColorReaderReturnValue != ColorReaderReturnValue.Finished)
                    {
                        this.DeleteDirectory(_clientFolderPath);
                    }
                }
                else
                {
                    args.ColorReaderReturnValue = ColorReaderReturnValue.UnknownError;
                    this.DeleteDirectory(_clientFolderPath);
                }
                OnColorReaderExited(args);
            }
            catch (Exception ex)
            {
                // Any exception, including a failed cast of the source, still produces exactly one
                // UnknownError notification and a cleanup.
                ColorReaderEventArgs args = new ColorReaderEventArgs();
                args.ColorReaderReturnValue = ColorReaderReturnValue.UnknownError;
                this.DeleteDirectory(_clientFolderPath);
                OnColorReaderExited(args);
            }
            finally
            {
                // The process stays null only if the cast of the source failed, so Close is
                // skipped then.
                if (_colorProcess != null)
                {
                    _colorProcess.Close();
                }
            }
        }

        /// <summary>
        /// Validates the executable and template, writes the edited settings copy, fixes the output
        /// file names, prepares the folder, then starts the process. Every early exit raises
        /// ColorReaderExited with a specific code and closes the unused Process object.
        /// </summary>
        public void colorReaderStart()
        {
            //start process
            System.Diagnostics.Process colorProcess = new System.Diagnostics.Process();
            ProcessStartInfo info = new ProcessStartInfo();
            info.CreateNoWindow = false;

            // Lets the EORPath environment variable override the default executable location
            // before it is checked.
            GetColorReaderPath();
            //if exe isn't exist
            if (!System.IO.File.Exists(_colorReaderPath))
            {
                // A missing executable is reported as Failure.
                ColorReaderEventArgs a = new ColorReaderEventArgs();
                a.ColorReaderReturnValue = ColorReaderReturnValue.Failure;
                OnColorReaderExited(a);
                colorProcess.Close();
                Logger.Error("This exe file path isn't exist. " + Environment.CurrentDirectory + "\\" + _colorReaderPath);
                return;
            }
            //if default xml isn't exist
            if (!System.IO.File.Exists(_userSettingPath))
            {
                // A missing template XML is reported as BadUserSetting.
                ColorReaderEventArgs a = new ColorReaderEventArgs();
                a.ColorReaderReturnValue = ColorReaderReturnValue.BadUserSetting;
                OnColorReaderExited(a);
                colorProcess.Close();
                Logger.Error("This xml file path isn't exist. " + Environment.CurrentDirectory + "\\" + _userSettingPath);
                return;
            }
            // The settings properties must be built before UserSettingReader, which reads all of
            // them.
            GetParamater(_colorParamater);
            // The argument is the path of the edited XML copy, or empty if saving it failed.
            info.Arguments = UserSettingReader();
            if (info.Arguments.Equals(string.Empty))
            {
                // On a save failure the RfileWritingF notification is deferred into the message's
                // callback, so it is raised only once the error message reports back.
                Views.AsyncMessageViewBase.NotifyEventHandler handler =
                    (s, e) =>
                    {
                        ColorReaderEventArgs a = new ColorReaderEventArgs();
                        a.ColorReaderReturnValue = ColorReaderReturnValue.RfileWritingF;
                        OnColorReaderExited(a);
                        colorProcess.Close();
                    };
                AsyncMessage.ShowErrorMessage(handler, "common_file_unauthorizedAccess_read", new string[] { USERSETTINGXML });
                return;
            }
            info.FileName = _colorReaderPath;
            // These two names depend on OutputTypeValue, so they can only be built after
            // GetParamater. For ID 7 and output type M2 the client file becomes
            // <AppData>\CalibTemp7\CalibTemp7_M2.it8.
            _clientColorimetryFile = System.IO.Path.Combine(_clientColorimetryFile, _calibtempID + "_" + _colorUserSettingProperty.OutputTypeValue + IT8);
            _serverColorimetryFile = _serverColorimetryFile + "_" + _colorUserSettingProperty.OutputTypeValue + IT8;

            // Run again now that the colorimetry path names a file, so an existing output file
            // from an earlier run is deleted before the program writes a new one.
            if (!CreatColorDirectory())
            {
                AsyncMessage.ShowErrorMessage(null, "calibEyeOne_Folder_CreateError");
                ColorReaderEventArgs args = new ColorReaderEventArgs();
                args.ColorReaderReturnValue = ColorReaderReturnValue.Interrupted;
                OnColorReaderExited(args);
                colorProcess.Close();
                Logger.Error("Create folder failure. " + _clientFolderPath);
                return;
            }

            try
            {
                // The executable is checked a second time, just before starting it.
                if (!System.IO.File.Exists(_colorReaderPath))
                {
                    ColorReaderEventArgs a = new ColorReaderEventArgs();
                    a.ColorReaderReturnValue = ColorReaderReturnValue.Failure;
                    OnColorReaderExited(a);
                    colorProcess.Close();
                    Logger.Error("This default color Reader.exe path isn't exist. " + Environment.CurrentDirectory + "\\" + _colorReaderPath);
                    return;
                }
                colorProcess.StartInfo = info;
                // Exited is raised only when EnableRaisingEvents is true; the handler is attached
                // before Start so an early exit is not missed.
                colorProcess.Exited += new EventHandler(colorReaderProcess_Exited);
                colorProcess.EnableRaisingEvents = true;
                colorProcess.Start();
                Logger.Debug("CommandLine:" + info.Arguments);
            }
            catch (Exception ex)
            {
                // A failure to start is reported as UnknownError; nothing is deleted here.
                ColorReaderEventArgs args = new ColorReaderEventArgs();
                args.ColorReaderReturnValue = ColorReaderReturnValue.UnknownError;
                OnColorReaderExited(args);
                colorProcess.Close();
                Logger.Error("An unexpected exception occurred. " + ex.StackTrace.ToString());
            }
        }
        /// <summary>
        /// Returns false only when creating the folder or deleting the old output file throws. If
        /// the folder exists, only the colorimetry file inside it is removed.
        /// </summary>
        private bool CreatColorDirectory()
        {
            bool ret = true;
            if (!System.IO.Directory.Exists(_clientFolderPath))
            {
                try
                {
                    //create the dir in the specify path
                    System.IO.Directory.CreateDirectory(_clientFolderPath);
                    Logger.Debug(_clientFolderPath);
                    ret = true;
                }
                catch (Exception ex)
                {
                    ret = false;
                }
            }
            else
            {
                // While _clientColorimetryFile still holds the folder path, File.Exists is false
                // for it, so in the constructor this branch deletes nothing.
                if (System.IO.File.Exists(_clientColorimetryFile))
                {
                    Logger.Debug("Client i1 file temporary path: " + _clientColorimetryFile);
                    try
                    {
                        System.IO.File.Delete(_clientColorimetryFile);
                        ret = true;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Failed to delete this file: " + _clientColorimetryFile);
                        ret = false;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Uploads the measurement file to
        /// "/UI/&lt;clientID&gt;/CalibTemp&lt;id&gt;_&lt;OutputType&gt;.it8" and reports through
        /// uploadResult a path, a status and, for exceptions, the local file name. It needs
        /// colorReaderStart to have built the settings; otherwise the null settings object throws
        /// and is reported as COLOREXCEPTION.
        /// </summary>
        public void UploadFile(string FullName, Action<string, COLOR_CEP_FSTREAM_EXCEPTION, string> uploadResult)
        {
            FileInfo fi = new FileInfo(FullName);
            try
            {
                // A missing file is reported as COLORERROR and the temp folder is removed.
                if (!File.Exists(FullName))
                {
                    uploadResult(string.Empty, COLOR_CEP_FSTREAM_EXCEPTION.COLORERROR, string.Empty);
                    DeleteDirectory(_clientFolderPath);
                    return;
                }
                // The stream is not disposed here; the completion callback disposes it whatever
                // the result.
                FileStream inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                // The server name is rebuilt from the client ID and output type, independently of
                // the local file name.
                string dirPath = "/UI/" + _clientID + "/";
                //eyeone output file name
                string eyeOneOutputFileName = _calibtempID + "_" + _colorUserSettingProperty.OutputTypeValue + IT8;
                StringBuilder dirOnServer = new StringBuilder();
                dirOnServer.Append(dirPath);
                dirOnServer.Append(eyeOneOutputFileName);
                ServiceLocator.File.Upload(dirOnServer.ToString(), inputStream,
                    (progress, curr, total) =>
                    {

                    },
                    (result) =>
                    {
                        inputStream.Dispose();
                        if (result == ServiceResult.OK)
                        {
                            Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);
                            StringBuilder filePathInfo = new StringBuilder();
                            // The returned path joins the server directory with the local file
                            // name; with FullName equal to ClientColorimetryFile the two names
                            // match.
                            filePathInfo.Append(dirPath); filePathInfo.Append(fi.Name);
                            DeleteDirectory(_clientFolderPath);
                            uploadResult(filePathInfo.ToString(), COLOR_CEP_FSTREAM_EXCEPTION.COLOROK, string.Empty);
                        }
                        else
                        {
                            Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                            uploadResult(string.Empty, COLOR_CEP_FSTREAM_EXCEPTION.COLORERROR, string.Empty);
                        }
                    });
            }
            catch (UnauthorizedAccessException e)
            {
                // Access denial when opening the file is reported separately from other
                // exceptions, together with the full local path.
                uploadResult(string.Empty, COLOR_CEP_FSTREAM_EXCEPTION.COLORUACCESSEXCEPTION, fi.FullName);
            }
            catch (Exception e)
            {
                Logger.Error(e.StackTrace);
                uploadResult(string.Empty, COLOR_CEP_FSTREAM_EXCEPTION.COLOREXCEPTION, fi.FullName);
            }
            finally
            {
                // Runs as soon as this method leaves, on every path, without waiting for the
                // upload callback.
                this.DeleteDirectory(_clientFolderPath);
            }
        }

        /// <summary>
        /// Replaces the default executable path only when EORPath names an existing file. An unset
        /// variable yields null, and File.Exists(null) is false, so the default is kept.
        /// </summary>
        private void GetColorReaderPath()
        {
            string tempColorReaderPath = Environment.GetEnvironmentVariable("EORPath");
            if (tempColorReaderPath != string.Empty && System.IO.File.Exists(tempColorReaderPath))
            {
                _colorReaderPath = tempColorReaderPath;
            }
        }

        /// <summary>
        /// Loads the template, overwrites thirteen child elements with the current settings, and
        /// saves the result into the client temp folder. It returns that saved path, or an empty
        /// string if saving threw.
        /// </summary>
        private string UserSettingReader()
        {
            string userSettingPath = System.IO.Path.Combine(_clientFolderPath, USERSETTINGXML);
            XDocument document = XDocument.Load(_userSettingPath);
            // The root element name is the settings file name without its extension,
            // "UserSetting".
            XElement root = document.Element(USERSETTINGXML.Split('.')[0]);
            // Each element must already exist in the template, and none of the values may be null,
            // since XElement.Value rejects null.
            root.Element("Language").Value = _colorUserSettingProperty.LanguageValue;
            root.Element("AutoNegotiation").Value = _colorUserSettingProperty.AutoNegotiationValue;
            root.Element("MeterType").Value = _colorUserSettingProperty.MeterTypeValue;
            root.Element("OutputType").Value = _colorUserSettingProperty.OutputTypeValue;
            root.Element("Strip").Value = _colorUserSettingProperty.StripValue;
            root.Element("OutputPath").Value = _colorUserSettingProperty.OutputPathValue;
            root.Element("Lab").Value = _colorUserSettingProperty.LabValue;
            root.Element("Density").Value = _colorUserSettingProperty.DensityValue;
            root.Element("Spectrum").Value = _colorUserSettingProperty.SpectrumValue;
            root.Element("Chart").Value = _colorUserSettingProperty.ChartValue;
            root.Element("OutputRotation").Value = _colorUserSettingProperty.OutputRotationValue;
            root.Element("SaveAndExit").Value = _colorUserSettingProperty.SaveAndExitValue;
            root.Element("MeasuredValues").Value = _colorUserSettingProperty.MeasuredValuesValue;

            try
            {
                // Writing into the client folder keeps the shared template untouched; the folder
                // must already exist, or the save throws and an empty path is returned.
                document.Save(userSettingPath);
            }
            catch (Exception ex)
            {
                Logger.Error("xml doc save fail.");
                userSettingPath = string.Empty;
            }
            return userSettingPath;
        }

        /// <summary>
        /// Asks the Cms service for the chart type for this IoT ID, measuring tool and algorithm,
        /// and passes a chart name to the callback. An unknown chart type or a failed request shows
        /// an error and calls back with false and an empty string.
        /// </summary>
        public void GetChartType(uint iotId, uint mesureTool, uint algorithm, Action<bool, string> callback)
        {
            PropDict propDict = new PropDict();
            propDict.Add("IotId", iotId);
            propDict.Add("MesureTool", mesureTool);
            propDict.Add("Algorithm", algorithm);

            ServiceLocator.Cms.GetUIChartType(propDict, (ret, dict) =>
                {
                    if (ret == ResourceResult.OK)
                    {
                        var chartType = dict.Get<uint>("ChartType");
                        // For the EyeOneIO2 tool, the two i1Pro chart types are remapped to their
                        // calibration enum values so the switch below yields the 12, 9 names. The
                        // comparison uses the enum members' numbers as strings, as the server
                        // sends numbers.
                        if (((uint)COLOR_CEP_CALIB_MESCHART.I1PRO_TYPE_100).ToString().Equals(chartType.ToString())
                            && ((uint)CEP_MEASURETOOL.I1IO2).ToString().Equals(mesureTool.ToString()))
                        {
                            chartType = (uint)CEP_CHART_CALIGRATEION.I1PRO_TYPE_100;
                        }
                        if (((uint)COLOR_CEP_CALIB_MESCHART.I1PRO_TYPE_288).ToString().Equals(chartType.ToString())
                            && ((uint)CEP_MEASURETOOL.I1IO2).ToString().Equals(mesureTool.ToString()))
                        {
                            chartType = (uint)CEP_CHART_CALIGRATEION.I1PRO_TYPE_288;
                        }
                        // The "IO2" types yield the "9, 12" names, which GetParamater later
                        // rewrites to "12, 9" for the IOT2 meter family.
                        switch (chartType)
                        {
                            case (uint)CEP_CHART_CALIGRATEION.IO2_TYPE_100:
                                callback(true, "Calibration / 100 Chart, 9, 12, 1");
                                break;
                            case (uint)CEP_CHART_CALIGRATEION.IO2_TYPE_105:
                                callback(true, "Calibration / 105 Chart, 21, 5, 1");
                                break;
                            case (uint)CEP_CHART_CALIGRATEION.IO2_TYPE_252:
                                callback(true, "Calibration / 252 Chart, 21, 12, 1");
                                break;
                            case (uint)CEP_CHART_CALIGRATEION.IO2_TYPE_288:
                                callback(true, "Calibration / 288 Chart, 9, 12, 3");
                                break;
                            case (uint)CEP_CHART_CALIGRATEION.I1PRO_TYPE_100:
                                callback(true, "Calibration / 100 Chart, 12, 9, 1");
                                break;
                            case (uint)CEP_CHART_CALIGRATEION.I1PRO_TYPE_288:
                                callback(true, "Calibration / 288 Chart, 12, 9, 3");
                                break;
                            // Unrecognised chart numbers are treated like a failed request.
                            default:
                                AsyncMessage.ShowErrorMessage(null, "calib_getChartType_error");
                                callback(false, string.Empty);
                                break;
                        }
                    }
                    else
                    {
                        Logger.Error("Get ui chart type failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_getChartType_error");
                        callback(false, string.Empty);
                    }
                });
        }

        /// <summary>
        /// Picks the output type for a meter type string; only I1PRO2_288 and IOT2_5COLOR give M2,
        /// and every other value, matched or not, gives M0. mesDevice must not be null. The result
        /// becomes part of the .it8 file names, as in CalibTemp7_M2.it8.
        /// </summary>
        public string GetOutputType(string mesDevice)
        {
            string resultOutputType = ColorOutputType.M0.ToString();

            if (mesDevice.Equals(((int)COLOR_CEP_CALIB_METERTYPE.I1PRO2_1SHOT).ToString()))
            {
                resultOutputType = ColorOutputType.M0.ToString();
            }
            else if (mesDevice.Equals(((int)COLOR_CEP_CALIB_METERTYPE.I1PRO2_288).ToString()))
            {
                resultOutputType = ColorOutputType.M2.ToString();
            }
            else if (mesDevice.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT2_MULTI).ToString()))
            {
                resultOutputType = ColorOutputType.M0.ToString();
            }
            else if (mesDevice.Equals(((int)COLOR_CEP_CALIB_METERTYPE.IOT2_5COLOR).ToString()))
            {
                resultOutputType = ColorOutputType.M2.ToString();
            }
            else
            {
                resultOutputType = ColorOutputType.M0.ToString();
            }

            return resultOutputType;
        }

        /// <summary>
        /// Deletes the folder and everything under it if it exists; a missing folder is a no-op and
        /// any failure is only logged.
        /// </summary>
        private void DeleteDirectory(string folderPath)
        {
            DirectoryInfo infoDir = new DirectoryInfo(folderPath);
            try
            {
                if (infoDir.Exists)
                {
                    infoDir.Delete(true);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("folder delete failed.");
            }
        }

        #region ColorReaderExited
        /// <summary>
        /// Raised once per colorReaderStart, either from a failure path in that method or from the
        /// process exit handler.
        /// </summary>
        public event ColorReaderEventHandler ColorReaderExited;
        /// <summary>
        /// Copies the delegate first so a subscriber removed in the meantime cannot leave a null to
        /// call.
        /// </summary>
        protected virtual void OnColorReaderExited(ColorReaderEventArgs e)
        {
            ColorReaderEventHandler handler = ColorReaderExited;
            if (handler != null)
            {
                // Without a dispatcher the handlers run synchronously on the calling thread, which
                // for the process exit is the thread that raised Exited.
                if (_dispatcherObject == null)
                {
                    handler(this, e);
                }
                else
                {
                    // BeginInvoke queues the call and returns at once, so handlers run later on
                    // the dispatcher's thread.
                    _dispatcherObject.Dispatcher.BeginInvoke(handler, this, e);
                }
            }
        }
        #endregion
    }
}

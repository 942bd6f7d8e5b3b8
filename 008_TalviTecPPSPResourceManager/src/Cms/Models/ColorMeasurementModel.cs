/*
 * Runs a color-measurement dialog. It fills a list of measurement devices and picks one, looks up
 * a chart description, then starts an external color reader and copies the file it produces into a
 * folder the user chose. Load reads the stored settings for the current WhereFrom value, so
 * WhereFrom must be set before Load runs. Apply keeps its completion callback in _applyCompleted
 * and returns before the reader finishes. ColorReader_Exited later reports the result through that
 * callback, by way of a profile-name check and FileCopy. GetOutputType sets _outputType and
 * _outputTypeName; Apply and FileCopy both use these values, so the state they share ties the
 * steps together.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.ObjectModel;

using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using System.Runtime.InteropServices;
using TalviTec.PPSP.PrintService;
using System.IO.Compression;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class ColorMeasurementModel : PropsDialogModel
    {
        private const int HIDEBUTTON = 0;
        private const string METERTYPE_M0 = "M0";
        private const string METERTYPE_M1 = "M1";
        private const string METERTYPE_M2 = "M2";
        /// <summary>
        /// These static paths are computed once for the whole type. The default save folder is the
        /// user's Documents folder, and it is used when no folder setting is stored.
        /// </summary>
        private static string _defaultFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private static string _appFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\";
        private static string _calibtempID = "CalibTemp" + SystemConfiguration.Current.ClientUniqueID;
        private static string _clientID = SystemConfiguration.Current.ClientUniqueID.ToString();
        /// <summary>
        /// Temporary folder for the reader's data, named from the client ID. For example, a client
        /// ID of 7 gives "&lt;ApplicationData&gt;\CalibTemp7". FileCopy deletes this folder on
        /// every path, and so does the error branch in ColorReader_Exited.
        /// </summary>
        private static string ClabTempFolderPath = Path.Combine(_appFolderPath, _calibtempID);
        private ColorMeasurementFactory _factory;
        /// <summary>
        /// Adapter for the current measurement. Apply replaces it each time, and FileCopy reads the
        /// result file path from it.
        /// </summary>
        private ColorReaderAdapter eoa;
        /// <summary>
        /// Chart description chosen by GetChartType and passed to the reader. It stays empty when
        /// the stored chart type is not recognised.
        /// </summary>
        private string _chartType = string.Empty;
        private string _outputType = string.Empty;
        /// <summary>
        /// Suffix M0, M1 or M2 that FileCopy adds to the saved file name. It is set by
        /// GetOutputType during Apply.
        /// </summary>
        private string _outputTypeName = string.Empty;
        private string _uploadFullPath = string.Empty;
        private string _exportFilePath = string.Empty;
        /// <summary>
        /// Field initializers run before the constructor body, so building this model reads
        /// DeviceInfo.Items[0] and needs at least one item there. The constructor then replaces
        /// this value with the iotId argument.
        /// </summary>
        private uint _iotId = global::TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id;
        /// <summary>
        /// Completion callback kept from Apply, so that the asynchronous reader exit and the
        /// file-copy callbacks can report the final result.
        /// </summary>
        private Action<bool> _applyCompleted;
        public ColorMeasurementModel(ColorMeasurementFactory factory, uint iotId)
        {
            _factory = factory;
            _iotId = iotId;
        }

        public uint IotId { get { return _iotId; } set { _iotId = value; } }

        /// <summary>
        /// Choices for the device combo box. SetMesDeviceVaule clears and refills this collection
        /// in place, so the setter is not used for that.
        /// </summary>
        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get { return _mesDeviceItems; }
            set
            {
                _mesDeviceItems = value;
                this.OnPropertyChanged("MesDeviceItems");
            }
        }

        /// <summary>
        /// Holds the numeric value of a CEP_MEASURETOOL member as a string, not a display name.
        /// ColorReader_Exited converts it back with Convert.ToInt32 to get the name.
        /// </summary>
        private string _mesDevice = string.Empty;
        public string MesDevice
        {
            get { return _mesDevice; }
            set
            {
                _mesDevice = value;
                this.OnPropertyChanged("MesDevice");
            }
        }

        private string _saveFolderPath = "";
        public string SaveFolderPath
        {
            get
            {
                return _saveFolderPath;
            }
            set
            {
                _saveFolderPath = value;
                this.OnPropertyChanged("SaveFolderPath");
            }
        }
        /// <summary>
        /// The default name is the current dated string with ".it8" added, fixed when the model is
        /// built. FileCopy later replaces it with the suffixed name.
        /// </summary>
        private string _saveFileName = InternationalPreference.Current.getCurrentDatedString() + ".it8";
        public string SaveFileName
        {
            get
            {
                return _saveFileName;
            }
            set
            {
                _saveFileName = value;
                this.OnPropertyChanged("SaveFileName");
            }
        }

        /// <summary>
        /// Chooses between the output settings and the high-definition settings in every method
        /// that reads AppSettings. Its setter raises no property change.
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
        public WHERE_FROM_ENUM WhereFrom
        {
            get { return _whereFrom; }
            set
            {
                _whereFrom = value;
            }
        }
        /// <summary>
        /// Completes synchronously with true, and the helpers run in a fixed order.
        /// SetMesDeviceVaule sets MesDevice, which Apply relies on. GetChartType sets _chartType
        /// for the reader parameters. SetSaveFolderPath makes sure SaveFolderPath is never empty.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            SetMesDeviceVaule();
            GetChartType();
            SetSaveFolderPath();

            Logger.Debug("Color Measurement Open Succeeded.");
            completed(true);
        }

        /// <summary>
        /// A true result is never reported here. Apply only rejects an empty file name or a failure
        /// while starting, and the reader's exit event decides everything else.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            _applyCompleted = completed;

            if (string.IsNullOrEmpty(SaveFileName))
            {
                AsyncMessage.ShowErrorMessage(null, "colorMeasurement_fileNameEmpty_error");
                completed(false);
                return;
            }

            try
            {
                ColorReaderParamater cReaderPara = new ColorReaderParamater();
                // This must run before the parameters are filled, because it sets _outputType for
                // the parameters and _outputTypeName for the later FileCopy. If Load did not set
                // MesDevice, the empty string matches no device and falls through to M2.
                GetOutputType(MesDevice);
                cReaderPara.autoNegotiation = ColorInfo.Yes.ToString();
                cReaderPara.meterType = MesDevice;
                cReaderPara.outputType = _outputType;
                cReaderPara.strip = ColorStrip.SingleStrip.ToString();
                cReaderPara.lab = ColorInfo.Yes.ToString();
                cReaderPara.density = ColorDensity.T.ToString();
                cReaderPara.spectrum = ColorInfo.No.ToString();
                cReaderPara.chart = _chartType;
                cReaderPara.saveAndExit = ColorInfo.No.ToString();
                cReaderPara.measuredValues = ColorInfo.No.ToString();

                // A new adapter is built for each Apply. The exit handler is attached before
                // colorReaderStart, so that an exit which comes right away is not missed.
                eoa = new ColorReaderAdapter(cReaderPara);
                eoa.DispatcherObject = _factory.DialogView;
                eoa.ColorReaderExited += new ColorReaderEventHandler(ColorReader_Exited);

                eoa.colorReaderStart();
            }
            catch (Exception ex)
            {
                // Any exception while building or starting the reader ends Apply with false. No
                // message is shown, and the exception text is not logged.
                Logger.Error("ColorMeasuremet is failed.");
                completed(false);
            }

        }

        //Set MesDevice Values and Name
        private void SetMesDeviceVaule()
        {
            // The list is rebuilt from nothing each time. This keeps the index-based checks below
            // in line with the items added in this call.
            MesDeviceItems.Clear();
            string mesDeviceValue = string.Empty;
            string chartType = string.Empty;

            if (WhereFrom.Equals(WHERE_FROM_ENUM.CMSTAB_OUTPUT))
            {
                chartType = AppSettings.Current.OutputPrintChartType;
                mesDeviceValue = AppSettings.Current.OutputMesDeviceValue;
            }
            else
            {
                chartType = AppSettings.Current.HighDefinitionPrintChartType;
                mesDeviceValue = AppSettings.Current.HighDefinitionMesDevice;
            }

            // Ordinal equality on the stored chart type, with no trimming. A value with spaces
            // around it falls to the final else branch, even though GetChartType would still
            // recognise it after its Trim.
            if (chartType.Equals("CPMP_Full_i1iO"))
            {
                PropDict dict1 = new PropDict();
                dict1.Add("Value", ((int)CEP_MEASURETOOL.CEP_MEASURETOOL_ix_INDEX).ToString());
                dict1.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_ix_INDEX));
                MesDeviceItems.Add(new CalibComboboxItemModel(dict1));

                PropDict dict2 = new PropDict();
                dict2.Add("Value", ((int)CEP_MEASURETOOL.CEP_MEASURETOOL_ix_DENSITOR_T).ToString());
                dict2.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_ix_DENSITOR_T));
                MesDeviceItems.Add(new CalibComboboxItemModel(dict2));

                PropDict dict3 = new PropDict();
                dict3.Add("Value", ((int)CEP_MEASURETOOL.CEP_MEASURETOOL_ix_DENSITOR_A).ToString());
                dict3.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_ix_DENSITOR_A));
                MesDeviceItems.Add(new CalibComboboxItemModel(dict3));

                // A stored device is kept only if it matches one of the three items just added. An
                // empty or unknown value becomes item 0, the ix_INDEX entry.
                if (!string.IsNullOrEmpty(mesDeviceValue))
                {
                    if (!MesDeviceItems[0].Value.Equals(mesDeviceValue) &&
                        !MesDeviceItems[1].Value.Equals(mesDeviceValue) &&
                        !MesDeviceItems[2].Value.Equals(mesDeviceValue))
                    {
                        mesDeviceValue = MesDeviceItems[0].Value;
                    }
                }
                else
                {
                    mesDeviceValue = MesDeviceItems[0].Value;
                }
            }
            else if (chartType.Equals("CPMP_Full_iSis") || chartType.Equals("CPMP_Full_iSisXL"))
            {
                PropDict dictiSis_6 = new PropDict();
                dictiSis_6.Add("Value", ((int)CEP_MEASURETOOL.CEP_MEASURETOOL_iSis_DENSITOR_A_6MM).ToString());
                dictiSis_6.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_iSis_DENSITOR_A_6MM));
                MesDeviceItems.Add(new CalibComboboxItemModel(dictiSis_6));

                PropDict dictiSis_9 = new PropDict();
                dictiSis_9.Add("Value", ((int)CEP_MEASURETOOL.CEP_MEASURETOOL_iSis_DENSITOR_A_9MM).ToString());
                dictiSis_9.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_iSis_DENSITOR_A_9MM));
                MesDeviceItems.Add(new CalibComboboxItemModel(dictiSis_9));

                PropDict dictiSis_6_15 = new PropDict();
                dictiSis_6_15.Add("Value", ((int)CEP_MEASURETOOL.CEP_MEASURETOOL_iSis_DENSITOR_A_6MM_1_53).ToString());
                dictiSis_6_15.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_iSis_DENSITOR_A_6MM_1_53));
                MesDeviceItems.Add(new CalibComboboxItemModel(dictiSis_6_15));

                PropDict dictiSis_9_15 = new PropDict();
                dictiSis_9_15.Add("Value", ((int)CEP_MEASURETOOL.CEP_MEASURETOOL_iSis_DENSITOR_A_9MM_1_53).ToString());
                dictiSis_9_15.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_iSis_DENSITOR_A_9MM_1_53));
                MesDeviceItems.Add(new CalibComboboxItemModel(dictiSis_9_15));

                PropDict dict4 = new PropDict();
                dict4.Add("Value", ((int)CEP_MEASURETOOL.CEP_MEASURETOOL_ILSCAN_1_53).ToString());
                dict4.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_ILSCAN_1_53));
                MesDeviceItems.Add(new CalibComboboxItemModel(dict4));

                // Here the fallback is item 2, not item 0. For example, a stored value from
                // another chart family, such as the DENSITOR_M1 value, is replaced by the iSis 6
                // mm 1.53 entry.
                if (!string.IsNullOrEmpty(mesDeviceValue))
                {
                    if (!MesDeviceItems[0].Value.Equals(mesDeviceValue) &&
                        !MesDeviceItems[1].Value.Equals(mesDeviceValue) &&
                        !MesDeviceItems[2].Value.Equals(mesDeviceValue) &&
                        !MesDeviceItems[3].Value.Equals(mesDeviceValue) &&
                        !MesDeviceItems[4].Value.Equals(mesDeviceValue))
                    {
                        mesDeviceValue = MesDeviceItems[2].Value;
                    }
                }
                else
                {
                    mesDeviceValue = MesDeviceItems[2].Value;
                }
            }
            else
            {
                // Every other chart type, including an empty one, gets the three general devices,
                // and the fallback is item 0, DENSITOR_A.
                PropDict dict1 = new PropDict();
                dict1.Add("Value", ((int)CEP_MEASURETOOL.CEP_MEASURETOOL_DENSITOR_A).ToString());
                dict1.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_DENSITOR_A));
                MesDeviceItems.Add(new CalibComboboxItemModel(dict1));

                PropDict dict2 = new PropDict();
                dict2.Add("Value", ((int)CEP_MEASURETOOL.CEP_MEASURETOOL_DENSITOR_M1).ToString());
                dict2.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_DENSITOR_M1));
                MesDeviceItems.Add(new CalibComboboxItemModel(dict2));

                PropDict dict3 = new PropDict();
                dict3.Add("Value", ((int)CEP_MEASURETOOL.CEP_MEASURETOOL_DENSITOR_M2).ToString());
                dict3.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_DENSITOR_M2));
                MesDeviceItems.Add(new CalibComboboxItemModel(dict3));

                if (!string.IsNullOrEmpty(mesDeviceValue))
                {
                    if (!MesDeviceItems[0].Value.Equals(mesDeviceValue) &&
                        !MesDeviceItems[1].Value.Equals(mesDeviceValue) &&
                        !MesDeviceItems[2].Value.Equals(mesDeviceValue))
                    {
                        mesDeviceValue = MesDeviceItems[0].Value;
                    }
                }
                else
                {
                    mesDeviceValue = MesDeviceItems[0].Value;
                }
            }

            // Only this final assignment raises the MesDevice change, after the list has been
            // rebuilt.
            MesDevice = mesDeviceValue;
        }

        //Set Chart Type
        private void GetChartType()
        {
            string chartName = string.Empty;
            string chartType = string.Empty;

            if (WhereFrom.Equals(WHERE_FROM_ENUM.CMSTAB_OUTPUT))
            {
                chartType = AppSettings.Current.OutputPrintChartType;
            }
            else
            {
                chartType = AppSettings.Current.HighDefinitionPrintChartType;
            }

            // The stored value is trimmed before the match. A chart type not listed here leaves
            // chartName empty, and that empty text reaches the reader as its chart parameter.
            switch (chartType.Trim())
            {
                case "CPMP_Draft_i1":
                    chartName = "CPMP Draft 256, 16, 16, 1";
                    break;
                case "CPMP_Full_i1":
                    chartName = "CPMP Full 1584, 22, 18, 4";
                    break;
                case "CPMP_Standard_i1":
                    chartName = "CPMP Standard 1188, 22, 18, 3";
                    break;
                case "CPMP_Full_i1iO":
                    chartName = "CPMP Full 1584 (V2.0), 33, 24, 2";
                    break;
                case "CPMP_Full_iSis":
                    chartName = "CPMP Full 1584 (A4), 24, 33, 2";
                    break;
                case "CPMP_Full_iSisXL":
                    chartName = "CPMP Full 1584 (A3), 36, 44, 1";
                    break;
            }

            _chartType = chartName;
        }

        //Set SaveFolder Value
        private void SetSaveFolderPath()
        {
            string saveFolderPath = string.Empty;

            if (WhereFrom.Equals(WHERE_FROM_ENUM.CMSTAB_OUTPUT))
            {
                saveFolderPath = AppSettings.Current.SaveOutputFolderPath;
            }
            else
            {
                saveFolderPath = AppSettings.Current.SaveHighDefinitionFolderPath;
            }

            // An empty stored folder falls back to Documents. A folder that is stored but no
            // longer exists is taken as it is.
            if (!string.IsNullOrEmpty(saveFolderPath))
            {
                SaveFolderPath = saveFolderPath;
            }
            else
            {
                SaveFolderPath = _defaultFolderPath;
            }
        }

        #region ColorMeasurement
        //Color Reader exit
        private void ColorReader_Exited(object sender, ColorReaderEventArgs e)
        {
            ColorReaderAdapter eoary = (ColorReaderAdapter)sender;

            // Every result except Finished reports false here, before the switch below handles
            // that result. For most results the switch then calls the same callback again with
            // false.
            if (e.ColorReaderReturnValue != ColorReaderReturnValue.Finished)
            {
                _applyCompleted(false);
            }

            switch (e.ColorReaderReturnValue)
            {
                case ColorReaderReturnValue.Finished:
                    // Even a Finished result fails if the client colorimetry file is missing. The
                    // callback is called before the error message is shown.
                    if (!File.Exists(eoary.ClientColorimetryFile))
                    {
                        _applyCompleted(false);
                        AsyncMessage.ShowErrorMessage(null, "common_file_generalException", eoary.ClientColorimetryFile);
                        return;
                    }

                    String itProfileField = this.SaveFileName;
                    // The profile name is the save file name without its extension. For example,
                    // "chart.it8" gives "chart". That name is passed to CmsCommonUtils.IsValid
                    // with an empty second argument, and the copy starts only if the check's
                    // callback reports true.
                    string profileName = Path.GetFileNameWithoutExtension(itProfileField);
                    String itProfileName = profileName;
                    CmsCommonUtils.IsValid(itProfileName, (result_data) =>
                    {
                        if (!result_data)
                        {
                            _applyCompleted(false);
                            return;
                        }

                        try
                        {
                            // The result passed to _applyCompleted is exactly the copy result.
                            // Factory properties are pushed only after a successful copy, so a
                            // failed copy leaves the factory unchanged.
                            FileCopy((fileCopyRet) =>
                            {
                                if (fileCopyRet)
                                {
                                    PropDict item = new PropDict();
                                    item.Add("MesDeviceValue", MesDevice);
                                    // MesDevice holds the numeric enum value as a string. Here it
                                    // is turned back into the CEP_MEASURETOOL member so that the
                                    // factory gets its display name too.
                                    item.Add("MesDeviceName", EnumUtility.GetString((CEP_MEASURETOOL)Enum.ToObject(typeof(CEP_MEASURETOOL), Convert.ToInt32(MesDevice))));
                                    item.Add("SaveOutputFolderPath", SaveFolderPath);
                                    item.Add("SaveOutputFile", SaveFileName);
                                    // Sending IsStartButtonClicked with true, together with the
                                    // chosen device, folder and the file name with its suffix,
                                    // hands the measurement result to the factory through
                                    // SetFactoryProps.
                                    item.Add("IsStartButtonClicked", true);
                                    _factory.SetFactoryProps(null, item);
                                }

                                _applyCompleted(fileCopyRet);
                            });
                        }
                        catch (Exception e1)
                        {
                            // If the copy step throws, the user sees a file error, the temporary
                            // folder is removed and the result is false.
                            AsyncMessage.ShowErrorMessage(null, "file_new_error");
                            DeleteDirectory(ClabTempFolderPath);
                            _applyCompleted(false);
                        }
                    }, "");
                    break;
                case ColorReaderReturnValue.Interrupted:
                    Logger.Error("Interrupted.");
                    _applyCompleted(false);
                    break;
                case ColorReaderReturnValue.BadUserSetting:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Parameter setting is incorrect.");
                    _applyCompleted(false);
                    break;
                case ColorReaderReturnValue.RfileWritingF:
                    Logger.Error("Failed to write the result file.");
                    _applyCompleted(false);
                    break;
                case ColorReaderReturnValue.DeviceRemoved:
                    Logger.Error("i1 device has been removed.");
                    _applyCompleted(false);
                    break;
                case ColorReaderReturnValue.Failure:
                    AsyncMessage.ShowErrorMessage(null, "calib_ilsMeasureFailed_error");
                    Logger.Error("Failed to Colorimetric.");
                    _applyCompleted(false);
                    break;
                case ColorReaderReturnValue.DeviceNotFound:
                    Logger.Error("i1 device not found. Or conneting failed.");
                    _applyCompleted(false);
                    break;
                case ColorReaderReturnValue.UnknownError:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    _applyCompleted(false);
                    break;
                default:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    _applyCompleted(false);
                    break;
            }

        }

        //FileCopy
        private void FileCopy(Action<bool> completed)
        {
            IsClientOrServer();

            string spath = Path.Combine(SaveFolderPath, SaveFileName);
            string fileName = Path.GetFileNameWithoutExtension(spath);
            string extension = Path.GetExtension(spath);
            string fileNew = fileName + "_" + _outputTypeName + extension;
            string fullPath = Path.Combine(SaveFolderPath, fileNew);

            try
            {
                // The copy overwrites an existing file with the same name. After a success,
                // SaveFileName becomes the new name, so another copy from the same model adds a
                // second suffix, for example "chart_M1_M1.it8".
                File.Copy(eoa.ClientColorimetryFile, fullPath, true);

                SaveFileName = fileNew;
                // The new file name is stored in the setting that matches WhereFrom, so the next
                // dialog for that tab starts with it.
                if (WhereFrom.Equals(WHERE_FROM_ENUM.CMSTAB_OUTPUT))
                {
                    AppSettings.Current.SaveOutputFile = fileNew;
                }
                else
                {
                    AppSettings.Current.SaveHighDefinitionFile = fileNew;
                }

                completed(true);
            }
            catch (FileNotFoundException e)
            {
                // In each failure branch, completed(false) is given as the error message's
                // callback and is not called directly. The missing-file and access errors name the
                // source file, while the other errors name the destination path.
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    completed(false);
                }, "common_file_NotFound", eoa.ClientColorimetryFile);
            }
            catch (UnauthorizedAccessException e)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    completed(false);
                }, "common_file_unauthorizedAccess_read", eoa.ClientColorimetryFile);
            }
            catch (ArgumentNullException e)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    completed(false);
                }, "common_file_generalException", fullPath);
            }
            catch (System.Exception e)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    completed(false);
                }, "common_file_generalException", fullPath);
            }
            finally
            {
                // The temporary folder is deleted whether the copy succeeded or failed. Failure to
                // delete it does not change the result, because DeleteDirectory catches and logs
                // the error.
                DeleteDirectory(ClabTempFolderPath);
            }
        }

        // Is Client or Server
        private bool IsClientOrServer()
        {
            bool isClient = false;

            if (WhereFrom == WHERE_FROM_ENUM.CMSTAB_OUTPUT)
            {
                if ("Client" == AppSettings.Current.OutputProFileSource)
                {
                    isClient = true;
                }
            }
            else
            {
                // High Definition
                if ("Client" == AppSettings.Current.HighDefinitionProFileSource)
                {
                    isClient = true;
                }
            }

            return isClient;
        }

        /// <summary>
        /// Maps the chosen device value to a reader output type and a file suffix, and both always
        /// name the same mode. For example, ix_DENSITOR_T gives M1, iSis 9 mm gives M2, iSis 9 mm
        /// 1.53 gives M1, and ILSCAN 1.53 gives M2.
        /// </summary>
        private void GetOutputType(string mesDevice)
        {
            if (mesDevice.Equals(((int)CEP_MEASURETOOL.CEP_MEASURETOOL_DENSITOR_A).ToString()))
            {
                _outputType = ColorOutputType.M0.ToString();
                _outputTypeName = METERTYPE_M0;
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.CEP_MEASURETOOL_DENSITOR_M1).ToString()))
            {
                _outputType = ColorOutputType.M1.ToString();
                _outputTypeName = METERTYPE_M1;
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.CEP_MEASURETOOL_DENSITOR_M2).ToString()))
            {
                _outputType = ColorOutputType.M2.ToString();
                _outputTypeName = METERTYPE_M2;
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.CEP_MEASURETOOL_ix_INDEX).ToString()))
            {
                _outputType = ColorOutputType.M0.ToString();
                _outputTypeName = METERTYPE_M0;
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.CEP_MEASURETOOL_ix_DENSITOR_T).ToString()))
            {
                _outputType = ColorOutputType.M1.ToString();
                _outputTypeName = METERTYPE_M1;
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.CEP_MEASURETOOL_ix_DENSITOR_A).ToString()))
            {
                _outputType = ColorOutputType.M2.ToString();
                _outputTypeName = METERTYPE_M2;
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.CEP_MEASURETOOL_iSis_DENSITOR_A_6MM).ToString()))
            {
                _outputType = ColorOutputType.M0.ToString();
                _outputTypeName = METERTYPE_M0;
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.CEP_MEASURETOOL_iSis_DENSITOR_A_9MM).ToString()))
            {
                _outputType = ColorOutputType.M2.ToString();
                _outputTypeName = METERTYPE_M2;
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.CEP_MEASURETOOL_iSis_DENSITOR_A_6MM_1_53).ToString()))
            {
                _outputType = ColorOutputType.M0.ToString();
                _outputTypeName = METERTYPE_M0;
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.CEP_MEASURETOOL_iSis_DENSITOR_A_9MM_1_53).ToString()))
            {
                _outputType = ColorOutputType.M1.ToString();
                _outputTypeName = METERTYPE_M1;
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.CEP_MEASURETOOL_ILSCAN_1_53).ToString()))
            {
                _outputType = ColorOutputType.M2.ToString();
                _outputTypeName = METERTYPE_M2;
            }
            else
            {
                _outputType = ColorOutputType.M2.ToString();
                _outputTypeName = METERTYPE_M2;
            }
        }

        /// <summary>
        /// Deletes the folder and everything in it. A missing folder does nothing, and any
        /// exception is logged and swallowed, so the callers' result never depends on the cleanup.
        /// </summary>
        private void DeleteDirectory(string folderPath)
        {
            DirectoryInfo folder = new DirectoryInfo(folderPath);

            try
            {
                if (folder.Exists)
                {
                    folder.Delete(true);
                }
            }
            catch (Exception eee)
            {
                Logger.Error("folder delete failed.");
            }
        }
        #endregion ColorMeasurement
    }
}

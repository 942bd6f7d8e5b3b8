/*
 * Static helpers for the resource manager's CMS screens. Four name checks use the same pattern:
 * local checks run first through a PropertyValidator, and if those pass, IsValid,
 * ClientCheckFileName and IsValidForCopy also ask the server whether the name suits its DBCS code
 * page. The verdict reaches the caller through a callback, which may run after the method has
 * returned. The other helpers build console log text capped at five names, pick Japanese or
 * English display text from a PropDict, and format CEP values in the current unit. They also build
 * a filtered tray list for a device and load a local data mode list for the shared
 * CMSResourceType, which callers must set before that load.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// CmsCommonUtils Model About Stock Library Module When Input Check
    /// </summary>
    public class CmsCommonUtils
    {
        /// <summary>
        /// number of list files
        /// </summary>
        public const int NUM_OF_LISTED_FILES = 5;

        /// <summary>
        /// CEP値の小数桁数（常に2桁）
        /// </summary>
        public const uint CEP_DEC_2 = 2;
        /// <summary>
        /// Characters refused in any resource or file name: backslash, slash, colon, asterisk,
        /// question mark, double quote, angle brackets and pipe. The four name checks all pass this
        /// set to ValidateProhibitCharacters.
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";
        /// <summary>
        /// 65001 is the Windows code page number for UTF-8.
        /// </summary>
        private const uint CP_UTF8 = 65001;
        // win 9x and NT 48 for limitation.
        private const int RESOURCE_NAME_MAX_LENGTH = 48;
        /// <summary>
        /// Cms Resource Types Static
        /// </summary>
        private static ResourceType _cmsResourceType;

        /// <summary>
        /// Static, so one value is shared by every caller in the process. GetLocalDataModeList
        /// reads it to decide which file to check and load.
        /// </summary>
        public static ResourceType CMSResourceType
        {
            get { return _cmsResourceType; }
            set
            {
                if (_cmsResourceType != value)
                {
                    _cmsResourceType = value;
                }
            }
        }

        /// <summary>
        /// Correct Resource FilePath
        /// </summary>
        /// <param name="filePath">file path</param>
        /// <returns>if not empty return Correct Path else return empty</returns>
        public static string CorrectFilePath(string filePath)
        {
            // Null and empty input both return string.Empty, never null.
            string correctFilePath = string.Empty;
            if (!string.IsNullOrEmpty(filePath))
            {
                // On Windows the alternate separator is '/' and the main one is '\', so
                // "cms/prof/a.icc" becomes "cms\prof\a.icc".
                correctFilePath = filePath.Replace(System.IO.Path.AltDirectorySeparatorChar, System.IO.Path.DirectorySeparatorChar);
            }

            return correctFilePath;
        }

        /// <summary>
        /// set console log content list:MAX:5 (about resource names)
        /// </summary>
        /// <param name="nameList">nameList</param>
        /// <returns>output string</returns>
        public static string SetConsoleLogNames(List<string> nameList)
        {
            // Differs from SetConsoleLogTrayNames only in the format message used when more than
            // five names are passed.
            return CmsCommonUtils.SetNames(nameList, MessageStrings.Resource_ConsoleLog_Operate_RscNames);
        }

        /// <summary>
        /// set console log content list:MAX:5 (resource names)
        /// </summary>
        /// <param name="nameList">nameList</param>
        /// <param name="msg">message</param>
        /// <returns>output string</returns>
        public static string SetNames(List<string> nameList, string msg)
        {
            int length = nameList.Count;
            // An empty list yields an empty string, and the message is never formatted.
            if (length <= 0)
            {
                return string.Empty;
            }

            string outputString = string.Empty;
            StringBuilder nameString = new StringBuilder();
            // The first name is added before the loop, so the loop starts at 1 and each later name
            // gets a leading comma.
            nameString.Append(nameList[0]);
            for (int i = 1; i < length; i++)
            {
                // Stops after NUM_OF_LISTED_FILES names (indices 0 to 4) are joined.
                if (i >= NUM_OF_LISTED_FILES)
                {
                    break;
                }

                nameString.Append(",");
                nameString.Append(nameList[i]);
            }

            // With 7 names, the first five are joined as "a,b,c,d,e" and passed as format argument
            // {0}, and 7 - 5 = 2 is passed as {1}. With exactly 5 names, the plain joined text is
            // returned and msg is ignored.
            if (length > NUM_OF_LISTED_FILES)
            {
                outputString = string.Format(msg, nameString.ToString(), length - NUM_OF_LISTED_FILES);
            }
            else
            {
                outputString = nameString.ToString();
            }

            return outputString;
        }

        /// <summary>
        /// set console log content list:MAX:5(tray)
        /// </summary>
        /// <param name="nameList">nameList</param>
        /// <returns>output string</returns>
        public static string SetConsoleLogTrayNames(List<string> nameList)
        {
            return CmsCommonUtils.SetNames(nameList, MessageStrings.resource_consoleLog_operate_trayNames);
        }

        /// <summary>
        /// Whether sample help has prohibited character.
        /// </summary>
        /// <param name="name">Value</param>
        /// <param name="result">valid true,invalid false</param>
        /// <param name="comment">comment</param>
        public static void IsValid(string name, Action<bool> result, string comment = "")
        {
            // A fresh validator is created per call, so errors never carry over between names.
            PropertyValidator validator = new PropertyValidator();

            // Check value
            validator.ValidateByteCount(
                name,
                RESOURCE_NAME_MAX_LENGTH,
                "calibViewResults_fileNameInput_error");

            // Both local checks run before anything is evaluated, so a name can collect a length
            // error and a character error together.
            validator.ValidateProhibitCharacters(name, DISABLETEXT, "colorResouce_fileName_error");
            // If any local check fails, result(false) is called immediately and the server check
            // is skipped entirely.
            if ((0 < validator.Count) && validator.ShowResult() == ValidationResult.Error)
            {
                result(false);
                return;
            }

            // The name is judged against the server's encoding, not the client's, so the same name
            // can pass or fail depending on the server configuration.
            Encoding encoding = SystemConfiguration.Current.ServerEncoding;
            uint CodePage = 0;
            CodePage = (uint)encoding.CodePage;
            Logger.Debug("Check DBCS lead byte start");
            // The verdict is delivered from this service callback, so the caller cannot assume
            // result has run when IsValid returns.
            ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(
                CodePage,
                name,
                (checkResult, isDBCS, noSuport) =>
                {
                    if (checkResult == ServiceResult.OK)
                    {
                        // Only noSuport and the call status are used; isDBCS does not affect the
                        // verdict.
                        if (noSuport == true)
                        {
                            validator.AddErrorString(
                                "jobRes_Resource_Regist_NoSuport_Error");
                            Logger.Error("Not supported by the controller");
                        }

                        Logger.Debug("Check DBCS lead byte success");
                    }
                    else
                    {
                        validator.AddErrorString(
                            "jobRes_Resource_Regist_Error");
                        Logger.Error("Check DBCS lead byte error");
                    }

                    // The final verdict covers the local checks and any error the service callback
                    // added to the same validator.
                    result(ValidationResult.Error != validator.ShowResult());
                    return;
                });
        }

        /// <summary>
        /// ServerCheckFileName
        /// </summary>
        /// <param name="name">name for server check file</param>
        /// <param name="result">valid true,invalid false</param>
        public static void ServerCheckFileName(string name, Action<bool> result)
        {
            // Checks prohibited characters only, with no byte limit and no server call, so result
            // is always called before the method returns.
            PropertyValidator validator = new PropertyValidator();
            validator.ValidateProhibitCharacters(name, DISABLETEXT, "colorResouce_fileName_error");
            if ((0 < validator.Count) && validator.ShowResult() == ValidationResult.Error)
            {
                result(false);
                return;
            }

            // Reached only when the early return did not fire, and the verdict again comes from
            // ShowResult.
            result(ValidationResult.Error != validator.ShowResult());
            return;
        }

        /// <summary>
        /// ClientCheckFileName
        /// </summary>
        /// <param name="name">name for client check file</param>
        /// <param name="result">valid true,invalid false</param>
        public static void ClientCheckFileName(string name, Action<bool> result)
        {
            // Same flow as IsValid but without the RESOURCE_NAME_MAX_LENGTH byte check, so long
            // names reach the server check.
            PropertyValidator validator = new PropertyValidator();
            validator.ValidateProhibitCharacters(name, DISABLETEXT, "colorResouce_fileName_error");
            if ((0 < validator.Count) && validator.ShowResult() == ValidationResult.Error)
            {
                result(false);
                return;
            }

            Encoding encoding = SystemConfiguration.Current.ServerEncoding;
            uint CodePage = 0;
            CodePage = (uint)encoding.CodePage;
            Logger.Debug("Check DBCS lead byte start");
            ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(
                CodePage,
                name,
                (checkResult, isDBCS, noSuport) =>
                {
                    if (checkResult == ServiceResult.OK)
                    {
                        if (noSuport == true)
                        {
                            validator.AddErrorString(
                                "jobRes_Resource_Regist_NoSuport_Error");
                            Logger.Error("Not supported by the controller");
                        }

                        Logger.Debug("Check DBCS lead byte success");
                    }
                    else
                    {
                        validator.AddErrorString(
                            "jobRes_Resource_Regist_Error");
                        Logger.Error("Check DBCS lead byte error");
                    }

                    result(ValidationResult.Error != validator.ShowResult());
                    return;
                });
        }

        /// <summary>
        /// IsValidForCopy
        /// </summary>
        /// <param name="name">name for copy</param>
        /// <param name="result">valid true,invalid false</param>
        public static void IsValidForCopy(string name, Action<bool> result)
        {
            // Same flow as IsValid, including the 48-byte limit; only the unsupported-name error
            // key differs.
            PropertyValidator validator = new PropertyValidator();

            validator.ValidateByteCount(
                name,
                RESOURCE_NAME_MAX_LENGTH,
                "calibViewResults_fileNameInput_error");

            validator.ValidateProhibitCharacters(name, DISABLETEXT, "colorResouce_fileName_error");
            if ((0 < validator.Count) && validator.ShowResult() == ValidationResult.Error)
            {
                result(false);
                return;
            }

            Encoding encoding = SystemConfiguration.Current.ServerEncoding;
            uint CodePage = 0;
            CodePage = (uint)encoding.CodePage;
            Logger.Debug("Check DBCS lead byte start");
            ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(
                CodePage,
                name,
                (checkResult, isDBCS, noSuport) =>
                {
                    if (checkResult == ServiceResult.OK)
                    {
                        if (noSuport == true)
                        {
                            // A copy-specific message replaces
                            // jobRes_Resource_Regist_NoSuport_Error, and the failure path still
                            // uses the shared registration error key.
                            validator.AddErrorString(
                                "Template_Name_NoSuport_Copy_Error");
                            Logger.Error("Not supported by the controller");
                        }

                        Logger.Debug("Check DBCS lead byte success");
                    }
                    else
                    {
                        validator.AddErrorString(
                            "jobRes_Resource_Regist_Error");
                        Logger.Error("Check DBCS lead byte error");
                    }

                    result(ValidationResult.Error != validator.ShowResult());
                    return;
                });
        }

        /// <summary>
        /// Add Double Quotes for special Name
        /// </summary>
        /// <param name="name">Value</param>
        /// <returns>Return Name After Add Double Quotes</returns>
        public static string SetDoubleQuotes(string name)
        {
            // Embedded quotes are not escaped: abc becomes "abc". A null name becomes a bare pair
            // of quotes, since string concatenation treats null as empty.
            return "\"" + name + "\"";
        }

        /// <summary>
        /// GetCurrentLocaleName
        /// </summary>
        /// <param name="dict">dict</param>
        /// <param name="orgName">orgName</param>
        /// <returns>current locale name</returns>
        public static string GetCurrentLocaleName(PropDict dict, string orgName)
        {
            // orgName is returned unchanged unless the locale-specific key exists and holds a
            // non-empty value.
            string currentLocaleDisplayName = orgName;
            // Only the exact locale "ja-JP" selects the Japanese key; every other locale uses the
            // English key.
            if ("ja-JP".Equals(AppSettings.Current.CurrentLocale))
            {
                // Contains is checked before Get, and an empty stored value counts as absent, so
                // it falls back to orgName.
                if (dict.Contains("DisplayNameJP") && !string.Empty.Equals(dict.Get<string>("DisplayNameJP")))
                {
                    currentLocaleDisplayName = dict.Get<string>("DisplayNameJP");
                }
            }
            else
            {
                if (dict.Contains("DisplayNameEN") && !string.Empty.Equals(dict.Get<string>("DisplayNameEN")))
                {
                    currentLocaleDisplayName = dict.Get<string>("DisplayNameEN");
                }
            }

            return currentLocaleDisplayName;
        }

        /// <summary>
        /// GetCurrentLocaleComment
        /// </summary>
        /// <param name="dict">dict</param>
        /// <param name="orgComment">orgComment</param>
        /// <returns>return current locale comment</returns>
        public static string GetCurrentLocaleComment(PropDict dict, string orgComment)
        {
            // Same selection rule as GetCurrentLocaleName, applied to the CommentJP and CommentEN
            // keys with orgComment as the fallback.
            string currentLocaleComment = orgComment;
            if ("ja-JP".Equals(AppSettings.Current.CurrentLocale))
            {
                if (dict.Contains("CommentJP") && !string.Empty.Equals(dict.Get<string>("CommentJP")))
                {
                    currentLocaleComment = dict.Get<string>("CommentJP");
                }
            }
            else
            {
                if (dict.Contains("CommentEN") && !string.Empty.Equals(dict.Get<string>("CommentEN")))
                {
                    currentLocaleComment = dict.Get<string>("CommentEN");
                }
            }

            return currentLocaleComment;
        }

        /// <summary>
        /// GetCurrentUnitCepValue
        /// </summary>
        /// <param name="val">val</param>
        /// <returns>returns current unit cep value</returns>
        public static string GetCurrentUnitCepValue(int val)
        {
            string displayVal;
            // The current unit is compared against the localized combo box strings for mm, inch
            // and pt.
            if (InternationalPreference.Current.CurrentUnit.Equals(ComboStrings.international_Unit_mm)) // unit:mm
            {
                // The 2 is the same digit count as CEP_DEC_2.
                displayVal = InternationalPreference.Current.ConvertCepToMm(val, (uint)2);//cep decimal digit is always 2
            }
            else if (InternationalPreference.Current.CurrentUnit.Equals(ComboStrings.international_Unit_inch)) // unit:inch
            {
                displayVal = InternationalPreference.Current.ConvertCepToInch(val, (uint)2);//cep decimal digit is always 2
            }
            else if (InternationalPreference.Current.CurrentUnit.Equals(ComboStrings.international_Unit_pt)) // unit:pt
            {
                displayVal = InternationalPreference.Current.ConvertCepToPt(val, (uint)2);//cep decimal digit is always 2
            }
            else
            {
                // Any unit that matches none of the three strings is shown in mm.
                displayVal = InternationalPreference.Current.ConvertCepToMm(val, (uint)2);//cep decimal digit is always 2
            }

            Logger.Debug("Current Unit Cep Value = {0}", displayVal);
            return displayVal;
        }

        /// <summary>
        /// Returned by CreateTrayList: the selectable trays plus the tray number to select first.
        /// </summary>
        public struct TrayListInfo
        {
            public System.Collections.ObjectModel.ObservableCollection<FeederTrayItemModel> TrayList;
            public uint SelectedTray;
        }
        /// <summary>
        /// Creation TrayList
        /// </summary>
        /// <param name="iotId">Iot ID</param>
        /// <returns>tray list and selected tray</returns>
        public static CmsCommonUtils.TrayListInfo CreateTrayList(uint iotId)
        {
            // Initialize the list of "tray".
            var info = new CmsCommonUtils.TrayListInfo();
            // A new collection is built on each call, so callers never share it.
            info.TrayList = new ObservableCollection<FeederTrayItemModel>();
            // Used as is when no device in DeviceInfo.Items has this iotId.
            FeederTrayListModel trayList = new FeederTrayListModel(iotId);
            foreach (var device in DeviceInfo.Items)
            {
                // The first device with a matching Id supplies the trays, and any later duplicates
                // are ignored.
                if (device.Id == iotId)
                {
                    trayList = device.FeederTrays;
                    break;
                }
            }

            foreach (FeederTrayItemModel horizontalTray in trayList)
            {
                // Horizontal and horizontal rear trays are left out; all other trays are kept in
                // their original order.
                if (CommonInfoEnum.COMM_TRAY.HORIZONTAL_TRAY != horizontalTray.SourceType
                    && CommonInfoEnum.COMM_TRAY.HORIZONTAL_REAR_TRAY != horizontalTray.SourceType)
                {
                    info.TrayList.Add(horizontalTray);
                }
            }

            // Set the first tray as default
            if (info.TrayList.Count > 0)
            {
                // The default comes from the selectable list, so it is always a tray in
                // TrayList.
                info.SelectedTray = info.TrayList[0].Number;
            }
            else
            {
                // With no selectable trays, tray number 1 is used.
                info.SelectedTray = 1;
            }

            // The struct is returned by value, but TrayList is a reference, so the caller gets
            // this same collection.
            return info;
        }

        public static void GetLocalDataModeList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            object obj;
            // The file is chosen only by the static CMSResourceType.
            if (FileAccessor.Exists(CMSResourceType))
            {
                FileAccessor.Load(CMSResourceType, out obj);
                // The as cast yields null if the stored object is not a PropArray, which then
                // takes the error path.
                PropArray localDataModeList = obj as PropArray;
                // Both the array and its item member must be non-null for the data to count as
                // loaded.
                if (localDataModeList != null && localDataModeList.item != null)
                {
                    callback(ResourceResult.OK, localDataModeList);
                }
                else
                {
                    // On failure the callback is not called directly; it runs with ReadError and
                    // null from the message's handler.
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                            Logger.Error("FileAccessor load failed. out list is null");
                            callback(ResourceResult.ReadError, null);
                        },
                        "printerDriverApplication_file_notFound_msg");
                }
            }
            else
            {
                // A missing file shows the same not-found message as a failed load, and only the
                // logged text tells them apart.
                AsyncMessage.ShowErrorMessage(
                    (sender, e) =>
                    {
                        Logger.Error("FileAccessor load failed. {0} not exist", CMSResourceType.ToString());
                        callback(ResourceResult.ReadError, null);
                    },
                    "printerDriverApplication_file_notFound_msg");
            }
        }
    }

}

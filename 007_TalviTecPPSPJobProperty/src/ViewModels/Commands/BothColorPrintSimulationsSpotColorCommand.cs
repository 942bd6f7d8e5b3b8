/*
 * Validates the two-color press simulation spot name typed in the job properties and, when it
 * passes, opens the spot color print simulation dialog. Execute clears the shared lists, then
 * CheckSpotName splits the text on commas and sends each segment through
 * CheckBeginOrEndIsEqualMark and CheckDoubleEqualMark, which calls CheckCMYKFormat once each for
 * C, M, Y and K on "==" segments. Each accepted segment adds one entry to each of the parallel
 * lists _originalList, _markList and _destinationList, and the dialog receives these lists with
 * the raw name. The first failed check stops parsing and shows a warning for its CHECK_RESULT
 * instead of opening the dialog. An empty name skips validation, and a value returned by the
 * dialog is written back to the model.
 */
using System;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.ResourceManager.Cms;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class BothColorPrintSimulationsSpotColorCommand : ICommand
    {
        #region Declaration

        /// <summary>
        /// for check value from text box 
        /// </summary>
        private enum CHECK_RESULT
        {
            /// <summary>
            /// Outcome of the spot-name checks; Execute maps each value other than OK to its own
            /// warning message key, and the first non-OK value ends validation.
            /// </summary>
            OK = 1,
            /// <summary>
            /// Text begins or ends with '=', e.g. "=A" or "A=", either for the whole text or for
            /// one comma segment.
            /// </summary>
            EQUALMARK_ERR = 2,
            /// <summary>
            /// A comma segment is empty, e.g. "A,,B" or "A,".
            /// </summary>
            COMMAMARK_ERR = 3,
            /// <summary>
            /// More than one assignment in a segment, e.g. "A=B=C", "A==C1==M2" or "A===C1".
            /// </summary>
            DOUBLEEQUALMARK_ERR = 4,
            /// <summary>
            /// The same left-side name appears twice across segments, e.g. "A,A=B".
            /// </summary>
            SAME_ERR = 5,
            /// <summary>
            /// The right side of "==" is not a valid CMYK spec: a channel above 100, a channel
            /// given twice, an unparsable number, or leftover text.
            /// </summary>
            CMYKEQUALMARK_ERR = 6
        }
        #endregion

        #region Const strings
        /// <summary>
        /// Anchored patterns used by CheckBeginOrEndIsEqualMark to catch a '=' as the first or last
        /// character.
        /// </summary>
        private const string BEGIN_EQUAL_MARK = "^=";
        private const string END_EQUAL_MARK = "=$";
        private const string EQUAL_MARK = "=";
        private const char EQUAL_MARK_CHAR = '=';
        private const string DOUBLE_EQUAL_MARK = "==";
        private const char COMMA_CHAR = ',';
        /// <summary>
        /// Channel patterns: one letter in either case followed by one or more digits, e.g. "C50"
        /// or "c5"; CheckCMYKFormat rejects a second match for the same channel.
        /// </summary>
        private const string C_MARK = "(C[0-9]+|c[0-9]+)";
        private const string M_MARK = "(M[0-9]+|m[0-9]+)";
        private const string Y_MARK = "(Y[0-9]+|y[0-9]+)";
        private const string K_MARK = "(K[0-9]+|k[0-9]+)";
        /// <summary>
        /// Upper bound for a channel value; anything above 100 gives CMYKEQUALMARK_ERR, while 100
        /// itself is not rejected by this bound.
        /// </summary>
        private const int CMYK_MAX = 100;
        #endregion

        #region Declaration3
        private JobPropsViewModel _model;
        private string _value = string.Empty;
        /// <summary>
        /// Segments of the last comma-split text, replaced by CheckCommaMark.
        /// </summary>
        private List<string> _tempValueList = new List<string>();
        /// <summary>
        /// Parallel lists with one entry per accepted segment at the same index: the left-side
        /// name, its destination text and its mark ("" for a plain name, "=" or "=="); they are
        /// handed to the dialog as built.
        /// </summary>
        private List<string> _originalList = new List<string>();
        private List<string> _destinationList = new List<string>();
        private List<string> _markList = new List<string>();
        #endregion

        #region Constructor
        public BothColorPrintSimulationsSpotColorCommand(JobPropsViewModel model)
        {
            _model = model;
        }

        #endregion

        #region ICommand Members
        /// <summary>
        /// Raises CanExecuteChanged so bound controls re-query CanExecute; this class raises the
        /// event only through this method.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler CanExecuteChanged;

        #endregion

        #region ICommand methods
        /// <summary>
        /// Enabled only when the unit is enabled and both TwoColorPressSimulation and
        /// TwoColorPressSimulationSpotPlate are true; the parameter is ignored.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            if (!_model.IsBothColorPrintSimulationsUnitEnabled)
            {
                return false;
            }
            return _model != null && _model.TwoColorPressSimulation && _model.TwoColorPressSimulationSpotPlate;
        }

        public void Execute(object parameter)
        {

            // New lists on every run, so entries from an earlier run, including one that stopped
            // at an error partway through, never reach the dialog.
            _tempValueList = new List<string>();
            _originalList = new List<string>();
            _destinationList = new List<string>();
            _markList = new List<string>();

            // A null or empty name skips validation and opens the dialog with empty lists.
            if (!string.IsNullOrEmpty(_model.TwoColorPressSimulationSpotSpotName))
            {
                switch (CheckSpotName(_model.TwoColorPressSimulationSpotSpotName))
                {
                    case CHECK_RESULT.OK:
                        {
                            OpenSpotColorPrintSimulationDialog(_model.IsLocalDataMode);
                        }
                        break;
                    // Each error shows a warning for its message key and returns without opening
                    // the dialog, so the typed name stays as it is.
                    case CHECK_RESULT.SAME_ERR:
                        AsyncMessage.ShowWarningMessage(null, 1, "BothColorPrintSimulationsSpotColor_Same_Err");
                        break;
                    case CHECK_RESULT.CMYKEQUALMARK_ERR:
                        AsyncMessage.ShowWarningMessage(null, 1, "BothColorPrintSimulationsSpotColor_CMYKEqualMark_Err");
                        break;
                    case CHECK_RESULT.COMMAMARK_ERR:
                        AsyncMessage.ShowWarningMessage(null, 1, "BothColorPrintSimulationsSpotColor_CommaMark_Err");
                        break;
                    case CHECK_RESULT.DOUBLEEQUALMARK_ERR:
                        AsyncMessage.ShowWarningMessage(null, 1, "BothColorPrintSimulationsSpotColor_DoubleEqualMark_Err");
                        break;
                    case CHECK_RESULT.EQUALMARK_ERR:
                        AsyncMessage.ShowWarningMessage(null, 1, "BothColorPrintSimulationsSpotColor_EqualMark_Err");
                        break;
                    default:
                        break;
                }
            }
            else
            {
                OpenSpotColorPrintSimulationDialog(_model.IsLocalDataMode);
            }
        }

        /// <summary>
        /// Open the spot color print simulation dialog.
        /// </summary>
        /// <param name="isLocalDataMode">true: Local Data</param>
        private void OpenSpotColorPrintSimulationDialog(bool isLocalDataMode)
        { 
            // The dialog gets the raw name together with the three parallel lists that
            // CheckSpotName built.
            var spotColorPrintSimulationDialog = new SpotColorPrintSimulationDialogFactory(_model.TwoColorPressSimulationSpotSpotName, _originalList, _destinationList, _markList, isLocalDataMode);
            spotColorPrintSimulationDialog.ShowDialog((str, res) =>
            {
                // A null result leaves the current name in place; otherwise the result is cast to
                // string and replaces the spot name, which is validated again the next time the
                // command runs.
                if (res != null)
                {
                    _model.TwoColorPressSimulationSpotSpotName = (String)res;
                }
            });
        }

       
        #endregion

        #region Private methods
        /// <summary>
        /// Validates the whole name and fills the parallel lists; e.g. "A,B=C,D==M20C50", once its
        /// channels pass, gives names A, B, D, marks "", "=", "==" and destinations "", "C",
        /// "C50M20".
        /// </summary>
        private CHECK_RESULT CheckSpotName(string spotName)
        {
            CHECK_RESULT checkResult = CHECK_RESULT.OK;
            // A leading or trailing '=' on the whole text fails before any splitting.
            checkResult = CheckBeginOrEndIsEqualMark(spotName);
            if (checkResult != CHECK_RESULT.OK)
            {
                return checkResult;
            }

            if (spotName.Contains(COMMA_CHAR))
            {
                // The model property is split rather than the spotName argument; Execute passes
                // that same property, so both hold the same text.
                checkResult = CheckCommaMark(_model.TwoColorPressSimulationSpotSpotName, ref _tempValueList);
                if (checkResult == CHECK_RESULT.OK)
                {
                    // Segments are checked in order and the first failure returns at once, so
                    // later segments are never added.
                    foreach (string tempValue in _tempValueList)
                    {
                        // Segments with '=' are checked again for a leading or trailing '=' and
                        // then parsed by CheckDoubleEqualMark, which adds them to the lists.
                        if (tempValue.Contains(EQUAL_MARK))
                        {
                            checkResult = CheckBeginOrEndIsEqualMark(tempValue);
                            if (checkResult != CHECK_RESULT.OK)
                            {
                                return checkResult;
                            }

                            checkResult = CheckDoubleEqualMark(tempValue);
                            if (checkResult != CHECK_RESULT.OK)
                            {
                                return checkResult;
                            }
                        }
                        else
                        {
                            // Plain names are compared by exact, case-sensitive match against
                            // every name gathered so far, including left sides of earlier
                            // assignments.
                            if (_originalList.Contains(tempValue))
                            {
                                return CHECK_RESULT.SAME_ERR;
                            }
                            _originalList.Add(tempValue);
                            _markList.Add(string.Empty);
                            _destinationList.Add(string.Empty);
                        }
                    }
                    return checkResult;
                }
                else
                {
                    return checkResult;
                }
            }
            else
            {
                // Without a comma the whole text is a single segment and is handled as in the loop
                // above.
                if (spotName.Contains(EQUAL_MARK))
                {
                    checkResult = CheckBeginOrEndIsEqualMark(spotName);
                    if (checkResult != CHECK_RESULT.OK)
                    {
                        return checkResult;
                    }
                    checkResult = CheckDoubleEqualMark(spotName);
                    if (checkResult != CHECK_RESULT.OK)
                    {
                        return checkResult;
                    }
                }
                else
                {
                    if (_originalList.Contains(spotName))
                    {
                        return CHECK_RESULT.SAME_ERR;
                    }
                    _originalList.Add(spotName);
                    _markList.Add(string.Empty);
                    _destinationList.Add(string.Empty);
                }
            }
            return CHECK_RESULT.OK;
        }

        /// <summary> 
        /// Check spot name	is start "=" or end "="
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private CHECK_RESULT CheckBeginOrEndIsEqualMark(string value)
        {
            // Regexes are built on each call; "A=" and "=A" fail, while "A=B" passes.
            Regex beginEqualMarkReg = new Regex(BEGIN_EQUAL_MARK);
            Regex endEqualMarkReg = new Regex(END_EQUAL_MARK);

            if (beginEqualMarkReg.IsMatch(value) || endEqualMarkReg.IsMatch(value))
            {
                return CHECK_RESULT.EQUALMARK_ERR;
            }
            return CHECK_RESULT.OK;
        }

        /// <summary> 
        /// Check that no comma-separated spot name is empty
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private CHECK_RESULT CheckCommaMark(string value, ref List<string> stringList)
        {
            // The split result replaces the caller's list; "A,B" gives ["A","B"], and
            // whitespace-only segments such as " " are not empty and pass.
            stringList = value.Split(COMMA_CHAR).ToList();

            bool commaMarkErrExistFlag = false;
            for (var i = 0; i < stringList.Count; i++)
            {
                // Any empty segment, from a leading, trailing or doubled comma, fails the whole
                // text.
                if (string.IsNullOrEmpty(stringList[i]))
                {
                    commaMarkErrExistFlag = true;
                    break;
                }
            }

            if (commaMarkErrExistFlag)
            {
                return CHECK_RESULT.COMMAMARK_ERR;
            }

            if (!string.IsNullOrEmpty(stringList[0]) && !string.IsNullOrEmpty(stringList[stringList.Count - 1]))
            {
                return CHECK_RESULT.OK;
            }
            else
            {
                return CHECK_RESULT.COMMAMARK_ERR;
            }
        }

        /// <summary> 
        /// 設定パネルに"=="記法が入力された場合、右辺用にCMYKを作る。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private CHECK_RESULT CheckDoubleEqualMark(string value)
        {
            // Handles one segment that contains '=' and appends one entry to each parallel list on
            // success; the "==" form turns the right side into a CMYK spec, while the single '='
            // form copies it unchanged.
            if (value.Contains(DOUBLE_EQUAL_MARK))
            {
                CHECK_RESULT returnValue = CHECK_RESULT.OK;
                string[] tempList = { DOUBLE_EQUAL_MARK };
                StringBuilder resultValue = new StringBuilder();
                string originalValue = string.Empty;

                // More than two pieces means "==" occurs twice, e.g. "A==C1==M2".
                if (value.Split(tempList, StringSplitOptions.None).Length > 2)
                {
                    return CHECK_RESULT.DOUBLEEQUALMARK_ERR;
                }

                foreach (string checkStr in value.Split(tempList, StringSplitOptions.None))
                {
                    // A '=' left in a piece means three or more equal signs in a row, e.g.
                    // "A===C1" splits into "A" and "=C1".
                    if (checkStr.Contains(EQUAL_MARK))
                    {
                        return CHECK_RESULT.DOUBLEEQUALMARK_ERR;
                    }
                }

                originalValue = value.Split(tempList, StringSplitOptions.None)[1];
                // Channels are checked in the fixed order C, M, Y, K, and each one removes its
                // match from originalValue and appends it to resultValue, so when all pass
                // "M20C50" yields "C50M20"; a missing channel is allowed.
                returnValue = CheckCMYKFormat(ref originalValue, C_MARK, JobPropertyStrings.WithSpecifiedPlates_C, ref resultValue);
                if (returnValue != CHECK_RESULT.OK)
                {
                    return returnValue;
                }
                returnValue = CheckCMYKFormat(ref originalValue, M_MARK, JobPropertyStrings.WithSpecifiedPlates_M, ref resultValue);
                if (returnValue != CHECK_RESULT.OK)
                {
                    return returnValue;
                }
                returnValue = CheckCMYKFormat(ref originalValue, Y_MARK, JobPropertyStrings.WithSpecifiedPlates_Y, ref resultValue);
                if (returnValue != CHECK_RESULT.OK)
                {
                    return returnValue;
                }
                returnValue = CheckCMYKFormat(ref originalValue, K_MARK, JobPropertyStrings.WithSpecifiedPlates_K, ref resultValue);
                if (returnValue != CHECK_RESULT.OK)
                {
                    return returnValue;
                }
                // Anything besides whitespace left after removing the four channels is rejected,
                // e.g. "C50X" leaves "X"; a remainder of only whitespace passes.
                if (!string.IsNullOrEmpty(originalValue.Trim()))
                {
                    return CHECK_RESULT.CMYKEQUALMARK_ERR;
                }

                // The duplicate check runs only after the CMYK spec is valid, so a bad spec
                // reports CMYKEQUALMARK_ERR even when the name is also a duplicate.
                if (_originalList.Contains(value.Split(tempList, StringSplitOptions.None)[0]))
                {
                    return CHECK_RESULT.SAME_ERR;
                }
                _originalList.Add(value.Split(tempList, StringSplitOptions.None)[0]);
                _markList.Add(DOUBLE_EQUAL_MARK);
                _destinationList.Add(resultValue.ToString());

                return CHECK_RESULT.OK;
            }
            else
            {
                // Single '=' form: "A=B=C" splits into three pieces and fails, while "A=B" stores
                // A, "=" and B.
                if (value.Split(EQUAL_MARK_CHAR).Length > 2)
                {
                    return CHECK_RESULT.DOUBLEEQUALMARK_ERR;
                }

                if (_originalList.Contains(value.Split(EQUAL_MARK_CHAR)[0]))
                {
                    return CHECK_RESULT.SAME_ERR;
                }
                _originalList.Add(value.Split(EQUAL_MARK_CHAR)[0]);
                _markList.Add(EQUAL_MARK);
                _destinationList.Add(value.Split(EQUAL_MARK_CHAR)[1]);
                return CHECK_RESULT.OK;
            }
        }

        /// <summary> 
        /// CMYK format check
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private CHECK_RESULT CheckCMYKFormat(ref string value, string rule, string colorType, ref StringBuilder resultValue)
        {
            // Zero matches returns OK and leaves both strings untouched; two or more matches, e.g.
            // "C10c20", fail.
            Regex reg = new Regex(rule);
            var matchValue = reg.Matches(value);

            if (matchValue.Count == 0)//It doesn't match to rule
            {
                return CHECK_RESULT.OK;
            }
            else if (matchValue.Count == 1)//It match to rule
            {
                try
                {
                    // The colorType text is removed from the upper-cased match and the rest is
                    // parsed as an int; a value over CMYK_MAX fails, and any parse failure, such
                    // as digits too long for an int, lands in the catch and also fails.
                    if (int.Parse(matchValue[0].Value.ToUpper().Replace(colorType, string.Empty)) > CMYK_MAX)
                    {
                        return CHECK_RESULT.CMYKEQUALMARK_ERR;
                    }
                    resultValue.Append(matchValue[0].Value);
                    // Removing the match lets CheckDoubleEqualMark detect leftover text once all
                    // four channels are done.
                    value = value.Replace(matchValue[0].Value, string.Empty);
                    return CHECK_RESULT.OK;
                }
                catch
                {
                    return CHECK_RESULT.CMYKEQUALMARK_ERR;
                }
            }
            else //Exception error
            {
                return CHECK_RESULT.CMYKEQUALMARK_ERR;
            }
        }
        #endregion
    }
}

/*
 * Checks and edits a two-color press simulation spot name for one plate, C, M, Y or K, chosen by
 * matching the title text. CanExecute reads the plate flags from the view model given at
 * construction. Execute works on the JobPropsViewModel passed as the parameter: it checks that
 * plate's spot name and, only if the check passes, opens a dialog seeded with the normalized
 * value, then writes the dialog's result back to the same property. The checker leaves its result
 * in the _value and _tempValue fields, so a check must run just before the dialog factory reads
 * _value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using Telerik.Windows.Controls;
using System.Text.RegularExpressions;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class TwoColorPrintSimulationCommand : ICommand
    {
        private const string EQUAL = "=";
        private const string EQUAL_MARK = "^=";
        /// <summary>
        /// Each plate pattern matches one letter, upper or lower case, followed by digits, such as
        /// C50 or m5.
        /// </summary>
        private const string C_MARK = "(C[0-9]+|c[0-9]+)";
        private const string M_MARK = "(M[0-9]+|m[0-9]+)";
        private const string Y_MARK = "(Y[0-9]+|y[0-9]+)";
        private const string K_MARK = "(K[0-9]+|k[0-9]+)";
        /// <summary>
        /// CUT_OFF separates the parts of the normalized value, and the match helpers also return
        /// it to mark a rejected match.
        /// </summary>
        private const string CUT_OFF = "|";
        private const string ZERO = "0";
        private const int CMYK_MAX = 100;
        /// <summary>
        /// Created anew for each name that starts with "="; it holds the normalized value until
        /// every plate part has passed.
        /// </summary>
        private StringBuilder _tempValue;
        private string _title = string.Empty;
        /// <summary>
        /// Holds the result of the last CheckCMYKSimulationName call, which Execute hands to the
        /// dialog factory.
        /// </summary>
        private string _value = string.Empty;
        private JobPropsViewModel _vm;

        /// <summary>
        /// With an empty title and a null view model, CanExecute always returns false.
        /// </summary>
        public TwoColorPrintSimulationCommand()
            : this(string.Empty, null)
        {
        }

        public TwoColorPrintSimulationCommand(string title, JobPropsViewModel vm)
        {
            this._title = title;
            this._vm = vm;
        }

        #region ICommand Members

        public void RaiseCanExecuteChanged()
        {
            // Copying the delegate first keeps a handler removed after the null test from being
            // invoked as null.
            EventHandler handler = this.CanExecuteChanged;
            if (handler != null) 
            {
                handler(this, EventArgs.Empty);
            }
        }

        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter)
        {
            // Any title other than the C, M and Y texts is treated as the K plate, here and in
            // Execute.
            if (JobPropertyStrings.WithSpecifiedPlates_C.Equals(this._title))
            {
                return this._vm != null && this._vm.TwoColorPressSimulation && this._vm.TwoColorPressSimulationCPlate;
            }
            else if (JobPropertyStrings.WithSpecifiedPlates_M.Equals(this._title))
            {
                return this._vm != null && this._vm.TwoColorPressSimulation && this._vm.TwoColorPressSimulationMPlate;
            }
            else if (JobPropertyStrings.WithSpecifiedPlates_Y.Equals(this._title))
            {
                return this._vm != null && this._vm.TwoColorPressSimulation && this._vm.TwoColorPressSimulationYPlate;
            }

            return this._vm != null && this._vm.TwoColorPressSimulation && this._vm.TwoColorPressSimulationKPlate;
        }

        public void Execute(object parameter)
        {
            // A null parameter does nothing; any other parameter must be a JobPropsViewModel or
            // the casts throw.
            if (parameter != null)
            {
                bool checkResult = false;
                if (JobPropertyStrings.WithSpecifiedPlates_C.Equals(this._title))
                {
                    checkResult = CheckCMYKSimulationName(((JobPropsViewModel)parameter).TwoColorPressSimulationCSpotName);
                }
                else if (JobPropertyStrings.WithSpecifiedPlates_M.Equals(this._title))
                {
                    checkResult = CheckCMYKSimulationName(((JobPropsViewModel)parameter).TwoColorPressSimulationMSpotName);
                }
                else if (JobPropertyStrings.WithSpecifiedPlates_Y.Equals(this._title))
                {
                    checkResult = CheckCMYKSimulationName(((JobPropsViewModel)parameter).TwoColorPressSimulationYSpotName);
                }
                else
                {
                    checkResult = CheckCMYKSimulationName(((JobPropsViewModel)parameter).TwoColorPressSimulationKSpotName);
                }

                bool localDataMode = ((JobPropsViewModel)parameter).IsLocalDataMode;

                // On failure no dialog opens, and a warning with the TwoColorPrintSimulation_Error
                // key is shown instead.
                if (checkResult)
                {
                    TwoColorPrintSimulationDialogFactory twoCPSFactory = new TwoColorPrintSimulationDialogFactory(this._title, this._value, localDataMode);
                    twoCPSFactory.ShowDialog((str, res) =>
                    {
                        // A null result leaves the spot name unchanged; otherwise the result must
                        // be a string.
                        if (res != null)
                        {
                            if (JobPropertyStrings.WithSpecifiedPlates_C.Equals(this._title))
                            {
                                ((JobPropsViewModel)parameter).TwoColorPressSimulationCSpotName = (string)res;
                            }
                            else if (JobPropertyStrings.WithSpecifiedPlates_M.Equals(this._title))
                            {
                                ((JobPropsViewModel)parameter).TwoColorPressSimulationMSpotName = (string)res;
                            }
                            else if (JobPropertyStrings.WithSpecifiedPlates_Y.Equals(this._title))
                            {
                                ((JobPropsViewModel)parameter).TwoColorPressSimulationYSpotName = (string)res;
                            }
                            else
                            {
                                ((JobPropsViewModel)parameter).TwoColorPressSimulationKSpotName = (string)res;
                            }
                        }
                    });
                }
                else
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "TwoColorPrintSimulation_Error");
                }
            }
        }

        /// <summary>
        /// Used with EQUAL_MARK: returns "=" and strips it when the name starts with "=" and holds
        /// no other "=". It returns empty when there is no leading "=", and CUT_OFF when another
        /// "=" follows.
        /// </summary>
        private string AdjustCMYKSimulationName(ref string simulationName, string rule)
        {            
            Regex regex = new Regex(rule);
            MatchCollection matches = regex.Matches(simulationName);

            if (matches.Count == 0)
            {
                return string.Empty;
            }
            else if (matches.Count == 1 && (!simulationName.Remove(0, 1).Contains(EQUAL)))
            {
                simulationName = simulationName.Replace(matches[0].Value, string.Empty);
                return matches[0].Value;
            }
            else
            {
                return CUT_OFF;
            }
        }

        /// <summary>
        /// Empty or null names are accepted as they are, and a lone "=" is rejected. A name without
        /// a leading "=" is accepted unchanged with no plate check. Otherwise each plate may appear
        /// at most once and must not exceed CMYK_MAX, and nothing but whitespace may remain.
        /// </summary>
        private bool CheckCMYKSimulationName(string simulationName)
        {
            if (string.IsNullOrEmpty(simulationName))
            {
                this._value = simulationName;
                return true;
            }

            if (EQUAL.Equals(simulationName))
            {
                return false;
            }

            string temp = string.Empty;          

            temp = AdjustCMYKSimulationName(ref simulationName, EQUAL_MARK);
            if (string.IsNullOrEmpty(temp))
            {
                this._value = simulationName;
                return true;
            }
            else
            {
                // The prefix is normally "=|". When it is CUT_OFF instead, the remaining equals
                // signs are never removed, so the leftover check rejects the name.
                this._tempValue = new StringBuilder();                
                this._tempValue.Append(temp);
                this._tempValue.Append(CUT_OFF);                
            }

            temp = CheckCMYKSimulationName(ref simulationName, C_MARK);
            if (SetFinalValue(temp, JobPropertyStrings.WithSpecifiedPlates_C))
            {
                temp = CheckCMYKSimulationName(ref simulationName, M_MARK);
                if (SetFinalValue(temp, JobPropertyStrings.WithSpecifiedPlates_M))
                {
                    temp = CheckCMYKSimulationName(ref simulationName, Y_MARK);
                    if (SetFinalValue(temp, JobPropertyStrings.WithSpecifiedPlates_Y))
                    {
                        temp = CheckCMYKSimulationName(ref simulationName, K_MARK);
                        if (SetFinalValue(temp, JobPropertyStrings.WithSpecifiedPlates_K))
                        {
                            // Any text left over after removing every plate part, such as "X" in
                            // "=C50X", rejects the name.
                            if (simulationName.Trim().Length != 0)
                            {
                                return false;
                            }

                            // E.g. "=C50 M20", assuming each match parses in SetFinalValue: the
                            // prefix gives "=|", C adds "C50|" and M adds "M20|". The missing Y
                            // and K plates each add their plate text plus "0|", and the leftover "
                            // " trims to empty.
                            this._value = this._tempValue.ToString();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }                    
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the single match of rule and removes its text from the name. It returns empty
        /// when nothing matches and CUT_OFF when the plate appears twice, as in "C10C20".
        /// </summary>
        private string CheckCMYKSimulationName(ref string simulationName, string rule)
        {
            Regex regex = new Regex(rule);
            MatchCollection matches = regex.Matches(simulationName);

            if (matches.Count == 0)
            {
                return string.Empty;
            }
            else if (matches.Count == 1)
            {
                simulationName = simulationName.Replace(matches[0].Value, string.Empty);
                return matches[0].Value;
            }
            else
            {
                return CUT_OFF;
            }
        }

        /// <summary>
        /// An absent plate is written as colorType followed by "0". A match is upper-cased, has the
        /// colorType text removed and is parsed, so "C101" is rejected as over CMYK_MAX.
        /// </summary>
        private bool SetFinalValue(string temp, string colorType)
        {
            if (string.IsNullOrEmpty(temp))
            {
                this._tempValue.Append(colorType);
                this._tempValue.Append(ZERO);
                this._tempValue.Append(CUT_OFF);
                return true;
            }
            else if (CUT_OFF.Equals(temp))
            {
                return false;
            }
            else
            {
                try
                {
                    // The catch turns a remainder that is not a plain integer, or is too large for
                    // int, into a rejection.
                    if (int.Parse(temp.ToUpper().Replace(colorType, string.Empty)) > CMYK_MAX)
                    {
                        return false;
                    }

                    this._tempValue.Append(temp);
                    this._tempValue.Append(CUT_OFF);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        #endregion
    }
}

/*
 * Opens a pagination settings dialog for the job property view model and writes the user's choices
 * back into its model. CanExecute enables the command only when the view model enables the
 * pagination unit and its PaginationMode text parses to 1 or 2. Execute branches on the same
 * parsed mode. Mode 1 edits a single pagination template string through PaginationFactory. Mode 2
 * copies sixteen pagination fields into a PropDict, shows a touch or standard dialog depending on
 * the configured pointing device, and copies back whichever keys the dialog returns. Exceptions
 * raised while Execute runs are logged at debug level and not rethrown.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.Pagination;
using System;
using System.Collections.Generic;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Reads and writes pagination state only through the inherited _viewModel field, plus the
    /// global pointing device setting in mode 2.
    /// </summary>
    public class PaginationSettingCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Hands the view model to ActiveCommandBase; nothing else is initialised here.
        /// </summary>
        public PaginationSettingCommand(JobPropsViewModel viewModel)
 :  base(viewModel)
        {
        }

        #region ICommand

        public override bool CanExecute(object parameter)
        {
            // A disabled pagination unit turns the command off whatever the mode is, and the mode
            // string is then not parsed at all.
            if (!this._viewModel.IsPaginationUnitEnabled)
            {
                return false;
            }

            // int.Parse throws on null or non-numeric text, and nothing in CanExecute catches it,
            // so a mode such as "abc" surfaces as an exception rather than false.
            switch (int.Parse(this._viewModel.PaginationMode))
            {
                // Only modes 1 and 2 have a dialog in Execute, so only they enable the command.
                case 1:
                case 2:
                    return true;
            }
            // Any other parsed value, such as 0 or 3, disables the command.
            return false;
        }

        public override void Execute(object parameter)
        {
            // The try covers both the mode parse and the dialog setup, so a bad mode string here
            // is logged instead of thrown.
            try
            {
                // The mode is parsed again rather than reused from CanExecute, so it reflects the
                // value at the moment Execute runs; modes other than 1 and 2 do nothing.
                switch (int.Parse(this._viewModel.PaginationMode))
                {
                    // Mode 1 edits only PaginationTemplate, passing the current value to
                    // ShowDialog as its last argument.
                    case 1:
                        {
                            PaginationFactory factory = new PaginationFactory(true);
                            // Both setters run before ShowDialog so the factory has the job's
                            // resource set name and local data mode when the dialog is built.
                            factory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
                            factory.SetJobPropIsLocalDataMode(this._viewModel.Model.IsLocalDataMode);
                            // The callback's result argument is ignored; only the returned list
                            // decides the outcome.
                            factory.ShowDialog(
                                (result, list) =>
                                {
                                    // A null list leaves the template as it was.
                                    if (list == null) return;
                                    List<string> paginList = (List<string>)list;
                                    // Only a two-element list is accepted and its second entry
                                    // becomes the template; e.g. ["A","B"] sets the template to
                                    // "B", while a list of one or three items changes nothing.
                                    if (paginList.Count == 2) { this._viewModel.Model.PaginationTemplate = paginList[1]; }
                                },
                                this._viewModel.Model.PaginationTemplate);
                        }
                        break;
                    case 2:
                        {
                            // The model is captured in a local, so the callbacks below write to
                            // the model instance that was current when Execute started.
                            var model = this._viewModel.Model;

                            // Key names must match the ones read back in the callbacks; the
                            // dictionary spells "PaginationBackGround" and
                            // "PaginationBackGroundColor" with a capital G even though the model
                            // properties do not.
                            PropDict propDict = new PropDict();
                            propDict.Add("Name", model.Name);
                            propDict.Add("PaginationStartPage", model.PaginationStartPage);
                            propDict.Add("PaginationEndPage", model.PaginationEndPage);
                            propDict.Add("PaginationStartNumber", model.PaginationStartNumber);
                            propDict.Add("PaginationTotalPagePrint", model.PaginationTotalPagePrint);
                            propDict.Add("PaginationPreString", model.PaginationPreString);
                            propDict.Add("PaginationPostString", model.PaginationPostString);
                            propDict.Add("PaginationFontName", model.PaginationFontName);
                            propDict.Add("PaginationFontSize", model.PaginationFontSize);
                            propDict.Add("PaginationFontColor", model.PaginationFontColor);
                            propDict.Add("PaginationBackGround", model.PaginationBackground);
                            propDict.Add("PaginationBackGroundColor", model.PaginationBackgroundColor);
                            propDict.Add("PaginationFrontPosition", model.PaginationFrontPosition);
                            propDict.Add("PaginationBackPosition", model.PaginationBackPosition);
                            propDict.Add("PaginationDistanceX", model.PaginationDistanceX);
                            propDict.Add("PaginationDistanceY", model.PaginationDistanceY);

                            // DialogFactoryを作成する（Toolkit依存）
                            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                            {
                                // Touch devices get the touch view; every other pointing device
                                // type gets the standard view, with identical copy-back logic.
                                var factory = new PaginationTouchJobPropSettingFactory(propDict);
                                ((DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropTouchJobPropView>)factory).ShowDialog((result, dict) =>
                                {
                                    // A null dictionary leaves the model unchanged.
                                    if (dict == null) return;
                                    var newDict = (PropDict)dict;
                                    // Each key is applied only if the returned dictionary contains
                                    // it, so a subset leaves the other fields as they were; Get
                                    // reads each key with the property's type: int for pages,
                                    // start number and distances, bool for total page print,
                                    // string for name, strings and font name, uint for font size,
                                    // colours, background and positions.
                                    if (newDict.Contains("Name")) { model.Name = newDict.Get<string>("Name"); }
                                    if (newDict.Contains("PaginationStartPage")) { model.PaginationStartPage = newDict.Get<int>("PaginationStartPage"); }
                                    if (newDict.Contains("PaginationEndPage")) { model.PaginationEndPage = newDict.Get<int>("PaginationEndPage"); }
                                    if (newDict.Contains("PaginationStartNumber")) { model.PaginationStartNumber = newDict.Get<int>("PaginationStartNumber"); }
                                    if (newDict.Contains("PaginationTotalPagePrint")) { model.PaginationTotalPagePrint = newDict.Get<bool>("PaginationTotalPagePrint"); }
                                    if (newDict.Contains("PaginationPreString")) { model.PaginationPreString = newDict.Get<string>("PaginationPreString"); }
                                    if (newDict.Contains("PaginationPostString")) { model.PaginationPostString = newDict.Get<string>("PaginationPostString"); }
                                    if (newDict.Contains("PaginationFontName")) { model.PaginationFontName = newDict.Get<string>("PaginationFontName"); }
                                    if (newDict.Contains("PaginationFontSize")) { model.PaginationFontSize = newDict.Get<uint>("PaginationFontSize"); }
                                    if (newDict.Contains("PaginationFontColor")) { model.PaginationFontColor = newDict.Get<uint>("PaginationFontColor"); }
                                    if (newDict.Contains("PaginationBackGround")) { model.PaginationBackground = newDict.Get<uint>("PaginationBackGround"); }
                                    if (newDict.Contains("PaginationBackGroundColor")) { model.PaginationBackgroundColor = newDict.Get<uint>("PaginationBackGroundColor"); }
                                    if (newDict.Contains("PaginationFrontPosition")) { model.PaginationFrontPosition = newDict.Get<uint>("PaginationFrontPosition"); }
                                    if (newDict.Contains("PaginationBackPosition")) { model.PaginationBackPosition = newDict.Get<uint>("PaginationBackPosition"); }
                                    if (newDict.Contains("PaginationDistanceX")) { model.PaginationDistanceX = newDict.Get<int>("PaginationDistanceX"); }
                                    if (newDict.Contains("PaginationDistanceY")) { model.PaginationDistanceY = newDict.Get<int>("PaginationDistanceY"); }
                                });
                            }
                            else
                            {
                                // Same key set and copy-back as the touch branch; adding or
                                // renaming a key means changing propDict and both callbacks
                                // together.
                                var factory = new PaginationSettingFactory(propDict);
                                ((DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropView>)factory).ShowDialog((result, dict) =>
                                {
                                    if (dict == null) return;
                                    var newDict = (PropDict)dict;
                                    if (newDict.Contains("Name")) { model.Name = newDict.Get<string>("Name"); }
                                    if (newDict.Contains("PaginationStartPage")) { model.PaginationStartPage = newDict.Get<int>("PaginationStartPage"); }
                                    if (newDict.Contains("PaginationEndPage")) { model.PaginationEndPage = newDict.Get<int>("PaginationEndPage"); }
                                    if (newDict.Contains("PaginationStartNumber")) { model.PaginationStartNumber = newDict.Get<int>("PaginationStartNumber"); }
                                    if (newDict.Contains("PaginationTotalPagePrint")) { model.PaginationTotalPagePrint = newDict.Get<bool>("PaginationTotalPagePrint"); }
                                    if (newDict.Contains("PaginationPreString")) { model.PaginationPreString = newDict.Get<string>("PaginationPreString"); }
                                    if (newDict.Contains("PaginationPostString")) { model.PaginationPostString = newDict.Get<string>("PaginationPostString"); }
                                    if (newDict.Contains("PaginationFontName")) { model.PaginationFontName = newDict.Get<string>("PaginationFontName"); }
                                    if (newDict.Contains("PaginationFontSize")) { model.PaginationFontSize = newDict.Get<uint>("PaginationFontSize"); }
                                    if (newDict.Contains("PaginationFontColor")) { model.PaginationFontColor = newDict.Get<uint>("PaginationFontColor"); }
                                    if (newDict.Contains("PaginationBackGround")) { model.PaginationBackground = newDict.Get<uint>("PaginationBackGround"); }
                                    if (newDict.Contains("PaginationBackGroundColor")) { model.PaginationBackgroundColor = newDict.Get<uint>("PaginationBackGroundColor"); }
                                    if (newDict.Contains("PaginationFrontPosition")) { model.PaginationFrontPosition = newDict.Get<uint>("PaginationFrontPosition"); }
                                    if (newDict.Contains("PaginationBackPosition")) { model.PaginationBackPosition = newDict.Get<uint>("PaginationBackPosition"); }
                                    if (newDict.Contains("PaginationDistanceX")) { model.PaginationDistanceX = newDict.Get<int>("PaginationDistanceX"); }
                                    if (newDict.Contains("PaginationDistanceY")) { model.PaginationDistanceY = newDict.Get<int>("PaginationDistanceY"); }
                                });
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Only the stack trace is logged, at debug level; fields already written before
                // the failure keep their new values and the command returns normally.
                TalviTec.PPSP.Foundation.Logger.Debug(e.StackTrace);
            }
            return;
        }
        #endregion ICommand
    }
}

/*
 * Opens the pagination dialog that matches the job's pagination mode string and writes the user's
 * choice back into the job property model. Mode 1 picks a pagination template by name. Mode 2
 * copies sixteen values, the name and fifteen pagination settings, from the model into a PropDict,
 * then shows a touch or standard dialog depending on the pointing device. It copies any returned
 * keys back into the model. Mode 0 and any other number do nothing, matching CanExecute.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job;
using System.Linq;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Pagination;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands {
    /// <summary>
    /// Command for Layout Pagination Setting
    /// </summary>
    public class LayoutPaginationSettingCommand : ActiveCommandBase<JobPropsViewModel> {

        /// <summary>
        /// Constructor
        /// </summary>
        public LayoutPaginationSettingCommand(JobPropsViewModel viewModel)
            : base(viewModel) {
        }

        /// <summary>
        /// Execute decide
        /// </summary>
        public override bool CanExecute(object parameter) {
            // Disabled when the unit is disabled; otherwise only modes 1 and 2 enable the command,
            // so 0 or any other integer, such as 3, returns false. int.Parse throws on a null or
            // non-integer mode string.
            if (!_viewModel.IsLayoutPaginationUnitEnabled)
                return false;

            switch (int.Parse(_viewModel.ImpositionPaginationMode)) {
                case 0:
                    return false;
                case 1:
                case 2:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Execute
        /// </summary>
        public override void Execute(object parameter) {
            try {
                // The mode is parsed again here, so it reflects the value at execution time rather
                // than when CanExecute last ran.
                switch (int.Parse(_viewModel.ImpositionPaginationMode)) {
                    case 0:
                        break;
                    case 1: {
                            var factory = new PaginationFactory(true);
                            // The factory is given the job's resource set name and local-data mode
                            // before the dialog opens.
                            factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                            factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                            // The current template name is passed to the dialog. The callback
                            // ignores a null result and otherwise casts it to List<string>. Only a
                            // list of exactly two entries is used, and its second entry becomes
                            // the template: a list of "A" and "B" sets the template to "B", while
                            // lists of one or three entries change nothing.
                            factory.ShowDialog((result, list) => {
                                if (list == null) return;
                                var lists = (List<string>)list;
                                if (lists.Count == 2) {
                                    _viewModel.Model.ImpositionPaginationTemplate = lists[1];
                                }
                            }, _viewModel.Model.ImpositionPaginationTemplate);
                            break;
                        }
                    case 2: {
                            // A local alias of _viewModel.Model, captured by both callbacks so
                            // they write into the same model instance.
                            var model = _viewModel.Model;

                            // Keys drop the Imposition prefix of the model properties.
                            // PaginationBackGround and PaginationBackGroundColor use a capital G,
                            // unlike the model properties, and the read-back uses the same
                            // spellings.
                            var props = new PropDict();

                            props.Add("Name", model.Name);
                            props.Add("PaginationStartPage", model.ImpositionPaginationStartPage);
                            props.Add("PaginationEndPage", model.ImpositionPaginationEndPage);
                            props.Add("PaginationStartNumber", model.ImpositionPaginationStartNumber);
                            props.Add("PaginationTotalPagePrint", model.ImpositionPaginationTotalPagePrint);
                            props.Add("PaginationPreString", model.ImpositionPaginationPreString);
                            props.Add("PaginationPostString", model.ImpositionPaginationPostString);
                            props.Add("PaginationFontName", model.ImpositionPaginationFontName);
                            props.Add("PaginationFontSize", model.ImpositionPaginationFontSize);
                            props.Add("PaginationFontColor", model.ImpositionPaginationFontColor);
                            props.Add("PaginationBackGround", model.ImpositionPaginationBackground);
                            props.Add("PaginationBackGroundColor", model.ImpositionPaginationBackgroundColor);
                            props.Add("PaginationFrontPosition", model.ImpositionPaginationFrontPosition);
                            props.Add("PaginationBackPosition", model.ImpositionPaginationBackPosition);
                            props.Add("PaginationDistanceX", model.ImpositionPaginationDistanceX);
                            props.Add("PaginationDistanceY", model.ImpositionPaginationDistanceY);

                            // Both factories receive the same dictionary, and their callbacks
                            // apply the result identically, so any change to the key set or value
                            // types must be made in both.
                            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch) {
                                var factory = new PaginationTouchJobPropSettingFactory(props);
                                factory.ShowDialog((result, dict) => {
                                    // A null result writes nothing back. Each key is applied only
                                    // if present, so a missing key leaves that model value as it
                                    // was. Get uses each property's type: int for pages, start
                                    // number and distances, bool for total page print, string for
                                    // name and texts, and uint for font size, colors, background
                                    // and positions.
                                    if (dict == null) return;
                                    var _d = (PropDict)dict;
                                    if (_d.Contains("Name")) model.Name = _d.Get<string>("Name");
                                    if (_d.Contains("PaginationStartPage")) model.ImpositionPaginationStartPage = _d.Get<int>("PaginationStartPage");
                                    if (_d.Contains("PaginationEndPage")) model.ImpositionPaginationEndPage = _d.Get<int>("PaginationEndPage");
                                    if (_d.Contains("PaginationStartNumber")) model.ImpositionPaginationStartNumber = _d.Get<int>("PaginationStartNumber");
                                    if (_d.Contains("PaginationTotalPagePrint")) model.ImpositionPaginationTotalPagePrint = _d.Get<bool>("PaginationTotalPagePrint");
                                    if (_d.Contains("PaginationPreString")) model.ImpositionPaginationPreString = _d.Get<string>("PaginationPreString");
                                    if (_d.Contains("PaginationPostString")) model.ImpositionPaginationPostString = _d.Get<string>("PaginationPostString");
                                    if (_d.Contains("PaginationFontName")) model.ImpositionPaginationFontName = _d.Get<string>("PaginationFontName");
                                    if (_d.Contains("PaginationFontSize")) model.ImpositionPaginationFontSize = _d.Get<uint>("PaginationFontSize");
                                    if (_d.Contains("PaginationFontColor")) model.ImpositionPaginationFontColor = _d.Get<uint>("PaginationFontColor");
                                    if (_d.Contains("PaginationBackGround")) model.ImpositionPaginationBackground = _d.Get<uint>("PaginationBackGround");
                                    if (_d.Contains("PaginationBackGroundColor")) model.ImpositionPaginationBackgroundColor = _d.Get<uint>("PaginationBackGroundColor");
                                    if (_d.Contains("PaginationFrontPosition")) model.ImpositionPaginationFrontPosition = _d.Get<uint>("PaginationFrontPosition");
                                    if (_d.Contains("PaginationBackPosition")) model.ImpositionPaginationBackPosition = _d.Get<uint>("PaginationBackPosition");
                                    if (_d.Contains("PaginationDistanceX")) model.ImpositionPaginationDistanceX = _d.Get<int>("PaginationDistanceX");
                                    if (_d.Contains("PaginationDistanceY")) model.ImpositionPaginationDistanceY = _d.Get<int>("PaginationDistanceY");
                                });
                            }
                            else {
                                var factory = new PaginationSettingFactory(props);
                                factory.ShowDialog((result, dict) => {
                                    // Same write-back as the touch callback: a null result changes
                                    // nothing and absent keys keep their current model values.
                                    if (dict == null) return;
                                    var _d = (PropDict)dict;
                                    if (_d.Contains("Name")) model.Name = _d.Get<string>("Name");
                                    if (_d.Contains("PaginationStartPage")) model.ImpositionPaginationStartPage = _d.Get<int>("PaginationStartPage");
                                    if (_d.Contains("PaginationEndPage")) model.ImpositionPaginationEndPage = _d.Get<int>("PaginationEndPage");
                                    if (_d.Contains("PaginationStartNumber")) model.ImpositionPaginationStartNumber = _d.Get<int>("PaginationStartNumber");
                                    if (_d.Contains("PaginationTotalPagePrint")) model.ImpositionPaginationTotalPagePrint = _d.Get<bool>("PaginationTotalPagePrint");
                                    if (_d.Contains("PaginationPreString")) model.ImpositionPaginationPreString = _d.Get<string>("PaginationPreString");
                                    if (_d.Contains("PaginationPostString")) model.ImpositionPaginationPostString = _d.Get<string>("PaginationPostString");
                                    if (_d.Contains("PaginationFontName")) model.ImpositionPaginationFontName = _d.Get<string>("PaginationFontName");
                                    if (_d.Contains("PaginationFontSize")) model.ImpositionPaginationFontSize = _d.Get<uint>("PaginationFontSize");
                                    if (_d.Contains("PaginationFontColor")) model.ImpositionPaginationFontColor = _d.Get<uint>("PaginationFontColor");
                                    if (_d.Contains("PaginationBackGround")) model.ImpositionPaginationBackground = _d.Get<uint>("PaginationBackGround");
                                    if (_d.Contains("PaginationBackGroundColor")) model.ImpositionPaginationBackgroundColor = _d.Get<uint>("PaginationBackGroundColor");
                                    if (_d.Contains("PaginationFrontPosition")) model.ImpositionPaginationFrontPosition = _d.Get<uint>("PaginationFrontPosition");
                                    if (_d.Contains("PaginationBackPosition")) model.ImpositionPaginationBackPosition = _d.Get<uint>("PaginationBackPosition");
                                    if (_d.Contains("PaginationDistanceX")) model.ImpositionPaginationDistanceX = _d.Get<int>("PaginationDistanceX");
                                    if (_d.Contains("PaginationDistanceY")) model.ImpositionPaginationDistanceY = _d.Get<int>("PaginationDistanceY");
                                });
                            }
                            break;
                        }
                }
            }
            catch (Exception e) {
                // Exceptions from parsing the mode or opening a dialog end here with only a
                // debug-level stack trace, so the user sees no error.
                Logger.Debug(e.StackTrace);
            }
        }
    }

}

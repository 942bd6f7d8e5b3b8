/*
 * A command that opens the rendering-profile picker for the back side. It stores the picked
 * profile's name and type on the view model. The current type and name are passed in as the
 * dialog's starting selection. The type is kept as a numeric string so that it can be parsed back
 * into the enum on the next run.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Back面レンダリングプロファイル編集Command
    /// </summary>
    public class EditBackSideRenderingProfileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        private const string OUTPUT_PROFILE_TYPE_ICC = "ICC";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="viewModel">JobPropsViewModel</param>
        public EditBackSideRenderingProfileCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// ExecuteIF
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        /// <returns>true：実行可能　false：実行不可能</returns>
        public override bool CanExecute(object parameter)
        {
            // ColorProfileMatching
            if (!_viewModel.IsColorProfileSettingUnitEnabled)
            {
                return false;
            }

            // The command is disabled while the printer-standard back-side UI is on, or when that
            // option itself is unavailable.
            if (_viewModel.Model.PrinterStandardBackSideUI
                || !_viewModel.IsPrinterStandardBackSideUIEnabled)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Executeメソッド
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public override void Execute(object parameter)
        {
            // Asks for the rendering-profile kind of output profile, and marks the request as
            // coming from job properties.
            ResourceManager.Cms.OutputProfileFactory factory = new ResourceManager.Cms.OutputProfileFactory(ResourceManager.Cms.OUTPUTPROFILE_TYPE.OUTPUT);
            factory.IsFromJobProps = true;

            factory.ShowDialog((result, list) =>
            {
                if (list != null)
                {
                    var returnList = (List<string>)list;
                    if (returnList.Count > 0)
                    {
                        // The returned list carries the profile name at index 0 and its type text
                        // at index 1.
                        _viewModel.BackSideRenderingProfileName = returnList[0];
                        // Only an exact "ICC" match maps to ICC. Every other type text is stored
                        // as DS.
                        if (OUTPUT_PROFILE_TYPE_ICC.Equals(returnList[1]))
                        {
                            // Stores the enum's integer value as a string, which is the form
                            // int.Parse reads back when Execute is called again.
                            _viewModel.BackSideRenderingProfileType = ((int)Services.CommonInfoEnum.COMM_PRFILE_TYPE.ICC).ToString();
                        }
                        else
                        {
                            _viewModel.BackSideRenderingProfileType = ((int)Services.CommonInfoEnum.COMM_PRFILE_TYPE.COPRF_TYPE_DSN).ToString();
                        }
                    }
                }
            }, (Services.CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(_viewModel.BackSideRenderingProfileType), _viewModel.BackSideRenderingProfileName);
        }
    }
}

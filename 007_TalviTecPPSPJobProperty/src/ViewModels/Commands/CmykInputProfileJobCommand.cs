/*
 * Opens the CMYK input profile dialog from job properties and writes the chosen profile name and
 * profile type back to the CMS profile view model. It can run only while CMYK colour correction is
 * on and the radio value is "1". The dialog factory is created on the first Execute and reused
 * afterwards.
 */
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class CmykInputProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        /// <summary>
        /// Null until the first Execute; later runs reuse the same factory instance.
        /// </summary>
        CmykInputProfileFactory _factory;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="viewModel"></param>
        public CmykInputProfileJobCommand(CMSProfileSettingVM viewModel)
            : base(viewModel)
        {

        }

        /// <summary>
        /// 判斷是否能執行Command
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>採用Input Profile且為 CMYK Profile</returns>
        public override bool CanExecute(object parameter)
        {
            if (_viewModel.CmykColorCorrection == true && _viewModel.CMYKColorRadio == "1")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 設定該Command的處理方法，點下主檔按鈕時執行
        /// </summary>
        /// <param name="parameter">Command的參數</param>
        public override void Execute(object parameter)
        {
            if (_factory == null)
            {
                _factory = new CmykInputProfileFactory((INPUTPROFILE_TYPE)0);
            }
            _factory.IsFromJobProps = true;
            // The current type code, parsed with int.Parse, and the current name are passed in as
            // the starting selection. The callback ignores a null list and shorter lists; the list
            // starts with the name, then the type (the profile dialog sends display name, type and
            // file name). It maps ICC to "0" and Colorimetry to "1". Any other type string keeps
            // the old type but still takes the new name.
            _factory.ShowDialog((result, list) =>
            {
                if (list == null)
                {
                    return;
                }
                List<string> newlist = (List<string>)list;
                if (newlist.Count >= 2)
                {
                    _viewModel.CmykProfileName = newlist[0];
                    switch (newlist[1])
                    {
                        case "ICC":
                            _viewModel.CmykImageProfileType = "0";
                            break;
                        case "Colorimetry":
                            _viewModel.CmykImageProfileType = "1";
                            break;
                    }
                }
            }, (CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(_viewModel.CmykImageProfileType), _viewModel.CmykProfileName);
        }
    }

}

/*
 * Command that lets the user pick an output profile for spot color correction when the spot
 * profile setting is "2" and spot correction is on. It writes the picked name and profile type
 * back to the view model, or shows an error message when the dialog returns no list.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class SpotSelectProfileCommand : ActiveCommandBase<JobPropsViewModel>
    {

        public SpotSelectProfileCommand(JobPropsViewModel viewModel) : base(viewModel) { }

        public override bool CanExecute(object parameter)
        {
            // 制御可能判定
            if (this._viewModel.IsCompositeSpotColorCorrectionUnitEnabled == false)
            {
                return false;
            }

            // 指定されたプロファイルが「選択」の場合
            return (this._viewModel.SpotColorCorrectionProfile.Equals(2u.ToString()) && this._viewModel.SpotColorCorrection);
        }

        public override void Execute(object parameter)
        {
            // IsLocalDataMode is passed through to the factory. The current profile type, cast to
            // the enum, and the current name are handed to the dialog as its starting selection.
            OutputProfileFactory fac = new OutputProfileFactory(this._viewModel.IsLocalDataMode, OUTPUTPROFILE_TYPE.OUTPUT);

            // 機能制御判定先情報を設定する
            fac.IsFromJobProps = true;

            // モーダルを開く
            fac.ShowDialog((result, list) =>
            {
                if (list == null)
                {
                    // 選択失敗
                    AsyncMessage.ShowErrorMessage(null, "spotSelectProfile_error");
                    return;
                }

                // 選択成功の場合
                List<string> resultList = (List<string>)list;
                // The list is read as name then type, and the type item is compared with the enum
                // member's name text. A second item of "COMM_PROFILE_NAME" sets that type, and any
                // other text falls back to UPD_PROFILE_DEDECT. An empty list changes nothing.
                if (resultList.Count > 0)
                {
                    this._viewModel.SpotColorCorrectionProfileName = resultList[0];
                    // ComboBoxItemの表示値を変更する
                    if (resultList[1].Equals(CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PROFILE_NAME.ToString()))
                    {
                        this._viewModel.SpotColorCorrectionProfileType = (int)CommonInfoEnum.COMM_PRFILE_TYPE.COMM_PROFILE_NAME;
                    }
                    // モデルに格納しているの「プロファイルタイプ」値によって、表示値を変更する
                    else
                    {
                        this._viewModel.SpotColorCorrectionProfileType = (int)CommonInfoEnum.COMM_PRFILE_TYPE.UPD_PROFILE_DEDECT;
                    }
                }

            }, (CommonInfoEnum.COMM_PRFILE_TYPE)this._viewModel.SpotColorCorrectionProfileType, this._viewModel.SpotColorCorrectionProfileName);
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Automation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Helpers;
using TalviTec.PPSP.Framework.IO;
using TalviTec.PPSP.Framework.Services.SharedParameter;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Windows;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.ResourceManager.Storages;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Services.Gateway.PrinterStatus;
using TalviTec.PPSP.Framework.Services.Gateway;
using TalviTec.PPSP.Framework.Panels;
using TalviTec.PPSP.Services.Gateway.MessageInformationFactory;
using TalviTec.PPSP.ResourceManager.AppInstall;
using TalviTec.PPSP.Services.Utility;
using TalviTec.PPSP.Services.Common.DataController;

using dispIconMode = TalviTec.PPSP.JobProperty.ViewModels.JobPropsViewModel.StateVisibilityModel.DisplayIconMode;
using TicketFileName = TalviTec.PPSP.Framework.Helpers.CommonConstants.FileName.LocalJobTicketFileName;
using TicketFolder = TalviTec.PPSP.Framework.Helpers.CommonConstants.Folder.LocalJobTicket;
using CacheKey = TalviTec.PPSP.Framework.Helpers.CommonConstants.DeviceCache.CacheKey;
using InformationType = TalviTec.PPSP.Framework.Helpers.CommonConstants.InformationType.ErrorInformation;
using MessageCategory = TalviTec.PPSP.Framework.Helpers.CommonConstants.MessageCategory.ErrorCategory;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class MessageArea : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the MessageArea class.
        /// </summary>
        public MessageArea()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 「エラーの詳細」ボタン押下時の処理
        /// </summary>
        /// <param name="sender">送信元画面</param>
        /// <param name="e">イベント引数</param>
        private void ErrorInfoButton_Click(object sender, RoutedEventArgs e)
        {
            // DataContext must be a JobPropsViewModel; otherwise the next line throws a
            // NullReferenceException.
            JobPropsViewModel viewModel = base.DataContext as JobPropsViewModel;
            ErrorInfoDialogFactory errorDialog = new ErrorInfoDialogFactory(viewModel.Id);
            errorDialog.ShowDialog();
        }

        private void ErrorInfoExButton_Click(object sender, RoutedEventArgs e)
        {
            JobPropsViewModel viewModel = base.DataContext as JobPropsViewModel;
            // Packs the three error parts into one code: large in bits 24 and up, middle from bit
            // 16, small in the low bits. For example large 1, middle 2, small 3 gives 0x01020003.
            // Middle and small are not masked, so values above their ranges overlap higher fields.
            var errorCode = viewModel.Model.ErrorLarge << 24 | viewModel.Model.ErrorMiddle << 16 | viewModel.Model.ErrorSmall;
            ErrorInfoExDialogFactory errorInfo = new ErrorInfoExDialogFactory(viewModel.Id, errorCode);
            errorInfo.ShowDialog();
        }

    }
}

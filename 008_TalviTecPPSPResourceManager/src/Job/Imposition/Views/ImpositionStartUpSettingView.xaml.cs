/*
 * Hosts the imposition tab of the startup screen, and the constructor only loads the content
 * defined in its XAML through InitializeComponent.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Services;
using System.Windows.Controls;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// 面付け機能選択_スタートアップ画面の面付けタブの画面
    /// </summary>
    public partial class ImpositionStartUpSettingView : TalviTec.PPSP.Controls.UserControl
    {
        public ImpositionStartUpSettingView()
        {
            this.InitializeComponent();        
        }
        
    }
}

/*
 * A view type that takes all its layout and behaviour from RecSetCommonView; its constructor only
 * runs the base constructor and adds nothing.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class FormDlgRecSetView : RecSetCommonView
    {
        //レイアウトパターン登録ダイアログ
        public FormDlgRecSetView()
            : base()
        {
        }
    }
}

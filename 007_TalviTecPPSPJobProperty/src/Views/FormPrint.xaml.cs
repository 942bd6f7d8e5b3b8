/*
 * Code-behind for the form print UI control: it implements IJobProperty and only loads its XAML
 * layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// フォーム印刷のユーザーインターフェイス
    /// </summary>
    public partial class FormPrint : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormPrint()
        {
            // Loads the FormPrint.xaml layout, and named elements exist only after this call.
            InitializeComponent();
        }
    }
}

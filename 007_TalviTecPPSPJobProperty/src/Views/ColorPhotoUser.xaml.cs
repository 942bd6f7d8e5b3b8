/*
 * Code-behind for a user-interface control that implements IJobProperty and adds no logic of its
 * own beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Color Photo 帳票のユーザーインターフェイス
    /// </summary>
    public partial class ColorPhotoUser : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorPhotoUser()
        {
            // Builds the controls declared in ColorPhotoUser.xaml, so any code that touches named
            // elements must come after this call.
            InitializeComponent();
        }
    }
}

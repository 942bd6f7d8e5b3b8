/*
 * Builds the panel from markup and then caps ResPassword at 31 characters; the cap must follow
 * InitializeComponent, which creates that field.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ResourcePassword : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ResourcePassword()
        {
            InitializeComponent();

            // 読み込み時の「最大入力文字数」を31文字に設定
            ResPassword.MaxLength = 31;
        }
    }
}

/*
 * Builds a user control that only loads its XAML-defined content in the constructor and implements
 * the IJobProperty interface.
 */
#region

using TalviTec.PPSP.Controls;

#endregion

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// 作业识别属性的用户控件
    /// </summary>
    public partial class JobSlugFont : UserControl, IJobProperty
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public JobSlugFont()
        {
            InitializeComponent();
        }
    }
}

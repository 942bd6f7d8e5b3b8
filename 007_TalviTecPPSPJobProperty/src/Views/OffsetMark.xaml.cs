namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    
    /// <summary>
    /// OffsetMark.xaml の相互作用ロジック
    /// </summary>
    public partial class OffsetMark : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public OffsetMark()
        {
            this.InitializeComponent();
        }
    }
}

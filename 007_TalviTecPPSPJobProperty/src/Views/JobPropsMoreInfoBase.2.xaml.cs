namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows.Controls;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.JobProperty.Models;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.JobProperty.ViewModels.MenuItems;

    /// <summary>
    /// JobPropsMoreInfoBase.xaml の相互作用ロジック
    /// </summary>
    public partial class JobPropsMoreInfoBase 
    {
        /// <summary>
        /// Initializes a new instance of the JobPropsMoreInfoBase class.
        /// </summary>
        public JobPropsMoreInfoBase()
        {
            // Builds the view's controls from its markup.
            this.InitializeComponent();
        }

        /// <summary>
        /// Buttonをクリックした時の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // If the data context is not a JobPropsViewModel, the factory receives null.
            JdfInfoDialogFactory jdfinfoDialogFactory = new JdfInfoDialogFactory(this.DataContext as JobPropsViewModel);
            jdfinfoDialogFactory.ShowDialog();
        }


    }
}

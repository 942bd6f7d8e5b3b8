/*
 * Standard dialog frame: caller content fills the upper row and a button row sits below it. The
 * OK, Cancel and extra buttons forward to the DialogViewModel commands in DataContext, passing the
 * view as the parameter.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.Framework.Views
{
    /// <summary>
    /// Interaction logic for DialogView.xaml
    /// </summary>
    public partial class DialogView : DialogViewBase
    {
        public DialogView()
        {
            InitializeComponent();
        }

        public DialogView(int buttons)
            : this()
        {
            // The enum constructor casts its value to int and comes here, so both overloads set up
            // the buttons the same way.
            this.ButtonVisibility(buttons);
        }

        public DialogView(DialogViewButtons buttons)
            : this((int)buttons)
        {
        }

        #region event
        /// <summary>
        /// Focus moves to OK first, so a text box bound with the default lost-focus trigger commits
        /// its value before the command runs. A null DataContext skips the command.
        /// </summary>
        protected void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // #325刷新页面
            this.OKButton.Focus();

            DialogViewModel viewModel = (DialogViewModel)this.DataContext;
            if (viewModel != null)
            {
                viewModel.OkCommand.Execute(this);
            }
        }

        protected void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogViewModel viewModel = (DialogViewModel)this.DataContext;
            if (viewModel != null)
            {
                viewModel.CancelCommand.Execute(this);
            }

        }

        protected void ThirdExtraButton_Click(object sender, RoutedEventArgs e)
        {
            DialogViewModel viewModel = (DialogViewModel)this.DataContext;
            if (viewModel != null)
            {
                viewModel.ThirdExtraCommand.Execute(this);
            }
        }
        #endregion

        public override UIElement DialogContent
        {
            get
            {
                // Returns whatever was placed in ContentBorders, or null when nothing was set.
                return ContentBorders.Child as UIElement;
            }
            set
            {
                ContentBorders.Child = value;
            }
        }
    }
}

/*
 * Touch-style dialog frame with a header row, caller content in the middle row and a button bar at
 * the bottom. Its background and bar layers are named for normal, info, warning and error. OK and
 * Cancel forward to the DialogViewModel commands in DataContext, with the view as the parameter.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.Framework.Views
{
    /// <summary>
    /// Interaction logic for DialogTouchView.xaml
    /// </summary>
    public partial class DialogTouchView : DialogViewBase
    {
        public DialogTouchView()
        {
            InitializeComponent();
        }

        public DialogTouchView(int buttons)
            : this()
        {
            // The enum overload also reaches this line through its int cast.
            this.ButtonVisibility(buttons);
        }

        public DialogTouchView(DialogViewButtons buttons)
            : this((int)buttons)
        {
        }

        #region event
        protected void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the standard dialog, focus is not moved before the OK command runs. A null
            // DataContext skips the command.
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
        #endregion

        /// <summary>
        /// ダイアログ本体の内容を置き換えます。
        /// </summary>
        public override UIElement DialogContent
        {
            get
            {
                return ContentBorders.Child;
            }
            set
            {
                ContentBorders.Child = value;
            }
        }
    }
}

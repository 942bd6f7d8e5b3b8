/*
 * Dialog frame whose content sits inside ContentBorders and whose OK and Cancel clicks hand the
 * view itself to the ColorDialogViewModel commands held in DataContext. The int and enum
 * constructors load the XAML first, then set which buttons show.
 */
using System.Windows;
using
    TalviTec.PPSP.Controls;
using
    TalviTec.PPSP.Framework.ViewModels;
using
    TalviTec.PPSP.Services;
using
    TalviTec.PPSP.Foundation;


namespace TalviTec.PPSP.Framework.Views
{
    public
        partial
            class
                ColorDialogView
                : DialogViewBase
    {
        public
            ColorDialogView
            (
            )
        {
            InitializeComponent();
        }


        public
            ColorDialogView
            (
            int
                buttons
        )
            :
            this()
        {
            // Runs after this() has loaded the XAML, since the base class finds the buttons by
            // name and needs them to exist.
            ButtonVisibility( buttons );
        }

        public
            ColorDialogView
            (
            DialogViewButtons
                buttons
        )
            :
            this( (int)buttons )
        {
        }

        protected
            void
                OKButton_Click(
            object
                sender,
            RoutedEventArgs
                e
)
        {
            // Taking focus first lets an edit still pending in a lost-focus binding reach the view
            // model before OK runs.
            OKButton.Focus();

            // A null DataContext skips the command; a DataContext of any type other than
            // ColorDialogViewModel throws on this cast.
            ColorDialogViewModel viewModel = ( ColorDialogViewModel )DataContext;
            if ( viewModel != null )
            {
                viewModel.OkCommand.Execute( this );
            }
        }

        protected
            void
                CancelButton_Click(
            object
                sender,
            RoutedEventArgs
                e
)
        {
            ColorDialogViewModel viewModel = ( ColorDialogViewModel )DataContext;
            if ( viewModel != null )
            {
                viewModel.CancelCommand.Execute( this );
            }
        }

        public
            override
                System.Windows.UIElement
                    DialogContent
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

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
                DialogView
                : DialogViewBase
    {
        public
            DialogView
            (
            )
        {
            InitializeComponent();
            // Escape is routed to the same path as the Cancel button and marked handled, so it
            // does not bubble further.
            this.KeyDown += new System.Windows.Input.KeyEventHandler(DialogView_KeyDown);
        }

        private
            void
                DialogView_KeyDown(
            object
                sender,
            System.Windows.Input.KeyEventArgs
                e
)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                // The event args are built here only because the handler needs them; the handler
                // does not read sender or e.
                CancelButton_Click(this, new RoutedEventArgs());
                e.Handled = true;
            }
        }

        public
            DialogView
            (
            int
                buttons
        )
            :
            this()
        {
            ButtonVisibility( buttons );
        }

        public
            DialogView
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
            OKButton.Focus();

            // A DataContext of another type throws InvalidCastException here; only null is
            // tolerated.
            DialogViewModel viewModel = ( DialogViewModel )DataContext;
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
            DialogViewModel viewModel = ( DialogViewModel )DataContext;
            if ( viewModel != null )
            {
                viewModel.CancelCommand.Execute( this );
            }
        }

        /// <summary>
        /// Wired to the unnamed first button in the XAML, which ButtonVisibility and
        /// GetButtonFromIndex cannot reach.
        /// </summary>
        protected
            void
                ThirdExtraButton_Click(
            object
                sender,
            RoutedEventArgs
                e
)
        {
            // Same cast rule as OK and Cancel: the view model must be a DialogViewModel or null.
            DialogViewModel viewModel = ( DialogViewModel )DataContext;
            if ( viewModel != null )
            {
                viewModel.ThirdExtraCommand.Execute( this );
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

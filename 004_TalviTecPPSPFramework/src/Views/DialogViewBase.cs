/*
 * Base for dialog windows built on ChildWindow: a derived view supplies its content through
 * DialogContent and declares the named buttons in its XAML, which this class finds by name on each
 * use. An int of DialogViewButtons flags decides which buttons show, while labels, enabled state
 * and the default button are chosen by a single button value mapped through GetButtonFromIndex.
 * DisableContent walks an element tree recursively and disables, or makes read-only, what it
 * reaches; DisableContentExecute applies it only when the logon state lacks a given authority.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using
    TalviTec.PPSP.Controls;
using
    TalviTec.PPSP.Framework.ViewModels;
using
    TalviTec.PPSP.Framework.Views;
using
    TalviTec.PPSP.Portability;
using
    TalviTec.PPSP.Foundation;
using
    Button = TalviTec.PPSP.Controls.Button;
using
    UserControl = System.Windows.Controls.UserControl;
using
    TabControl = System.Windows.Controls.TabControl;
using
    TabItem = System.Windows.Controls.TabItem;
using
    Label = System.Windows.Controls.Label;

namespace TalviTec.PPSP.Framework.Views
{
    public
        abstract
            class
                DialogViewBase
                : ChildWindow
    {
        #region Constructors

        #endregion

        #region Protected Members
        [SuppressMessage( "Microsoft.Design", "CA1044", Justification = "WPF only, @dev, June 21, 2010" )]
        public
            abstract
                UIElement
                    DialogContent
        {
            get;
            set;
        }

        #region Properties

        /// <summary>
        /// Each button property repeats the FindName lookup on every read and yields null when no
        /// element of that name, or of this Button type, exists; the methods below that set
        /// Visibility or IsDefault use all five without a null check, so a derived XAML must
        /// declare all of them.
        /// </summary>
        Button OKButton
        {
            get
            {
                return FindName( "OKButton" ) as Button;
            }
        }


        Button ApplyButton
        {
            get
            {
                return FindName( "ApplyButton" ) as Button;
            }
        }


        Button ResetButton
        {
            get
            {
                return FindName( "ResetButton" ) as Button;
            }
        }


        Button CancelButton
        {
            get
            {
                return FindName( "CancelButton" ) as Button;
            }
        }


        Button HelpButton
        {
            get
            {
                return FindName( "HelpButton" ) as Button;
            }
        }


        #endregion

        #region Methods




        protected
            void
                ButtonVisibility(
            int
                buttons
)
        {
            // Each button shows only when its flag bit is set in buttons; for example OK combined
            // with Cancel shows OK and Cancel and collapses Apply, Reset and Help.
            OKButton.Visibility = ((buttons & ( int )DialogViewButtons.OK) > 0) ? Visibility.Visible : Visibility.Collapsed;
            ApplyButton.Visibility = ((buttons & ( int )DialogViewButtons.Apply) > 0) ? Visibility.Visible : Visibility.Collapsed;
            ResetButton.Visibility = ((buttons & ( int )DialogViewButtons.Reset) > 0) ? Visibility.Visible : Visibility.Collapsed;
            HelpButton.Visibility = ((buttons & ( int )DialogViewButtons.Help) > 0) ? Visibility.Visible : Visibility.Collapsed;
            // Cancel and Close share one button, which shows when either flag is present.
            CancelButton.Visibility = (((buttons & ( int )DialogViewButtons.Cancel) > 0)
                || ((buttons & ( int )DialogViewButtons.Close) > 0)
                )
                                          ? Visibility.Visible
                                          : Visibility.Collapsed;


            // With Close, the shared button also takes its label from a resource string instead of
            // from the XAML.
            if ( 0 < ( buttons & ( int )DialogViewButtons.Close ) )
            {
                String resource = "ApplicationStrings.common_close_btn";

                // The keyboard-style label is chosen only on WPF with a mouse pointing device.
                if( TalviTec.PPSP.Portability.Application.IsWpf && ( SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse ) )
                {
                    resource = "ApplicationStrings.commonKey_close_btn";
                }

                // The path names a property of the object stored as ResourceWrapper in the
                // application resources; the binding is one-way, so the button never writes back
                // into it.
                System.Windows.Data.Binding b = new System.Windows.Data.Binding( resource ) { Source = System.Windows.Application.Current.Resources[ "ResourceWrapper" ], Mode = BindingMode.OneWay };
                CancelButton.SetBinding( Button.ContentProperty, b );
            }
        }

        // <summary>
        // This method customize buttons label
        // uses the normal button with default style instead of genuine image button
        // </summary>
        // <param name="customizedButtonLabels">customized button label collection</param>
        public
            void
                CustomizeButtonLabel(
            Dictionary<int, string
        >
                customizedButtonLabels
)
        {
            // Keys are single DialogViewButtons values as matched by GetButtonFromIndex; a
            // combined value or Close finds no button and is skipped. Setting Content locally
            // replaces the Close label binding on Cancel, if one was set.
            Button targetButton;
            foreach ( int buttonIndex in customizedButtonLabels.Keys )
            {
                targetButton = GetButtonFromIndex( buttonIndex );
                if ( targetButton != null )
                {
                    targetButton.Content = MessageUtil.FormattedApplicationString( customizedButtonLabels[ buttonIndex ] );
                }
            }
        }


        public
            void
                EnableButton(
            int
                index,
            bool
                enable
)
        {
            // An index that matches no single button is ignored.
            Button targetButton = GetButtonFromIndex( index );

            if ( targetButton != null )
            {
                targetButton.IsEnabled = enable;
            }
        }

        public
            void
                DisableContentExecute(
            UIElement
                element,
            string
                KeyName
)
        {
            // Content is disabled only when the logon state lacks authority for KeyName; otherwise
            // the element is left as it is.
            if ( !SystemState.LogonState.HasAuthority( KeyName ) )
            {
                DisableContent( element );
            }
        }

        public
            void
                DisableContent(
            UIElement
                element
)
        {
            // Null ends the walk; this also covers children that are not UIElements, since each
            // recursive call passes them through an as cast.
            if ( element == null )
            {
                return;
            }

            // 1st, Examine Element type within UIElement - UserControl
            if ( element is UserControl )
            {
                if ( ( element as UserControl ).Content == null )
                {
                    ForceDisabled( element );
                    return;
                }
                // This control is disabled as a whole instead of walking into its content.
                if ( element is SplineCurveControl )
                {
                    ForceDisabled( element );
                }
                else
                {
                    DisableContent( ( element as UserControl ).Content as UIElement );
                }
            }
            // 2nd, Examine Element type within UIElement - children
            else if ( element is DynamicImage )
            {
                // DynamicImage is tested before the container cases, so it is disabled as one
                // element.
                ForceDisabled( element );
            }
            else if ( element is Panel )
            {
                foreach ( object item in ( element as Panel ).Children )
                {
                    DisableContent( item as UIElement );
                }
            } // Panels eg. Grid, StackPanel
            else if ( element is ScrollViewer )
            {
                DisableContent( ( element as ScrollViewer ).Content as UIElement );
            } // ScrollViewer
            else if ( element is TabControl )
            {
                // Items that are not UIElements, such as bound data objects, become null here and
                // are skipped.
                foreach ( object item in ( element as TabControl ).Items )
                {
                    DisableContent( item as UIElement );
                }
            } // TabControl
            else if ( element is TabItem ) // Control class within UIElement
            {
                DisableContent( ( element as TabItem ).Content as UIElement );
            }
            else if ( element is Label )
            {
            }
            else if ( element is TextBlock )
            {
            }
            else if ( element is System.Windows.Controls.DataGrid )
            {
                (element as System.Windows.Controls.DataGrid).IsReadOnly = true;
            }
            else if ( element is Border )
            {
                // A Border is walked through its one Child; the Label and TextBlock branches above
                // leave those elements as they are, and a DataGrid only becomes read-only.
                DisableContent( ( element as Border ).Child );
            }
            else
            {
                // Any other element type, including plain controls, is disabled through
                // ForceDisabled.
                ForceDisabled( element );
            }
        }


        public
            void
                ForceDisabled(
            UIElement
                element
)
        {
            // A binding on IsEnabled is cleared first so it cannot later set the element back to
            // enabled and, if two-way, cannot carry the false into its source. The element must
            // not be null.
            DependencyProperty p = UIElement.IsEnabledProperty;
            if ( BindingOperations.IsDataBound( element, p ) )
            {
                BindingOperations.ClearBinding( element, p );
            }
            element.IsEnabled = false;
        }

        public
            void
                SetDefaultButton(
            int
                index
)
        {
            // Initialize the default state of all buttons
            OKButton.IsDefault = false;
            ApplyButton.IsDefault = false;
            ResetButton.IsDefault = false;
            CancelButton.IsDefault = false;
            HelpButton.IsDefault = false;

            // All five are cleared first so at most one button stays default; an index matching no
            // single button leaves none default and DefaultButton unchanged.
            Button targetButton = GetButtonFromIndex( index );
            if ( targetButton != null )
            {
                DefaultButton = targetButton;
                targetButton.IsDefault = true;
            }
        }

        private
            Button
                GetButtonFromIndex(
            int
                index
)
        {
            Button targetButton = null;

            // Only exact single values match; Close and any combined flags fall through and return
            // null, which callers treat as no button.
            switch ( index )
            {
                case ( int )DialogViewButtons.OK:
                    {
                        targetButton = OKButton;
                        break;
                    }
                case ( int )DialogViewButtons.Apply:
                    {
                        targetButton = ApplyButton;
                        break;
                    }
                case ( int )DialogViewButtons.Reset:
                    {
                        targetButton = ResetButton;
                        break;
                    }
                case ( int )DialogViewButtons.Cancel:
                    {
                        targetButton = CancelButton;
                        break;
                    }
                case ( int )DialogViewButtons.Help:
                    {
                        targetButton = HelpButton;
                        break;
                    }
            }

            return targetButton;
        }
        #endregion

        #endregion
    }
}

/*
 * Provides a context help area that registers itself with the nearest enclosing UserControl once
 * loaded and starts out showing a guide text. Callers switch its content by key through
 * ResourceID, which builds a fresh element of the type stored under that key in the block's own
 * Resources. ContainResource lets a caller test a key first.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Context help band
    /// </summary>
    public class ExplanationBlock : Grid
    {
        /// <summary>
        /// Construct
        /// </summary>
        public ExplanationBlock()
            : base()
        {
            // Registration waits for Loaded, when the block sits in the element tree and its
            // parents can be walked.
            this.Loaded += ExplanationBlock_Loaded;
        }

        /// <summary>
        /// Resource ID
        /// </summary>
        public string ResourceID
        {
            set
            {
                if (value != null)
                {
                    // A key that is missing, or that maps to something other than a UIElement,
                    // leaves the current children unchanged.
                    if (Resources != null && Resources.Contains(value) && Resources[value] is UIElement)
                    {
                        Children.Clear();
                        // A new instance is built with the type's parameterless constructor, so
                        // the stored element is never added and its settings are not copied; a key
                        // mapped to a StackPanel with children yields an empty StackPanel. A type
                        // without such a constructor makes CreateInstance throw.
                        Children.Add(Activator.CreateInstance(Resources[value].GetType()) as UIElement);
                    }
                }
                else
                {
                    Children.Clear();
                }
            }
        }

        /// <summary>
        /// Does it have resources?
        /// </summary>
        /// <param name="value">It is target</param>
        /// <returns>true：exist、false：does not exist</returns>
        public bool ContainResource(string value)
        {
            // This is the same test the ResourceID setter applies, so true means that setting
            // ResourceID to this key replaces the content.
            if (Resources != null && value != null && Resources.Contains(value) && Resources[value] is UIElement)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Event when context help band is loaded
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Event Parameter</param>
        void ExplanationBlock_Loaded(object sender, RoutedEventArgs e)
        {
            object parent = this;

            UserControl userControl = null;

            // Walks upward one parent at a time and stops at the first UserControl; reaching the
            // top without finding one skips the registration.
            while (parent != null)
            {
                parent = ObjectExproler.GetParent(parent);

                if (parent is UserControl)
                {
                    userControl = parent as UserControl;
                    break;
                }
            }

            if (userControl != null)
            {
                userControl.ExplanationBlock = this;
            }

            // Content set before loading, including through ResourceID, is replaced by the guide
            // text. Loaded runs again if the block is re-added to the tree, which resets it each
            // time.
            Children.Clear();
            System.Windows.Controls.TextBlock explanationFirstContentTextBlock = new System.Windows.Controls.TextBlock()
            {
                Text = ApplicationStrings.ContextHelpGuide_lbl
            };

            Children.Add(explanationFirstContentTextBlock);

        }
    }
}

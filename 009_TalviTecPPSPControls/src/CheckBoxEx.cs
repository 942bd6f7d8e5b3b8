/*
 * A check box that links itself to a help panel on an enclosing user control. Hovering shows a
 * help cursor when that panel has an entry for KeyName, and a right click shows that entry in the
 * panel. Both handlers go through FindExplanationBlock, which walks up the parent chain and caches
 * the panel it finds.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TalviTec.PPSP.Controls
{
    public class CheckBoxEx : CheckBox
    {
        #region Constructor
        public CheckBoxEx()
        {
            this.MouseRightButtonDown += new MouseButtonEventHandler(frameworkElement_MouseRightButtonDown);
            this.MouseEnter += new MouseEventHandler(frameworkElement_MouseEnter);
        }
        #endregion

        #region Event
        /// <summary>
        /// The event is marked handled only when a key was shown, so right clicks on check boxes
        /// without a KeyName or outside any panel still reach other handlers.
        /// </summary>
        private void frameworkElement_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            ExplanationBlock block = this.FindExplanationBlock();
            if (block != null && this.KeyName != null && this.KeyName.Length > 0)
            {
                block.ResourceID = this.KeyName;
                e.Handled = true;
            }
        }

        private void frameworkElement_MouseEnter(object sender, MouseEventArgs e)
        {
            ExplanationBlock block = this.FindExplanationBlock();
            // The help cursor needs all three: a visible panel, a non-empty KeyName, and a panel
            // entry for that key. Otherwise the cursor is set to null so the default one applies.
            if (block != null && this.KeyName != null && this.KeyName.Length > 0 && block.ContainResource(this.KeyName))
            {
                (sender as CheckBox).Cursor = Cursors.Help;
            }
            else
            {
                (sender as CheckBox).Cursor = null;
            }
        }
        #endregion

        #region Data
        private ExplanationBlock ExplanationBlock { get; set; }

        /// <summary>
        /// A cached block is used again only while it is visible. Otherwise the parents are
        /// searched again for a UserControl with a visible block. When no visible block is found,
        /// null is returned.
        /// </summary>
        private ExplanationBlock FindExplanationBlock()
        {
            if (this.ExplanationBlock != null && this.ExplanationBlock.Visibility == Visibility.Visible)
            {
                return this.ExplanationBlock;
            }

            // The cache is cleared before the walk, so the loop ends with either a visible block
            // or null. It stops at the first matching UserControl, or when GetParent returns null
            // at the top.
            this.ExplanationBlock = null;
            object parent = this;
            while (parent != null)
            {
                parent = TalviTec.PPSP.Controls.Helper.Reflection.ObjectExproler.GetParent(parent);
                if (parent is UserControl)
                {
                    UserControl userControl = parent as UserControl;
                    if (userControl.ExplanationBlock != null && userControl.ExplanationBlock.Visibility == Visibility.Visible)
                    {
                        this.ExplanationBlock = userControl.ExplanationBlock;
                        break;
                    }
                }
            }

            return this.ExplanationBlock;
        }
        #endregion
    }
}

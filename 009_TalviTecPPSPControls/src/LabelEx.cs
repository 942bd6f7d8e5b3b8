/*
 * Links a label to an explanation panel on an enclosing UserControl. Hovering shows the help
 * cursor when the panel holds a resource for the label's KeyName, and a right-click sends that
 * KeyName to the panel as its ResourceID. The panel is found by walking up the parents and cached
 * only while it stays visible.
 */
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Controls.Helper.Reflection;

namespace TalviTec.PPSP.Controls
{
    public class LabelEx : Label
    {
        public LabelEx()
        {
            MouseRightButtonDown += frameworkElement_MouseRightButtonDown;
            MouseEnter += frameworkElement_MouseEnter;
        }

        private void frameworkElement_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var block = FindExplanationBlock();
            if (block != null && KeyName != null && KeyName.Length > 0)
            {
                block.ResourceID = KeyName;
                // Marked handled so the right-click goes no further once the panel has been
                // updated.
                e.Handled = true;
            }
        }

        private void frameworkElement_MouseEnter(object sender, MouseEventArgs e)
        {
            var block = FindExplanationBlock();
            if (block != null && KeyName != null && KeyName.Length > 0 && block.ContainResource(KeyName))
            {
                (sender as Label).Cursor = Cursors.Help;
            }
            else
            {
                (sender as Label).Cursor = null;
            }
        }

        private ExplanationBlock ExplanationBlock { get; set; }

        /// <summary>
        /// Returns the cached panel while it is visible. Otherwise it clears the cache, climbs
        /// ancestors past UserControls whose panel is hidden or absent, and returns null when the
        /// walk reaches the top.
        /// </summary>
        private ExplanationBlock FindExplanationBlock()
        {
            if (this.ExplanationBlock != null && this.ExplanationBlock.Visibility == Visibility.Visible)
            {
                return this.ExplanationBlock;
            }
            this.ExplanationBlock = null;
            object target = this;
            while (target != null)
            {
                target = ObjectExproler.GetParent(target);
                if (target is UserControl)
                {
                    var u = target as UserControl;
                    if (u.ExplanationBlock != null && u.ExplanationBlock.Visibility == Visibility.Visible)
                    {
                        this.ExplanationBlock = u.ExplanationBlock;
                        break;
                    }
                }
            }
            return this.ExplanationBlock;
        }
    }
}

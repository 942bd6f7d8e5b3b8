/*
 * A combo box item that takes its text form from a StackPanel content.
 */
using System.Windows.Controls;


namespace TalviTec.PPSP.Controls
{
    public class EditableComboBoxItem : ComboBoxItem
    {
        public override string ToString()
        {
            // Returns the Text of the first TextBlock child; otherwise falls back to the base.
            if (Content is StackPanel)
            {
                foreach (var ui in (Content as StackPanel).Children)
                {
                    if (ui is TextBlock)
                    {
                        return (ui as TextBlock).Text;
                    }
                }
            }
            return base.ToString();
        }


    }
}

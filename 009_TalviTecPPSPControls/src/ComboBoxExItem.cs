/*
 * A ListBoxExItem subclass that adds no behavior of its own. It only declares, through attributes,
 * the visual states in the CommonStates, SelectionStates and FocusStates groups that a control
 * template for it can target.
 */
#pragma warning disable 1591
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;


namespace TalviTec.PPSP.Controls
{
    [TemplateVisualState(Name = "Normal", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "MouseOver", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Selected", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "Unselected", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "SelectedUnfocused", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "Focused", GroupName = "FocusStates")]
    [TemplateVisualState(Name = "Unfocused", GroupName = "FocusStates")]
    public class ComboBoxExItem : ListBoxExItem
    {
        public ComboBoxExItem()
            : base()
        {
        }
    }
}

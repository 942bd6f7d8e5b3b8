namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// DynamicViewSwitcher の項目。Value が SelectedValue と一致したときに Content を表示します。
    /// Item of a DynamicViewSwitcher: its Content is shown when Value matches SelectedValue.
    /// </summary>
    public class DynamicViewSwitcherItem : GridItem
    {
        public string Value { get; set; }
    }
}

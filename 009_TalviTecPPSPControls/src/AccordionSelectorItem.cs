namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Item of an AccordionSelector: its content is a ListBoxSelector that holds the
    /// ListBoxSelectorItems built under it.
    /// </summary>
    public class AccordionSelectorItem : AccordionItem
    {
        /// <summary>
        /// 選択リスト
        /// </summary>
        public ListBoxSelector SelectionContent { get; private set; }

        /// <summary>
        /// 表示中のコンテンツ(選択リスト)
        /// </summary>
        public object ViewContent
        {
            get { return this.Content; }
        }

        public AccordionSelectorItem()
        {
            this.SelectionContent = new ListBoxSelector();
            this.Content = this.SelectionContent;
        }

        /// <summary>
        /// AddItem: the child goes into the selection list.
        /// </summary>
        public object AddItem(object item)
        {
            this.SelectionContent.Items.Add(item);
            return true;
        }
    }
}

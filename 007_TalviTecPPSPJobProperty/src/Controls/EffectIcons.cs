/*
 * Keeps a typed, observable list of EffectIcon items and mirrors it into the inherited Contents of
 * DynamicImage, so every add, remove, replace, move or reset rebuilds the inherited list in the
 * same order.
 */
namespace TalviTec.PPSP.JobProperty.Controls
{
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Markup;
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// 複数の画像を合成するクラスです。
    /// </summary>
    [ContentProperty("Contents")]
    public class EffectIcons : DynamicImage
    {
        /// <summary>
        /// Contentsのゲッタセッタ
        /// </summary>
        public new System.Collections.ObjectModel.Collection<EffectIcon> Contents { get; set; }

        /// <summary>
        /// EffectIconsのコンストラクタ
        /// </summary>
        public EffectIcons()
        {
            // The handler below relies on this object being an ObservableCollection, since the
            // property is typed only as Collection.
            this.Contents = new ObservableCollection<EffectIcon>();
            ((ObservableCollection<EffectIcon>)this.Contents).CollectionChanged += this.contents_CollectionChanged;
        }

        /// <summary>
        /// 変更通知イベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント引数</param>
        private void contents_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Clearing and re-adding every item keeps the base list an exact copy, so the kind of
            // change in e never needs handling.
            base.Contents.Clear();
            foreach (EffectIcon item in this.Contents)
            {
                base.Contents.Add(item);
            }
        }
    }
}

using System;
using System.Windows.Markup;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// XAML から ApplicationStrings の文言を表示するマークアップ拡張。
    /// 例: {ext:Text Resource=キー, TextCase=Upper}
    /// </summary>
    public class TextExtension : MarkupExtension
    {
        /// <summary>
        /// ApplicationStrings のキー
        /// </summary>
        public string Resource { get; set; }

        /// <summary>
        /// 大文字にするかどうか
        /// </summary>
        public TextCase TextCase { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            string text = MessageUtil.FormattedApplicationString(Resource);
            if (text != null && TextCase == TextCase.Upper)
            {
                return text.ToUpper();
            }
            return text;
        }
    }

    /// <summary>
    /// TextExtension の文字の大小
    /// </summary>
    public enum TextCase
    {
        Normal,
        Upper
    }
}

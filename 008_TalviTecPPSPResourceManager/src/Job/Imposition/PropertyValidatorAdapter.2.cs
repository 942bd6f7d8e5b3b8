/*
 * Collects validation failures. Each message key is looked up in the ValidationStrings resources,
 * the text is appended, and Count is increased. Validate treats a true predicate as a failure.
 */
using System;
using System.Text;
using TalviTec.PPSP.Framework;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// PropertyValidatorのアダプタ
    /// </summary>
    public class PropertyValidatorAdapter : PropertyValidator
    {
        /// <summary>
        /// エラーであるプロパティをリストアップする
        /// </summary>
        /// <param name="err">エラー文字列</param>
        public override void AddErrorString(string err)
        {
            // Separates a new message from earlier ones with an extra line break.
            if (base.ErrorString.Length > 0)
            {
                base.ErrorString.AppendLine();
            }
            base.ErrorString.AppendLine(Messages.ValidationStrings.ResourceManager.GetString(err));
            base.Count++;
        }

        /// <summary>
        /// Example: Validate(() =&gt; width &lt; Min, key) records the message and returns false
        /// when width is below Min.
        /// </summary>
        public bool Validate(Func<bool> predicate, string msg)
        {
            if (predicate())
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }
    }
}

using System;
using System.Text;

using TalviTec.PPSP.Framework;
using msg = TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// 複数行エラー文をパッケージしたPropertyValidatorのアダプター.
    /// 但し、PropertyValidatorはカンナ関連で使っているのでそのままにしておく。
    /// </summary>
    public class PropertyValidatorAdapter :PropertyValidator
    {
        /// <summary>
        /// 文字列一行ずつ追加する
        /// </summary>
        /// <param name="err"></param>
        public override void AddErrorString(string err)
        {
            // Entries after the first are set off by a blank line. The first entry gets no leading
            // break.
            if (this.ErrorString.Length > 0)
            {
                this.ErrorString.AppendLine();
            }
            // The err argument is a resource key. The shown text is looked up in
            // ValidationStrings, and Count tracks how many entries were added.
            this.ErrorString.AppendLine(msg.ValidationStrings.ResourceManager.GetString(err));
            Count++;
        }

        /// <summary>
        /// 置き換えながらエラーチェック
        /// </summary>
        /// <param name="predicate"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public Boolean Validate(Func<Boolean> predicate, String msg)
        {
            // A predicate that returns true means the check failed. In that case the message key
            // is recorded and false is returned. Otherwise nothing is recorded and true is
            // returned.
            if (predicate.Invoke() == true)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }
    }
}

using System;
using System.Text;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Models {
    /// <summary>
    /// ValidationHelper
    /// </summary>
    public class ValidationHelper {
        /// <summary>
        /// エラーメッセージ
        /// </summary>
        private StringBuilder _errorMessage = new StringBuilder();

        /// <summary>
        /// 警告メッセージを追加する
        /// </summary>
        /// <param name="msgTag">タグ</param>
        public void AddWarningMessage(string msgTag) {
            _errorMessage.AppendLine(ValidationStrings.ResourceManager.GetString(msgTag));
        }

        /// <summary>
        /// バリデーションチェック
        /// </summary>
        /// <param name="validate">チェック</param>
        /// <param name="msgTag">メッセージ指示子</param>
        /// <returns> チェックOKの場合：true、チェックNGの場合：false </returns>
        public bool Validate(System.Func<bool> validate, string msgTag) {
            // The delegate returns true when the input is invalid, so true here means the check
            // failed.
            if (validate()) {
                // Messages pile up across calls; nothing is shown until ShowResult.
                this.AddWarningMessage(msgTag);
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Notifies the invalid.
        /// </summary>
        /// <param name="validate">チェック</param>
        /// <param name="msgTag">メッセージ指示子</param>
        /// <returns> チェックOKの場合：true、チェックNGの場合：false </returns>
        public static bool NotifyInvalid(System.Func<bool> validate, string msgTag) {
            // Same inverted sense as Validate, but the warning is shown at once instead of being
            // collected.
            if (validate()) {
                string message = ValidationStrings.ResourceManager.GetString(msgTag);

                // The warning is shown asynchronously and its result ignored, so false is returned
                // without waiting for the dialog.
                AsyncMessage.ShowMessage(
                    (s, e) => { },
                    AsyncMessageType.Warn,
                    1,
                    null,
                    "dialog_warn_string",
                    message);
                return false;
            } else {
                return true;
            }
            
        }

        /// <summary>
        /// Validationを判定。
        /// </summary>
        /// <returns>true：OK、false：NG</returns>
        public bool ShowResult() {
            // Messages are not cleared after display, so calling again shows them again.
            if (this._errorMessage.Length > 0) {
                this.NotifyWarn();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 警告通知を表示
        /// </summary>
        private void NotifyWarn() {
            // 警告通知を表示
            AsyncMessage.ShowMessage(
                (s, e) => { },
                AsyncMessageType.Warn,
                1,
                null,
                "dialog_warn_string",
                this._errorMessage.ToString());
        }
    }
}

/*
 * Collects validation warnings from resource-string tags and shows them together in one warning
 * dialog; the static NotifyInvalid shows a single warning at once instead. Each predicate
 * describes the invalid case: true adds the message and returns false. Messages are never cleared,
 * so one instance serves one validation pass.
 */
using System.Text;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class ValidationHelper
    {
        private StringBuilder _errorMessage = new StringBuilder();

        public void AddWarningMessage(string msgTag)
        {
            // Each tag is looked up in ValidationStrings and appended on its own line, so
            // ShowResult lists one warning per line.
            _errorMessage.AppendLine(ValidationStrings.ResourceManager.GetString(msgTag));
        }

        public bool Validate(System.Func<bool> validate, string msgTag)
        {
            if (validate())
            {
                AddWarningMessage(msgTag);
                return false;
            }

            return true;
        }

        public static bool NotifyInvalid(System.Func<bool> validate, string msgTag)
        {
            if (validate())
            {
                string strMessage = ValidationStrings.ResourceManager.GetString(msgTag);
                AsyncMessage.ShowMessage((s, e) =>{}, AsyncMessageType.Warning, 1, null, "dialog_warn_string", strMessage);
                return false;
            }

            return true;
        }

        public bool ShowResult()
        {
            if (_errorMessage.Length > 0)
            {
                NotifyWarn();
                return false;
            }

            return true;
        }

        private void NotifyWarn()
        {
            AsyncMessage.ShowMessage((s, e) =>{}, AsyncMessageType.Warning, 1, null,
                "dialog_warn_string", _errorMessage.ToString());
        }
    }
}

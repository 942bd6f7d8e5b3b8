using TalviTec.PPSP.Foundation.Resources;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Inherits from the WPF DatePicker
    /// Changes the Language to current Culture
    /// </summary>
    public class DatePicker : System.Windows.Controls.DatePicker
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DatePicker"/> class.
        /// </summary>
        public DatePicker()
        {
            // Without this, the date format would follow the control's default Language instead of
            // the current thread culture. The culture is read once, at construction time.
            this.Language = System.Windows.Markup.XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
        }
    }
}

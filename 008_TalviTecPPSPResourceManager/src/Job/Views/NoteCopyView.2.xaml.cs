/*
 * Declares an empty view class based on SettingCommonView.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class NoteFactoryView : SettingCommonView
    {
        public NoteFactoryView()
        {
        }
    }
}

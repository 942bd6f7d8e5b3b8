/*
 * Reuses the shared name and comment editor; its empty constructor still runs that base setup.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class UserRegistmarkPropEditView : JobResEditCommonView
    {
        public UserRegistmarkPropEditView()
        {
        }
    }
}

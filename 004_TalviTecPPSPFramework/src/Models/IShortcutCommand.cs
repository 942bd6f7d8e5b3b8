/*
 * Extends WPF ICommand with display data for a shortcut, such as identifiers, an icon and a
 * selection state; ReplaceMsgAndIcon swaps the icon and message by key and passes extra arguments
 * along.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.Framework.Models
{
    public interface IShortcutCommand : ICommand
    {
        string ShortcutID { get; }
        string MsgID { get; }
        BitmapImage Icon { get;}
        void ReplaceMsgAndIcon(string iconkey, string msgkey, params object[] args);
        Visibility HasChildIconVisiblity{ get;}
        bool IsSelected();

        bool UseSmall { get; set; }
    }
}

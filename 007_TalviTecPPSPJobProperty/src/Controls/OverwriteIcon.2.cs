/*
 * Names a DynamicImageItem subtype for the icon set, adding no members.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Controls
{
    public class OverwriteIcon : DynamicImageItem
    {
    }
}

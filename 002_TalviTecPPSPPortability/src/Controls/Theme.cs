/*
 * A ContentControl that accepts a ThemeUri; the setter stores nothing, and the value cannot be
 * read back.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class Theme : System.Windows.Controls.ContentControl
    {
        public Uri ThemeUri
        {
            set
            {
       
            }
        }
    }
}

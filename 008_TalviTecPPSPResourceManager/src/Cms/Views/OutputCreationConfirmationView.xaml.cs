/*
 * Code-behind for a confirmation view whose layout comes from XAML: its constructor only runs
 * InitializeComponent so that the markup-defined content is built.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using Microsoft.Win32;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Xml.Serialization;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class OutputCreationConfirmationView
    {
        #region Constructor
        public OutputCreationConfirmationView()
        {
            InitializeComponent();
        }
        #endregion
    }
}

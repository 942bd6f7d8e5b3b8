/*
 * Job property view marked with IJobProperty; its code-behind holds no state and the constructor
 * only runs InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class OutlineEmphasis : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public OutlineEmphasis()
        {
            InitializeComponent();
        }
    }
}

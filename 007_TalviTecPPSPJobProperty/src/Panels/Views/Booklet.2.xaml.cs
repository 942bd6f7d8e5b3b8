/*
 * Constructor for the Booklet panel; it only loads the layout defined in XAML.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.ViewModels;


namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    partial class Booklet
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Booklet()
        {
            InitializeComponent();
        }
    }
}

/*
 * Builds the color mode view from its XAML and then picks the title of its unit control according
 * to the sheet type of the first device entry.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ColorMode : IJobProperty
    {
        #region Construtor
        public ColorMode()
        {
            InitializeComponent();

            // Only the first entry of DeviceInfo.Items is checked, so at least one entry must
            // exist here; a continuous-sheet device gets the front-side title.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                JobProp_ColorMode_Unit.Title = JobPropertyStrings.FrontSideColorMode_Tiltle;
            }
            else
            {
                JobProp_ColorMode_Unit.Title = JobPropertyStrings.ColorMode_Title;
            }

        }
        #endregion
    }
}

/*
 * Declares the contract for an output destination: a name to show and its COMM_OUTPUTTYPE.
 */
using System.ComponentModel;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Controls;

using TalviTec.PPSP.ResxResources;
using TalviTec.PPSP.Diagnostics;
using System.Windows;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.Resx;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// 印字先を提供する
    /// </summary>
    public interface IPaperDestination
    {
        string DisplayName { get; }
        /// <summary>
        /// Both members are read-only, so a destination's type cannot be changed through this
        /// interface.
        /// </summary>
        COMM_OUTPUTTYPE DestinationType { get; }
    }
}

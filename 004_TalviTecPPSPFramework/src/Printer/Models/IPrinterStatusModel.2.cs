/*
 * Defines what the UI can read and change about a printer and a paper tray: status, engine type
 * and pause state, with property change notifications.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Diagnostics;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using System.Windows;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public interface IPrinterStatusModel : INotifyPropertyChanged
    {
        PrinterStatus Status { get; set; }
        SystemStatus SysStatus { get; set; }
        string DeviceName { get; }
        UPD_ENGINE EngineType { get; }
        /// <summary>
        /// Paused has no setter here; callers change it through PausePrinter and ResumePrinter.
        /// </summary>
        bool Paused { get; }
        void PausePrinter();
        void ResumePrinter();
    }

    public interface IPaperSource
    {
        string DisplayName { get; }
        string ShortDisplayName { get; }
        COMM_TRAY SourceType { get; }
    }
}

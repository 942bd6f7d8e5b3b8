using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.ComponentModel;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// Printer and system status for binding. Implementers must raise PropertyChanged when Status,
    /// SysStatus or Paused change, or bound views go stale. PausePrinter and ResumePrinter are
    /// expected to be reflected through Paused.
    /// </summary>
    public interface IPrinterStatusModel : INotifyPropertyChanged
    {
        #region プロパティ

        /// <summary>
        /// (entity)プリンタの状態を保持するフィールド。初生成では最後に保持した状態を設定する。
        /// </summary>
        PrinterStatus Status { get; set; }

        /// <summary>
        /// (entity)システムの状態を保持するフィールド。初生成では最後に保持した状態を設定する。
        /// </summary>
        SystemStatus SysStatus { get; set; }

        /// <summary>
        /// プリンタ名取得用
        /// </summary>
        string DeviceName { get; }

        /// <summary>
        /// プリンタエンジンタイプ取得用
        /// </summary>
        UPRTStructuresEnum.UPD_ENGINE EngineType { get; }

        /// <summary>
        /// プリンタが一時停止中であるかを取得
        /// </summary>
        bool Paused { get; }

        #endregion プロパティ

        #region メソッド 

        /// <summary>
        /// プリンタを一時停止します。
        /// </summary>
        void PausePrinter();

        /// <summary>
        /// プリンタの一時停止状態を解除します。
        /// </summary>
        void ResumePrinter();

        #endregion メソッド
    }
}

/*
 * Dialog model that only holds the JDF job information string passed to its constructor. Load and
 * Apply do no work and report success straight away through their callbacks.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer.Models;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// JDFジョブ情報ダイアログに対応するモデルクラス
    /// </summary>
    public class JdfJobInfoModel : DefaultDialogModel
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="info"></param>
        public JdfJobInfoModel(string info)
        {
            this.JdfJobInformation = info;
        }
        /// <summary>
        /// JDF JOB INFO
        /// </summary>
        public string JdfJobInformation
        {
            get;
            set;
        }

        public override void Apply(Action<bool> completed)
        {
            // Calls completed synchronously with true, so the caller's continuation runs before
            // Apply returns.
            completed(true);
        }

        public override void Load(Action<bool> completed)
        {
            // Nothing is read here; the information is already set by the constructor.
            completed(true);
        }
    }
}

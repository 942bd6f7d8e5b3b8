using TalviTec.PPSP.Framework.Printer.Models;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Interface for CustomStock.
    /// </summary>
    public interface ICustomStockModel
    {
        /// <summary>
        /// Get parameter from model.
        /// </summary>
        /// <typeparam name="T">Return parameter type.</typeparam>
        /// <param name="key">Parameter name.</param>
        /// <returns>Return parameter by key.</returns>
        T GetParameter<T>(string key);

        /// <summary>
        /// Set parameter value to model.
        /// </summary>
        /// <typeparam name="T">Set parameter type.</typeparam>
        /// <param name="key">Parameter name.</param>
        /// <param name="val">Set parameter value.</param>
        void SetParameter<T>(string key, T val);

        /// <summary>
        /// Get paper size list model.
        /// </summary>
        /// <returns>Return paper size list model.</returns>
        PaperSizeListModel GetPaperSizeListModel();
    }
}

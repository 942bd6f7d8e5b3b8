using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// This interface is for the imposition settings file.
    /// </summary>
    public interface IImpositionSettingsFileViewModel
    {
        /// <summary>
        /// Gets model.
        /// </summary>
        JobPropsBaseModel Model
        { 
            // Read-only here; implementers supply the model the settings file step works on.
            get; 
        }

        /// <summary>
        /// Gets current imposition mode.
        /// </summary>
        string ImpositionMode
        { 
            // Passed as text so callers can compare it with the string given to IsEditable.
            get; 
        }
      
        /// <summary>
        /// Check if this step is editable.
        /// </summary>
        /// <param name="impositionSettingsFile">Check object.</param>
        /// <returns>True:editable False: hidden.</returns>
        bool IsEditable(string impositionSettingsFile);
    }
}

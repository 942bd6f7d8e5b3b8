namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    using TalviTec.PPSP.JobProperty.Models;

    /// <summary>
    /// This interface is for 【Edit Special Pages And Layout】.
    /// </summary>
    public interface ISpecialPagesAndLayoutViewModel
    {
        /// <summary>
        /// Gets model.
        /// </summary>
        JobPropsBaseModel Model
        { 
            // Read-only here; implementers supply the model the special pages editor works on.
            get; 
        }

        /// <summary>
        /// Gets select layout.
        /// </summary>
        int SelectedLayout
        {
            // The layout value callers typically pass to IsEditable to decide whether the button
            // is shown.
            get;
        }

        /// <summary>
        /// Check if 【Edit Special Pages And Layout】 button is editable.
        /// </summary>
        /// <param name="selectedLayout">Selected layout pages pare page.</param>
        /// <returns>True:editable false:hidden.</returns>
        bool IsEditable(int selectedLayout);
    }
}

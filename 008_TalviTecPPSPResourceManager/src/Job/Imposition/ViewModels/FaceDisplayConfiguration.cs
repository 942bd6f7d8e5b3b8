using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// Controls which sheet faces the preview shows and the grid columns they take. It starts as
    /// Custom with only the front visible.
    /// </summary>
    public class FaceDisplayConfiguration : NotificationObject
    {
        public FaceDisplayConfiguration()
        {
            BindingMethod = BookBindingEnum.Method.Custom;

            Front = new DisplayPanelConfiguration
            {
                Visible = true
            };

            Back = new DisplayPanelConfiguration
            {
                Visible = false
            };
        }

        /// <summary>
        /// A fixed key for this configuration, the same for every instance.
        /// </summary>
        public static string Name
        {
            get { return "DisplayConfig"; }
        }

        private BookBindingEnum.Method BindingMethod { get; set; }

        public DisplayPanelConfiguration Front { get; private set; }

        public DisplayPanelConfiguration Back { get; private set; }

        /// <summary>
        /// Default hides both panels and ignores face. Any other method lays the panels out for
        /// face.
        /// </summary>
        public void UpdateBindingMethod(BookBindingEnum.Method bindingMethod,
                                 CustomLayoutEnum.DISPLAY_SHEET_FACE face = CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT)
        {
            BindingMethod = bindingMethod;

            if (!bindingMethod.Is(BookBindingEnum.Method.Default))
            {
                Update(face);
            }
            else
            {
                Front.Visible = false;
                Front.NotifyChange();
                
                Back.Visible = false;
                Back.NotifyChange();
            }
        }

        /// <summary>
        /// FRONT or BACK gives the chosen panel both columns and hides the other; BOTH puts the
        /// front in column 0 and the back in column 1. Any other value changes nothing.
        /// </summary>
        public void Update(CustomLayoutEnum.DISPLAY_SHEET_FACE face)
        {
            switch (face)
            {
                case CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT:
                    UpdatePanel(Front, 0, 2, true);
                    UpdatePanel(Back, 0, 2, false);
                    break;
                case CustomLayoutEnum.DISPLAY_SHEET_FACE.BACK:
                    UpdatePanel(Front, 0, 2, false);
                    UpdatePanel(Back, 0, 2, true);
                    break;
                case CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH:
                    UpdatePanel(Front, 0, 1, true);
                    UpdatePanel(Back, 1, 1, true);
                    break;
            }
        }

        private void UpdatePanel(DisplayPanelConfiguration panel, int column, int columnSpan, bool visible)
        {
            panel.Column = column;
            panel.ColumnSpan = columnSpan;
            // While the method is Default, panels are always hidden whatever the requested face.
            panel.Visible = BindingMethod.Is(BookBindingEnum.Method.Default) ? false : visible;
            
            panel.NotifyChange();
        }

        
        public void UpdateBindingMethod(BookBindingEnum.Method bindingMethod)
        {
            this.BindingMethod = bindingMethod;
            // Switching to Custom always resets the display to the front face.
            if (bindingMethod.Is(BookBindingEnum.Method.Custom))
            {
                this.Update(CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT);
            }
            else
            {
                // Both panels are hidden, and their column placement is left as it was.
                this.Front.Visible = false;
                this.Front.NotifyChange();
                this.Back.Visible = false;
                this.Back.NotifyChange();
            }
        }
    }
}

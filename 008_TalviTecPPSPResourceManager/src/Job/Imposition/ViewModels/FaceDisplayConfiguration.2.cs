/*
 * Decides which sheet faces (front, back or both) are shown and where each panel sits in a
 * two-column grid. Panels can be visible only under the Custom binding method; for any other
 * method both stay hidden whatever face is requested. Callers set the method with
 * UpdateBindingMethod and choose faces with Update. Every change goes out through
 * DisplayPanelConfiguration.NotifyChange.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class FaceDisplayConfiguration : NotificationObject
    {
        /// <summary>
        /// Starts as Custom with only the front visible; Column and ColumnSpan stay 0 until Update
        /// runs.
        /// </summary>
        public FaceDisplayConfiguration()
        {
            this.BindingMethod = BookBindingEnum.Method.Custom;
            this.Front = new DisplayPanelConfiguration() { Visible = true };
            this.Back = new DisplayPanelConfiguration() { Visible = false };
        }

        public static string Name
        {
            get { return "DisplayConfig"; }
        }

        private BookBindingEnum.Method BindingMethod { get; set; }

        public DisplayPanelConfiguration Front { get; private set; }

        public DisplayPanelConfiguration Back { get; private set; }

        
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

        public void Update(CustomLayoutEnum.DISPLAY_SHEET_FACE face)
        {
            // A single face takes column 0 and spans both columns. BOTH puts the front in column 0
            // and the back in column 1, one column each. Any other value changes nothing.
            switch (face)
            {
                case CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT:
                    this.UpdatePanel(this.Front, 0, 2, true);
                    this.UpdatePanel(this.Back, 0, 2, false);
                    break;
                case CustomLayoutEnum.DISPLAY_SHEET_FACE.BACK:
                    this.UpdatePanel(this.Front, 0, 2, false);
                    this.UpdatePanel(this.Back, 0, 2, true);
                    break;
                case CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH:
                    this.UpdatePanel(this.Front, 0, 1, true);
                    this.UpdatePanel(this.Back, 1, 1, true);
                    break;
            }
        }

        private void UpdatePanel(DisplayPanelConfiguration panel, int column, int columnSpan, bool visible)
        {
            panel.Column = column;
            panel.ColumnSpan = columnSpan;
            // The requested visibility applies only under Custom; otherwise the panel is forced
            // hidden.
            panel.Visible = this.BindingMethod.Is(BookBindingEnum.Method.Custom) ? visible : false;
            panel.NotifyChange();
        }
    }
}

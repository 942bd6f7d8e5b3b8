namespace TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    /// <summary>
    /// UserTrcPropItemModel
    /// </summary>
    public class UserTrcPropItemModel : ItemModel
    {
        /// <summary>
        /// EditColor 
        /// </summary>
        public string EditColor { get; set; }
        /// <summary>
        /// ColorPoint 
        /// </summary>
        public PropArray ColorPoint { get; set; }
        /// <summary>
        /// PointCollection 
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> ControlPointCollection { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="props">props</param>
        public UserTrcPropItemModel(PropDict props)
        {
            // With no items every property stays null; callers must allow for a model with no edit
            // color or points.
            if (props.item == null)
            {
                return;
            }

            foreach (PropKeyValue item in props.item)
            {
                // Keys are matched exactly and case-sensitively; unknown keys are ignored, and a
                // repeated key leaves the last value.
                switch (item.key)
                {
                    case "EditColor":
                        {
                            this.EditColor = (string)item.val;
                        }
                        break;
                    case "ColorPoint":
                        {
                            // These casts throw InvalidCastException if a value has another type;
                            // nothing is converted.
                            this.ColorPoint = (TalviTec.PPSP.PrintService.PropArray)item.val;
                        }
                        break;
                    case "PointCollection":
                        {
                            // The key is "PointCollection" although the property is
                            // ControlPointCollection.
                            this.ControlPointCollection = (ObservableCollectionWithSort<ControlPointItem>)item.val;
                        }
                        break;
                }
            }
        }
    }
}

using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.SystemState;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Model that manages check items of Note
    /// </summary>
    public class NoteCheckItemModel : ItemModel
    {
        /// <summary>
        /// Auto ID for each item (for LIST type setting value)
        /// </summary>
        public int CheckItemId { get; set; }

        /// <summary>
        /// Check Item Name
        /// </summary>
        public string CheckItemName { get; set; }

        /// <summary>
        /// Check Item CheckBox IsTrue or False
        /// </summary>
        public bool IsCheckItem { get; set; }

        /// <summary>
        /// Indicates whether Permission Level is ADMIN
        /// </summary>
        public bool CheckBoxIsEnabled
        {
            // Recomputed on every read from the logon state, so it follows permission changes
            // without needing a refresh.
            get
            {
                // Obtain Permission Level state
                return LogonState.HasAuthority("NotePropView");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="props">Parameter from NoteModel</param>
        public NoteCheckItemModel(PropDict props)
        {
            // Get Item of JobRecList and Set
            if (props.item == null)
            {
                // With no item list, the name stays null and the check flag stays false.
                return;
            }

            foreach (var item in props.item)
            {
                switch (item.key)
                {
                    case "CheckItemName":
                        // The casts throw if the value is not a string or a bool; keys that are
                        // not recognised are skipped.
                        this.CheckItemName = (string)item.val;
                        break;

                    case "IsCheckItem":
                        this.IsCheckItem = (bool)item.val;
                        break;
                }
            }
        }

    }
}

/*
 * Check item model built from a PropDict of key and value pairs, with its checkbox enabled by the
 * logon user's authority.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System.Linq;
    using System.Windows.Interop;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Foundation;


    public class NoteCheckItemModel : ItemModel
    {
        public int CheckItemId { get; set; }
        public string CheckItemName { get; set; }
        public bool IsCheckItem { get; set; }

        public bool CheckBoxIsEnabled
        {
            get
            {
                // Read on every get, so the value follows the current logon state without any
                // change notification.
                var _User = Foundation.SystemState.LogonState;
                return _User.HasAuthority("NotePropView");
            }
        }

        /// <summary>
        /// Keys other than the two handled ones are ignored, and CheckItemId is not set here. If a
        /// key repeats, its last value wins. A value of the wrong type makes the cast throw.
        /// </summary>
        public NoteCheckItemModel(PropDict props)
        {
            if (props.item == null)
                return;
            
            //Search a value for each Key from the returned list and key the value
            foreach (PropKeyValue info in props.item)
            {
                switch (info.key)
                {
                    case "CheckItemName":
                        CheckItemName = (string)info.val;
                        break;
                    case "IsCheckItem":
                        IsCheckItem = (bool)info.val;
                        break;
                }
            }
        }
    }
}

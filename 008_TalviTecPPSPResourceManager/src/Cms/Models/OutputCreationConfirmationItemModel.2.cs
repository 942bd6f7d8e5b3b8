/*
 * Builds one name-and-content row for a confirmation list from a property dictionary and raises
 * change notifications so bound views refresh.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class OutputCreationConfirmationItemModel : ItemModel
    {
        private string _propsName = string.Empty;
        public string PropsName
        {
            get { return _propsName; }
            set
            {
                _propsName = value;
                OnPropertyChanged("PropsName");
            }
        }

        private string _propsContent = string.Empty;
        public string PropsContent
        {
            get { return _propsContent; }
            set
            {
                _propsContent = value;
                OnPropertyChanged("PropsContent");
            }
        }

        public OutputCreationConfirmationItemModel(PropDict propDict)
        {
            // A dictionary without items leaves both texts empty. Unknown keys are skipped, a
            // repeated key keeps its last value, and a value that is not a string makes the cast
            // throw.
            if (propDict.item == null)
            {
                return;
            }
            foreach (var item in propDict.item)
            {
                switch (item.key)
                {
                    case "PropsName":
                        PropsName = (string)item.val;
                        continue;
                    case "PropsContent":
                        PropsContent = (string)item.val;
                        continue;
                }
            }
        }
    }
}

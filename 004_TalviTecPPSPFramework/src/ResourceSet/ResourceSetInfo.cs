/*
 * Gives the whole program one shared resource set list: the single instance is created on first
 * read of Current, and its ResourceSetListModel is created on first read of RscSetList. After
 * that, every caller gets the same list object.
 */
using TalviTec.PPSP.Framework.ResourceSet.Models;

namespace TalviTec.PPSP.Framework.ResourceSet
{
    public class ResourceSetInfo
    {
        private static ResourceSetInfo _instance = null;
        public static ResourceSetInfo Current
        {
            get
            {
                if (_instance == null)
                {
                    var newInstance = new ResourceSetInfo();
                    _instance = newInstance;
                }
                return _instance;
            }
        }
        private ResourceSetListModel _rscSetList = null;
        public ResourceSetListModel RscSetList
        {
            get
            {
                if (_rscSetList == null)
                {
                    var newInstance = new ResourceSetListModel();
                    _rscSetList = newInstance;
                }
                return _rscSetList;
            }
        }
    }
}

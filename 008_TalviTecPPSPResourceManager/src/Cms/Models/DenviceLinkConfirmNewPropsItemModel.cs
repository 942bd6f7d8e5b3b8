/*
 * Holds one property name and its content, filled from a PropDict. Each setter raises a change
 * notification so that bound views update.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// DenviceLinkConfirmNewPropsItemModel クラス
    /// </summary>
    public class DenviceLinkConfirmNewPropsItemModel : ItemModel
    {
        #region 属性
        /// <summary>
        /// 获取和设置PropsName属性
        /// </summary>
        public string PropsName
        {
            get
            {
                return _propsName;
            }
            set
            {
                _propsName = value;
                OnPropertyChanged("PropsName");
            }
        }
        /// <summary>
        /// 获取和设置PropsContent属性
        /// </summary>
        public string PropsContent
        {
            get
            {
                return _propsContent;
            }
            set
            {
                _propsContent = value;
                OnPropertyChanged("PropsContent");
            }
        }
        #endregion

        private string _propsName = string.Empty;
        private string _propsContent = string.Empty;

        /// <summary>
        /// 构造函數
        /// </summary> 
        public DenviceLinkConfirmNewPropsItemModel(PropDict propDict)
        {
            // With no item list, both values stay as empty strings.
            if (propDict.item == null)
            {
                return ;
            }
            // Only the keys PropsName and PropsContent are read, and any other key is ignored. If
            // a key repeats, the later entry wins because the setter overwrites. A value that is
            // not a string makes the cast throw, while a null value becomes a null property.
            foreach (PropKeyValue pr in propDict.item)
            {
                switch (pr.key)
                {
                    case "PropsName":
                        this.PropsName =(string) pr.val;
                        break;
                    case "PropsContent":
                        this.PropsContent = (string)pr.val;
                        break;
                }
            }
        }
    }
}

/*
 * Keeps a process-wide observable list of resource-set names. Initialize fills it from the
 * server's resource-set array, and Add, Update and Delete apply single changes so bound views
 * follow. Initialize must run first, since Items is null until then and the other methods would
 * throw. Each item holds only its name, which changes only through Update.
 */
using System.Collections.Generic;
using TalviTec.PPSP.PrintService;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.Framework.Job
{
    /// <summary>
    /// リソースセットエリア情報
    /// </summary>
    public class ResourceInfo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ResourceInfo() {}

        /// <summary>
        /// リソースセット名
        /// </summary>
        public static ObservableCollection<ResourceInfo> Items { get; private set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public static void Initialize(PropArray resourceSets)
        {
            // Each array element must be a PropDict with a "JobRecSetName" entry. A new collection
            // instance replaces the old one, so anything still holding the previous collection
            // keeps the old list.
            int count = resourceSets.Length;
            Items = new ObservableCollection<ResourceInfo>();
            
            for (int i = 0; i < count; i++)
            {
                PropDict propDict = (PropDict)((object[])resourceSets.item)[i];
                
                ResourceInfo instance = new ResourceInfo();
                Items.Add(instance);                

                instance.Name = propDict.Get<string>("JobRecSetName");                
            }            
        }

        /// <summary>
        /// 新規追加する
        /// </summary>
        public static void Add(string resourceSetName)
        {
            ResourceInfo instance = new ResourceInfo();
            Items.Add(instance);

            instance.Name = resourceSetName;
        }

        /// <summary>
        /// リソースセット名を変更する
        /// </summary>
        public static void Update(string oldName, string newName)
        {
            // Every item carrying the old name is renamed, so duplicate names are all updated in
            // one call.
            foreach (ResourceInfo item in Items)
            {
                if (item.Name == oldName)
                {
                    item.Name = newName;
                }
            }
        }

        /// <summary>
        /// 削除する
        /// </summary>
        public static void Delete(string resourceSetName)
        {
            ResourceInfo target = null;

            // When several items share the name, the loop keeps the last match, so one call
            // removes only that item; an unknown name removes nothing.
            foreach (ResourceInfo item in Items)
            {
                if (item.Name == resourceSetName)
                {
                    target = item;
                }
            }

            if (target != null)
            {
                Items.Remove(target);
            }
        }

        /// <summary>
        /// リソースセット名
        /// </summary>
        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}

using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System.Collections.Generic;

namespace TalviTec.PPSP.Framework.Job
{
    /// <summary>
    /// Static list of job resource set names. The private constructor means instances come only
    /// from these methods.
    /// </summary>
    public class ResourceInfo
    {
        private ResourceInfo() { }

        public static ObservableCollection<ResourceInfo> Items { get; private set; }

        /// <summary>
        /// Each call replaces Items with a new collection, so anything bound to the previous
        /// collection sees no further changes. resourceSets must not be null.
        /// </summary>
        public static void Initialize(PropArray resourceSets)
        {
            int size = resourceSets.Length;
            ResourceInfo.Items = new ObservableCollection<ResourceInfo>();

            for (int i = 0; i < size; i++)
            {
                PropDict resourceRecord = (PropDict)resourceSets.item[i];

                ResourceInfo info = new ResourceInfo();
                ResourceInfo.Items.Add(info);

                info.Name = resourceRecord.Get<string>("JobRecSetName");
            }
        }

        /// <summary>
        /// Initialize must have run first. Duplicate names are not checked.
        /// </summary>
        public static void Add(string resourceSetName)
        {
            ResourceInfo info = new ResourceInfo();
            ResourceInfo.Items.Add(info);

            info.Name = resourceSetName;
        }

        /// <summary>
        /// Renames every entry whose name matches, not just the first.
        /// </summary>
        public static void Update(string oldName, string newName)
        {
            foreach (ResourceInfo info in ResourceInfo.Items)
            {
                if (info.Name == oldName)
                {
                    info.Name = newName;
                }
            }
        }

        public static void Delete(string resourceSetName)
        {
            ResourceInfo newInfo = null;
            // With duplicates, only the last match is removed. Removal waits until after the loop,
            // since changing the collection inside foreach throws.
            foreach (ResourceInfo info in ResourceInfo.Items)
            {
                if (info.Name == resourceSetName)
                {
                    newInfo = info;
                }
            }
            if (newInfo != null)
            {
                ResourceInfo.Items.Remove(newInfo);
            }
        }

        public String Name { get; private set; }

        public override String ToString() { return Name; }
    }
}

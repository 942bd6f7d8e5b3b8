/*
 * Resolves a control's Resource path to a string by searching resource dictionaries from the
 * control outward. The first overload walks the parent chain, trying each object's Resources
 * dictionary, and then tries the application's. The second overload looks the dotted path up
 * inside one dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Resources;
using TalviTec.PPSP.Controls.Helper;
using System.Collections;
using TalviTec.PPSP.Controls.Helper.Reflection;

namespace TalviTec.PPSP.Controls.Helper.Resources
{
    public static class AssemblyResource
    {
        public static string GetResourceString(IControl control)
        {
            /*rootUIElementからAssembly.現在のリソースを再帰的に探査します。*/
            for (object me = control; me != null; me = ObjectExproler.GetParent(me))
            {
                IDictionary dic = ObjectExproler.GetProperty(me, "Resources") as IDictionary;
                if (dic != null)
                {
                    // The as-cast treats a non-string result as not found, so the search moves on
                    // to the next parent.
                    string retString = AssemblyResource.GetResourceString(control.Resource, dic) as string;
                    if (retString != null)
                    {
                        return retString;
                    }
                }
            }
            IDictionary appRes = Application.Current.Resources;
            return AssemblyResource.GetResourceString(control.Resource, appRes) as string;
        }

        public static object GetResourceString(String resource,IDictionary resourceDictionary)
        {
            if (resource == null)
            {
                return null;
            }
            
            foreach (DictionaryEntry rd in resourceDictionary)
            {
                int pos = 0;
                int val = 1;
                // Only the first two dot-separated parts are used. For "Strings.Title", the entry
                // value's Strings property is read, then its Title property. A path without a dot
                // matches nothing and yields null.
                String[] words = resource.Split('.');
                if (words.Length >= 2)
                {
                    object topobj = ObjectExproler.GetProperty(rd.Value, words[pos]);
                    // The first entry with a non-null first part ends the search, even when the
                    // second part then yields null.
                    if (topobj != null)
                    {
                        return ObjectExproler.GetProperty(topobj, words[val]);
                    }
                }
            }
            return null;
        }
    }
}

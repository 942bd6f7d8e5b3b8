/*
 * Returns the item at an index through ItemCollection.GetItemAt, with no default-value fallback in
 * this method.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.Portability.Helper
{
   public static  class ItemCollectionHelper
    {
       public static object ElementAtOrDefault(ItemCollection collection,int index)
       {
           return collection.GetItemAt(index);
       }
    }
}

/*
 * Copies every public property value from one object to another of the same runtime type by
 * reflection.
 */
using System;
using System.Reflection;

namespace TalviTec.PPSP.Framework
{
    public class CloneTool
    {
        /// <summary>
        /// This method clone the item values
        /// </summary>
        /// <param name="oldObj">Clone Source.</param>
        /// <param name="newObj">Clone To.</param>
        public static void CloneEntityObject(object oldObj, object newObj)
        {
            // Does nothing when the objects are equal or of different runtime types.
            if (oldObj.Equals(newObj))
            {
                return;
            }
            if (oldObj.GetType() != newObj.GetType())
            {
                return;
            }
            PropertyInfo[] pInfo = oldObj.GetType().GetProperties();
            foreach (PropertyInfo p in pInfo)
            {
                // Each value is written through the property's setter, so a property without a
                // setter throws.
                newObj.GetType().GetProperty(p.Name).SetValue(newObj, oldObj.GetType().GetProperty(p.Name).GetValue(oldObj, null), null);
            }
        }
    }
}
